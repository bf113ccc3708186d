/*
 * Binds the Java MoatTracker class, which reports video playback to a reactive video tracker. The
 * static Connect builds an instance from a VideoView and an enable flag. Configure then supplies
 * the placement, advertisement, app ID and tracker. After that, Start, OnProgress, SetPlayerVolume
 * and Stop forward playback events. Each method marshals its arguments through the shared _members
 * table by "name.signature" key. A matching static n_ callback, with a lazily cached delegate,
 * routes Java calls on managed subclasses back into the overrides.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren.Analytics {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.warren.analytics']/class[@name='MoatTracker']"
	[Register ("com/zenteza/warren/analytics/MoatTracker", DoNotGenerateAcw=true)]
	public class MoatTracker : global::Java.Lang.Object, global::Com.Zenteza.Warren.Analytics.IAnalyticsVideoTracker {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.warren.analytics']/class[@name='MoatTracker']/field[@name='ZENTEZA_ID']"
		[Register ("ZENTEZA_ID")]
		public const string ZentezaId = (string) "MOAT_PARTNER_CODE_PLACEHOLDER";
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/analytics/MoatTracker", typeof (MoatTracker));
		/// <summary>
		/// Each static field caches one callback delegate. It stays null until its handler method
		/// is first asked for.
		/// </summary>
		static Delegate? cb_configure_Ljava_lang_String_Lcom_zenteza_warren_model_Advertisement_Ljava_lang_String_Lcom_moat_analytics_mobile_vng_ReactiveVideoTracker_;
		static Delegate? cb_onProgress_I;

		static Delegate? cb_setPlayerVolume_Z;

		static Delegate? cb_start_I;

		static Delegate? cb_stop;

		/// <summary>
		/// The Java class handle for MoatTracker, read from the shared member table on each access.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base Object which Java class and managed type
		/// this binding stands for. The runtime compares them with an instance's actual type when
		/// dispatching calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object without creating one. Ownership of javaReference follows
		/// transfer.
		/// </summary>
		protected MoatTracker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for n_Configure once and returns the cached one on every later
		/// request.
		/// </summary>
		static Delegate GetConfigure_Ljava_lang_String_Lcom_zenteza_warren_model_Advertisement_Ljava_lang_String_Lcom_moat_analytics_mobile_vng_ReactiveVideoTracker_Handler ()
		{
			if (cb_configure_Ljava_lang_String_Lcom_zenteza_warren_model_Advertisement_Ljava_lang_String_Lcom_moat_analytics_mobile_vng_ReactiveVideoTracker_ == null)
				cb_configure_Ljava_lang_String_Lcom_zenteza_warren_model_Advertisement_Ljava_lang_String_Lcom_moat_analytics_mobile_vng_ReactiveVideoTracker_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Configure_Ljava_lang_String_Lcom_zenteza_warren_model_Advertisement_Ljava_lang_String_Lcom_moat_analytics_mobile_vng_ReactiveVideoTracker_);
			return cb_configure_Ljava_lang_String_Lcom_zenteza_warren_model_Advertisement_Ljava_lang_String_Lcom_moat_analytics_mobile_vng_ReactiveVideoTracker_;
		}

		/// <summary>
		/// Serves a Java configure call on a managed subclass. Both strings and both objects are
		/// converted without taking ownership, because the Java caller still holds those
		/// references. The converted values are then passed to the managed Configure override.
		/// </summary>
		static void n_Configure_Ljava_lang_String_Lcom_zenteza_warren_model_Advertisement_Ljava_lang_String_Lcom_moat_analytics_mobile_vng_ReactiveVideoTracker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_placementId, IntPtr native_advertisement, IntPtr native_appId, IntPtr native_tracker)
		{
			global::Com.Zenteza.Warren.Analytics.MoatTracker __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Analytics.MoatTracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.String? placementId = JNIEnv.GetString (native_placementId, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenteza.Warren.Model.Advertisement? advertisement = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Model.Advertisement> (native_advertisement, JniHandleOwnership.DoNotTransfer);
			global::System.String? appId = JNIEnv.GetString (native_appId, JniHandleOwnership.DoNotTransfer);
			global::Com.Moat.Analytics.Mobile.Vng.IReactiveVideoTracker? tracker = global::Java.Lang.Object.GetObject<global::Com.Moat.Analytics.Mobile.Vng.IReactiveVideoTracker> (native_tracker, JniHandleOwnership.DoNotTransfer);
			__this.Configure (placementId, advertisement, appId, tracker);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.analytics']/class[@name='MoatTracker']/method[@name='configure' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.zenteza.warren.model.Advertisement'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='com.moat.analytics.mobile.vng.ReactiveVideoTracker']]"
		[Register ("configure", "(Ljava/lang/String;Lcom/zenteza/warren/model/Advertisement;Ljava/lang/String;Lcom/moat/analytics/mobile/vng/ReactiveVideoTracker;)V", "GetConfigure_Ljava_lang_String_Lcom_zenteza_warren_model_Advertisement_Ljava_lang_String_Lcom_moat_analytics_mobile_vng_ReactiveVideoTracker_Handler")]
		public virtual unsafe void Configure (string? placementId, global::Com.Zenteza.Warren.Model.Advertisement? advertisement, string? appId, global::Com.Moat.Analytics.Mobile.Vng.IReactiveVideoTracker? tracker)
		{
			// Both Java strings are created before the try, so the finally can delete them whether
			// or not the call succeeds.
			var native_placementId = JNIEnv.NewString (placementId);
			var native_appId = JNIEnv.NewString (appId);
			try {

				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_placementId);
				// A null advertisement is passed as a zero handle, so Java receives null. The
				// tracker argument is handled the same way below.
				__args [1] = new JniArgumentValue ((advertisement == null) ? IntPtr.Zero : ((global::Java.Lang.Object) advertisement).Handle);
				__args [2] = new JniArgumentValue (native_appId);
				__args [3] = new JniArgumentValue (((global::Java.Lang.Object) tracker)?.Handle ?? IntPtr.Zero);
			// Calls Java configure by its encoded key. For a managed subclass that overrides
			// Configure, the runtime calls the Java method non-virtually, so the call does not
			// loop back into the override.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("configure.(Ljava/lang/String;Lcom/zenteza/warren/model/Advertisement;Ljava/lang/String;Lcom/moat/analytics/mobile/vng/ReactiveVideoTracker;)V", this, __args);
			} finally {
				// Only the two strings made here are deleted. The advertisement and tracker
				// handles belong to their managed wrappers.
				JNIEnv.DeleteLocalRef (native_placementId);
				JNIEnv.DeleteLocalRef (native_appId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.analytics']/class[@name='MoatTracker']/method[@name='connect' and count(parameter)=2 and parameter[1][@type='android.widget.VideoView'] and parameter[2][@type='boolean']]"
		[Register ("connect", "(Landroid/widget/VideoView;Z)Lcom/zenteza/warren/analytics/MoatTracker;", "")]
		public static unsafe global::Com.Zenteza.Warren.Analytics.MoatTracker? Connect (global::Android.Widget.VideoView? videoView, bool isEnabled)
		{
			// The key joins the Java method name and its JNI signature: a VideoView and a boolean
			// in, a MoatTracker out.
			const string __id = "connect.(Landroid/widget/VideoView;Z)Lcom/zenteza/warren/analytics/MoatTracker;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (((global::Java.Lang.Object) videoView)?.Handle ?? IntPtr.Zero);
			__args [1] = new JniArgumentValue (isEnabled);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// TransferLocalRef gives the returned local reference to GetObject, which wraps or
			// reuses a managed peer for it.
			return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Analytics.MoatTracker> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
#pragma warning disable 0169
		static Delegate GetOnProgress_IHandler ()
		{
			if (cb_onProgress_I == null)
				cb_onProgress_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnProgress_I);
			return cb_onProgress_I;
		}

		/// <summary>
		/// Serves a Java onProgress call by finding the managed peer without owning its handle and
		/// forwarding the int.
		/// </summary>
		static void n_OnProgress_I (IntPtr jnienv, IntPtr native__this, int progress)
		{
			global::Com.Zenteza.Warren.Analytics.MoatTracker __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Analytics.MoatTracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnProgress (progress);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.analytics']/class[@name='MoatTracker']/method[@name='onProgress' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onProgress", "(I)V", "GetOnProgress_IHandler")]
		public virtual unsafe void OnProgress (int progress)
		{
			// One int argument is packed on the stack for the single-parameter (I)V signature.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (progress);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onProgress.(I)V", this, __args);
		}
#pragma warning disable 0169
		static Delegate GetSetPlayerVolume_ZHandler ()
		{
			if (cb_setPlayerVolume_Z == null)
				cb_setPlayerVolume_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetPlayerVolume_Z);
			return cb_setPlayerVolume_Z;
		}

		/// <summary>
		/// The Java boolean arrives as muted and is passed to SetPlayerVolume unchanged.
		/// </summary>
		static void n_SetPlayerVolume_Z (IntPtr jnienv, IntPtr native__this, bool muted)
		{
			global::Com.Zenteza.Warren.Analytics.MoatTracker __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Analytics.MoatTracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetPlayerVolume (muted);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.analytics']/class[@name='MoatTracker']/method[@name='setPlayerVolume' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setPlayerVolume", "(Z)V", "GetSetPlayerVolume_ZHandler")]
		public virtual unsafe void SetPlayerVolume (bool muted)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (muted);
			// Invoked through the virtual-dispatch path, like Configure, so overrides in managed
			// subclasses do not recurse.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setPlayerVolume.(Z)V", this, __args);
		}
#pragma warning disable 0169
		static Delegate GetStart_IHandler ()
		{
			if (cb_start_I == null)
				cb_start_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_Start_I);
			return cb_start_I;
		}

		/// <summary>
		/// Forwards the Java int argument as videoDuration to the managed Start.
		/// </summary>
		static void n_Start_I (IntPtr jnienv, IntPtr native__this, int videoDuration)
		{
			global::Com.Zenteza.Warren.Analytics.MoatTracker __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Analytics.MoatTracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Start (videoDuration);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.analytics']/class[@name='MoatTracker']/method[@name='start' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("start", "(I)V", "GetStart_IHandler")]
		public virtual unsafe void Start (int videoDuration)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (videoDuration);
			// Sends videoDuration to the Java start method as a single int argument.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("start.(I)V", this, __args);
		}
#pragma warning disable 0169
		static Delegate GetStopHandler ()
		{
			if (cb_stop == null)
				cb_stop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Stop);
			return cb_stop;
		}

		static void n_Stop (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.Analytics.MoatTracker __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Analytics.MoatTracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Stop ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.analytics']/class[@name='MoatTracker']/method[@name='stop' and count(parameter)=0]"
		[Register ("stop", "()V", "GetStopHandler")]
		public virtual unsafe void Stop ()
		{
			// stop takes no parameters, so null stands in for the argument array.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("stop.()V", this, null);
		}
	}
}
