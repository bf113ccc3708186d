/*
 * Exposes an abstract Java class to managed code as an abstract Java.Lang.Object subclass, so that
 * managed code can call it and Java can call managed overrides of it. Each Java method has three
 * parts: a static delegate field, a lazy getter that builds that delegate through
 * JNINativeWrapper, and an n_ method that turns raw JNI handles into managed objects and calls the
 * abstract member. The Register attributes tie each Java name and signature to its getter. One
 * shared _members table supplies the class handle and the method lookups used by the constructor
 * and by the static Instance getter.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Moat.Analytics.Mobile.Vng {
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.moat.analytics.mobile.vng']/class[@name='MoatAnalytics']"
	[global::Android.Runtime.Register ("com/moat/analytics/mobile/vng/MoatAnalytics", DoNotGenerateAcw=true)]
	public abstract class MoatAnalytics : global::Java.Lang.Object {
		/// <summary>
		/// Stays null until the getter below is first asked for it, then holds the same delegate
		/// for every later call.
		/// </summary>
		static Delegate cb_prepareNativeDisplayTracking_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named as the handler in the Register attribute on PrepareNativeDisplayTracking. The
		/// delegate is built once through JNINativeWrapper.CreateDelegate and then reused.
		/// </summary>
		static Delegate GetPrepareNativeDisplayTracking_Ljava_lang_String_Handler ()
		{
			if (cb_prepareNativeDisplayTracking_Ljava_lang_String_ == null)
				cb_prepareNativeDisplayTracking_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PrepareNativeDisplayTracking_Ljava_lang_String_);
			return cb_prepareNativeDisplayTracking_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for Java calls. jnienv and native__this come from the JNI call.
		/// DoNotTransfer is used because these handles belong to the calling frame, and this
		/// wrapper must not release them.
		/// </summary>
		static void n_PrepareNativeDisplayTracking_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Moat.Analytics.Mobile.Vng.MoatAnalytics __this = global::Java.Lang.Object.GetObject<global::Com.Moat.Analytics.Mobile.Vng.MoatAnalytics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the borrowed java.lang.String handle into a .NET string before the managed
			// override runs.
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PrepareNativeDisplayTracking (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Gives the Java name, the JNI signature (one String argument, void return) and the
		/// handler getter that connects Java calls to a managed override.
		/// </summary>
		[Register ("prepareNativeDisplayTracking", "(Ljava/lang/String;)V", "GetPrepareNativeDisplayTracking_Ljava_lang_String_Handler")]
		public abstract void PrepareNativeDisplayTracking (string p0);

		static Delegate cb_start_Landroid_app_Application_;
#pragma warning disable 0169
		static Delegate GetStart_Landroid_app_Application_Handler ()
		{
			if (cb_start_Landroid_app_Application_ == null)
				cb_start_Landroid_app_Application_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Start_Landroid_app_Application_);
			return cb_start_Landroid_app_Application_;
		}

		/// <summary>
		/// Same pattern as above for the one-argument start. GetObject finds or builds the managed
		/// peer for the Application handle without taking ownership of it.
		/// </summary>
		static void n_Start_Landroid_app_Application_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Moat.Analytics.Mobile.Vng.MoatAnalytics __this = global::Java.Lang.Object.GetObject<global::Com.Moat.Analytics.Mobile.Vng.MoatAnalytics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Application p0 = global::Java.Lang.Object.GetObject<global::Android.App.Application> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Start (p0);
		}
#pragma warning restore 0169

		static Delegate cb_start_Lcom_moat_analytics_mobile_vng_MoatOptions_Landroid_app_Application_;
#pragma warning disable 0169
		static Delegate GetStart_Lcom_moat_analytics_mobile_vng_MoatOptions_Landroid_app_Application_Handler ()
		{
			if (cb_start_Lcom_moat_analytics_mobile_vng_MoatOptions_Landroid_app_Application_ == null)
				cb_start_Lcom_moat_analytics_mobile_vng_MoatOptions_Landroid_app_Application_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Start_Lcom_moat_analytics_mobile_vng_MoatOptions_Landroid_app_Application_);
			return cb_start_Lcom_moat_analytics_mobile_vng_MoatOptions_Landroid_app_Application_;
		}

		/// <summary>
		/// The arguments are read in the same order as the JNI signature: p0 is the options object
		/// and p1 is the Application.
		/// </summary>
		static void n_Start_Lcom_moat_analytics_mobile_vng_MoatOptions_Landroid_app_Application_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Moat.Analytics.Mobile.Vng.MoatAnalytics __this = global::Java.Lang.Object.GetObject<global::Com.Moat.Analytics.Mobile.Vng.MoatAnalytics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Moat.Analytics.Mobile.Vng.MoatOptions p0 = global::Java.Lang.Object.GetObject<global::Com.Moat.Analytics.Mobile.Vng.MoatOptions> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Application p1 = global::Java.Lang.Object.GetObject<global::Android.App.Application> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Start (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// The two Java overloads named start are told apart only by their signature strings, and
		/// each has its own handler getter.
		/// </summary>
		[Register ("start", "(Landroid/app/Application;)V", "GetStart_Landroid_app_Application_Handler")]
		public abstract void Start (global::Android.App.Application p0);

		[Register ("start", "(Lcom/moat/analytics/mobile/vng/MoatOptions;Landroid/app/Application;)V", "GetStart_Lcom_moat_analytics_mobile_vng_MoatOptions_Landroid_app_Application_Handler")]
		public abstract void Start (global::Com.Moat.Analytics.Mobile.Vng.MoatOptions p0, global::Android.App.Application p1);

		/// <summary>
		/// Hides the base class_ref and returns this class's JNI class handle, taken from _members.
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
		/// Java.Lang.Object uses these threshold values to compare the runtime type with this
		/// declared type when it picks between virtual and non-virtual Java calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference. transfer states whether this wrapper takes over that
		/// reference or only borrows it.
		/// </summary>
		protected MoatAnalytics (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe MoatAnalytics () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A non-zero Handle means the Java side has already created the object and is
			// activating this managed peer, so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			// this.GetType() lets a managed subclass create its own Java type. SetHandle must take
			// over the new local reference before FinishCreateInstance runs the "()V" constructor
			// on it.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Each read calls the static Java getInstance; nothing is cached on the managed side.
		/// TransferLocalRef hands the returned local reference to the wrapper.
		/// </summary>
		public static unsafe global::Com.Moat.Analytics.Mobile.Vng.MoatAnalytics Instance {
			[Register ("getInstance", "()Lcom/moat/analytics/mobile/vng/MoatAnalytics;", "")]
			get {
				const string __id = "getInstance.()Lcom/moat/analytics/mobile/vng/MoatAnalytics;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Com.Moat.Analytics.Mobile.Vng.MoatAnalytics> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Keyed by the JNI class name. Every class, constructor and method lookup in this type
		/// goes through this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/moat/analytics/mobile/vng/MoatAnalytics", typeof (MoatAnalytics));
	}
}
