/*
 * Wraps a Java object implementing WebViewAPI$WebClientErrorHandler so C# can call its two
 * methods, and provides static callbacks that let Java call a managed implementation. Calls from
 * C# go through instance members that look up a Java method ID on first use and invoke it on the
 * wrapped handle. Calls from Java land in the static n_ methods, which recover the managed object
 * and call the same interface member. The method-ID lookups rely on the global class reference
 * taken in the constructor, which Dispose releases.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren.UI.View {
	[global::Android.Runtime.Register ("com/zenteza/warren/ui/view/WebViewAPI$WebClientErrorHandler", DoNotGenerateAcw=true)]
	internal class IWebViewAPIWebClientErrorHandlerInvoker : global::Java.Lang.Object, global::Com.Zenteza.Warren.UI.View.IWebViewAPIWebClientErrorHandler {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/ui/view/WebViewAPI$WebClientErrorHandler", typeof (IWebViewAPIWebClientErrorHandlerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static new global::Com.Zenteza.Warren.UI.View.IWebViewAPIWebClientErrorHandler? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.View.IWebViewAPIWebClientErrorHandler> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.zenteza.warren.ui.view.WebViewAPI.WebClientErrorHandler"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after deletion keeps a second Dispose from freeing the same global reference
			// twice; the base Dispose then handles the object handle itself.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IWebViewAPIWebClientErrorHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Keeps the object's runtime class, not the interface class, so method IDs resolve
			// against the concrete Java implementation; the local reference is dropped once
			// promoted.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onReceivedError_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the Java-to-managed delegate for onReceivedError once and caches it in a static
		/// field; JNINativeWrapper wraps n_OnReceivedError_Ljava_lang_String_ so managed exceptions
		/// are handled at the native boundary.
		/// </summary>
		static Delegate GetOnReceivedError_Ljava_lang_String_Handler ()
		{
			if (cb_onReceivedError_Ljava_lang_String_ == null)
				cb_onReceivedError_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnReceivedError_Ljava_lang_String_);
			return cb_onReceivedError_Ljava_lang_String_;
		}

		static void n_OnReceivedError_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Arguments belong to the Java caller, so DoNotTransfer wraps them without taking or
			// deleting their references; the managed target is found from the Java this handle.
			global::Com.Zenteza.Warren.UI.View.IWebViewAPIWebClientErrorHandler __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.View.IWebViewAPIWebClientErrorHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnReceivedError (p0);
		}
#pragma warning restore 0169

		IntPtr id_onReceivedError_Ljava_lang_String_;
		public unsafe void OnReceivedError (string p0)
		{
			// Looked up once against class_ref and reused for every later call on this invoker.
			if (id_onReceivedError_Ljava_lang_String_ == IntPtr.Zero)
				id_onReceivedError_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onReceivedError", "(Ljava/lang/String;)V");
			// NewString makes a local Java string the call only borrows; deleting it afterwards
			// keeps repeated calls from filling the local reference table.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_onReceivedError_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate? cb_onWebRenderingProcessGone_Landroid_webkit_WebView_Z;
#pragma warning disable 0169
		static Delegate GetOnWebRenderingProcessGone_Landroid_webkit_WebView_ZHandler ()
		{
			if (cb_onWebRenderingProcessGone_Landroid_webkit_WebView_Z == null)
				cb_onWebRenderingProcessGone_Landroid_webkit_WebView_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, bool>) n_OnWebRenderingProcessGone_Landroid_webkit_WebView_Z);
			return cb_onWebRenderingProcessGone_Landroid_webkit_WebView_Z;
		}

		/// <summary>
		/// Same recovery path as the string callback, but the managed handler's boolean result is
		/// returned to the Java caller.
		/// </summary>
		static bool n_OnWebRenderingProcessGone_Landroid_webkit_WebView_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Com.Zenteza.Warren.UI.View.IWebViewAPIWebClientErrorHandler __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.View.IWebViewAPIWebClientErrorHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Webkit.WebView p0 = global::Java.Lang.Object.GetObject<global::Android.Webkit.WebView> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.OnWebRenderingProcessGone (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onWebRenderingProcessGone_Landroid_webkit_WebView_Z;
		public unsafe bool OnWebRenderingProcessGone (global::Android.Webkit.WebView p0, bool p1)
		{
			if (id_onWebRenderingProcessGone_Landroid_webkit_WebView_Z == IntPtr.Zero)
				id_onWebRenderingProcessGone_Landroid_webkit_WebView_Z = JNIEnv.GetMethodID (class_ref, "onWebRenderingProcessGone", "(Landroid/webkit/WebView;Z)Z");
			// The WebView goes as its Java handle and the flag as a Java boolean, matching
			// (Landroid/webkit/WebView;Z)Z; no reference is created here, so nothing needs
			// freeing.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			return JNIEnv.CallBooleanMethod (Handle, id_onWebRenderingProcessGone_Landroid_webkit_WebView_Z, __args);
		}
	}
}
