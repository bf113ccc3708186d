/*
 * Wraps an abstract Java factory class whose four abstract methods each return a tracker interface
 * built from a view, a web view, a string or a view plus a string map. Java-to-managed calls
 * follow a fixed chain: the Register attribute names a handler getter, the getter caches a
 * delegate to an n_ method, and that method converts handles, calls the managed override and
 * returns its result as a new local JNI reference. Managed callers obtain an instance through the
 * static Create, which calls Java's create and wraps the result. All lookups share the static
 * _members table.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Moat.Analytics.Mobile.Vng {
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.moat.analytics.mobile.vng']/class[@name='MoatFactory']"
	[global::Android.Runtime.Register ("com/moat/analytics/mobile/vng/MoatFactory", DoNotGenerateAcw=true)]
	public abstract class MoatFactory : global::Java.Lang.Object {
		/// <summary>
		/// Cached delegate for the Java-to-managed createNativeDisplayTracker path. It is null
		/// until its getter first runs.
		/// </summary>
		static Delegate cb_createNativeDisplayTracker_Landroid_view_View_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetCreateNativeDisplayTracker_Landroid_view_View_Ljava_util_Map_Handler ()
		{
			if (cb_createNativeDisplayTracker_Landroid_view_View_Ljava_util_Map_ == null)
				cb_createNativeDisplayTracker_Landroid_view_View_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateNativeDisplayTracker_Landroid_view_View_Ljava_util_Map_);
			return cb_createNativeDisplayTracker_Landroid_view_View_Ljava_util_Map_;
		}

		/// <summary>
		/// Returns an IntPtr because Java expects a raw object reference. ToLocalJniHandle turns
		/// the managed result into a local reference, which Java receives as the return value.
		/// </summary>
		static IntPtr n_CreateNativeDisplayTracker_Landroid_view_View_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Moat.Analytics.Mobile.Vng.MoatFactory __this = global::Java.Lang.Object.GetObject<global::Com.Moat.Analytics.Mobile.Vng.MoatFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Wraps the borrowed java.util.Map handle as an IDictionary of strings, so the managed
			// override never handles JNI directly.
			global::System.Collections.Generic.IDictionary<string, string> p1 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.CreateNativeDisplayTracker (p0, p1));
		}
#pragma warning restore 0169

		static Delegate cb_createNativeVideoTracker_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetCreateNativeVideoTracker_Ljava_lang_String_Handler ()
		{
			if (cb_createNativeVideoTracker_Ljava_lang_String_ == null)
				cb_createNativeVideoTracker_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateNativeVideoTracker_Ljava_lang_String_);
			return cb_createNativeVideoTracker_Ljava_lang_String_;
		}

		/// <summary>
		/// Same shape for a single string argument: the string is read, the override is called and
		/// the result is returned as a local handle.
		/// </summary>
		static IntPtr n_CreateNativeVideoTracker_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Moat.Analytics.Mobile.Vng.MoatFactory __this = global::Java.Lang.Object.GetObject<global::Com.Moat.Analytics.Mobile.Vng.MoatFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.CreateNativeVideoTracker (p0));
		}
#pragma warning restore 0169

		static Delegate cb_createWebAdTracker_Landroid_view_ViewGroup_;
#pragma warning disable 0169
		static Delegate GetCreateWebAdTracker_Landroid_view_ViewGroup_Handler ()
		{
			if (cb_createWebAdTracker_Landroid_view_ViewGroup_ == null)
				cb_createWebAdTracker_Landroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateWebAdTracker_Landroid_view_ViewGroup_);
			return cb_createWebAdTracker_Landroid_view_ViewGroup_;
		}

		/// <summary>
		/// The ViewGroup overload of createWebAdTracker. Its WebView twin below has a separate
		/// delegate, because JNI binds each signature on its own.
		/// </summary>
		static IntPtr n_CreateWebAdTracker_Landroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Moat.Analytics.Mobile.Vng.MoatFactory __this = global::Java.Lang.Object.GetObject<global::Com.Moat.Analytics.Mobile.Vng.MoatFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.ViewGroup p0 = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_p0, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.CreateWebAdTracker (p0));
		}
#pragma warning restore 0169

		static Delegate cb_createWebAdTracker_Landroid_webkit_WebView_;
#pragma warning disable 0169
		static Delegate GetCreateWebAdTracker_Landroid_webkit_WebView_Handler ()
		{
			if (cb_createWebAdTracker_Landroid_webkit_WebView_ == null)
				cb_createWebAdTracker_Landroid_webkit_WebView_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateWebAdTracker_Landroid_webkit_WebView_);
			return cb_createWebAdTracker_Landroid_webkit_WebView_;
		}

		/// <summary>
		/// The WebView overload. Its handler getter differs from the ViewGroup one only by the
		/// signature in its name.
		/// </summary>
		static IntPtr n_CreateWebAdTracker_Landroid_webkit_WebView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Moat.Analytics.Mobile.Vng.MoatFactory __this = global::Java.Lang.Object.GetObject<global::Com.Moat.Analytics.Mobile.Vng.MoatFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Webkit.WebView p0 = global::Java.Lang.Object.GetObject<global::Android.Webkit.WebView> (native_p0, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.CreateWebAdTracker (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// The JNI signature declares the Java return class NativeDisplayTracker, while the managed
		/// side exposes the interface INativeDisplayTracker.
		/// </summary>
		[Register ("createNativeDisplayTracker", "(Landroid/view/View;Ljava/util/Map;)Lcom/moat/analytics/mobile/vng/NativeDisplayTracker;", "GetCreateNativeDisplayTracker_Landroid_view_View_Ljava_util_Map_Handler")]
		public abstract global::Com.Moat.Analytics.Mobile.Vng.INativeDisplayTracker CreateNativeDisplayTracker (global::Android.Views.View p0, global::System.Collections.Generic.IDictionary<string, string> p1);

		[Register ("createNativeVideoTracker", "(Ljava/lang/String;)Lcom/moat/analytics/mobile/vng/NativeVideoTracker;", "GetCreateNativeVideoTracker_Ljava_lang_String_Handler")]
		public abstract global::Com.Moat.Analytics.Mobile.Vng.INativeVideoTracker CreateNativeVideoTracker (string p0);

		[Register ("createWebAdTracker", "(Landroid/view/ViewGroup;)Lcom/moat/analytics/mobile/vng/WebAdTracker;", "GetCreateWebAdTracker_Landroid_view_ViewGroup_Handler")]
		public abstract global::Com.Moat.Analytics.Mobile.Vng.IWebAdTracker CreateWebAdTracker (global::Android.Views.ViewGroup p0);

		/// <summary>
		/// A WebView is also a ViewGroup, so C# overload resolution sends a WebView argument here
		/// rather than to the ViewGroup overload, because this overload is the more specific match.
		/// </summary>
		[Register ("createWebAdTracker", "(Landroid/webkit/WebView;)Lcom/moat/analytics/mobile/vng/WebAdTracker;", "GetCreateWebAdTracker_Landroid_webkit_WebView_Handler")]
		public abstract global::Com.Moat.Analytics.Mobile.Vng.IWebAdTracker CreateWebAdTracker (global::Android.Webkit.WebView p0);

		/// <summary>
		/// JNI class handle for this factory class, read from _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The threshold values let the base class tell this exact type apart from subclasses when
		/// it dispatches calls to Java.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected MoatFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Handle is non-zero only when Java is activating an existing object. Otherwise a new Java
		/// object is made for this.GetType(), its local reference is taken over, and then "()V"
		/// runs.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe MoatFactory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Calls the static Java create on every invocation and wraps the returned local reference,
		/// passing ownership to the wrapper with TransferLocalRef.
		/// </summary>
		[global::Android.Runtime.Register ("create", "()Lcom/moat/analytics/mobile/vng/MoatFactory;", "")]
		public static unsafe global::Com.Moat.Analytics.Mobile.Vng.MoatFactory Create ()
		{
			const string __id = "create.()Lcom/moat/analytics/mobile/vng/MoatFactory;";
			try {
				return global::Java.Lang.Object.GetObject<global::Com.Moat.Analytics.Mobile.Vng.MoatFactory> (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Bound to the factory's JNI class name, and used by every member above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/moat/analytics/mobile/vng/MoatFactory", typeof (MoatFactory));
	}
}
