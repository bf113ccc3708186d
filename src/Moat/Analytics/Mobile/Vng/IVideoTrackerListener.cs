/*
 * Bridges a single-callback video event listener between Java and C#. IVideoTrackerListener
 * declares onVideoEventReported, which receives an event-type object. IVideoTrackerListenerInvoker
 * lets C# call a Java listener, while its cached handler delegate lets Java call a C# one. In both
 * directions the event type travels as a Java object reference, not a C# enum.
 */
using Android.Runtime;
using Java.Interop;
using System;
using Com.Moat.Analytics.Mobile.Vng;

namespace Com.Moat.Analytics.Mobile.Vng {
	[global::Android.Runtime.Register ("com/moat/analytics/mobile/vng/VideoTrackerListener", "", "Com.Moat.Analytics.Mobile.Vng.IVideoTrackerListenerInvoker")]
	public interface IVideoTrackerListener : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// One event-type object in and nothing out; the connector ties the callback to the handler
		/// on IVideoTrackerListenerInvoker.
		/// </summary>
		[global::Android.Runtime.Register ("onVideoEventReported", "(Lcom/moat/analytics/mobile/vng/MoatAdEventType;)V", "GetOnVideoEventReported_Lcom_moat_analytics_mobile_vng_MoatAdEventType_Handler:Com.Moat.Analytics.Mobile.Vng.IVideoTrackerListenerInvoker, Zenteza")]
		void OnVideoEventReported (global::Com.Moat.Analytics.Mobile.Vng.MoatAdEventType p0);

	}

	/// <summary>
	/// Wraps Java listener objects. DoNotGenerateAcw keeps the build from creating a Java class,
	/// because the Java interface already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/moat/analytics/mobile/vng/VideoTrackerListener", DoNotGenerateAcw=true)]
	internal class IVideoTrackerListenerInvoker : global::Java.Lang.Object, IVideoTrackerListener {
		/// <summary>
		/// Resolved once at type initialization and used for both the instance check and
		/// ThresholdClass.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/moat/analytics/mobile/vng/VideoTrackerListener");

		IntPtr class_ref;

		public static new IVideoTrackerListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IVideoTrackerListener> (handle, transfer);
		}

		/// <summary>
		/// Rejects a handle whose Java object is not a VideoTrackerListener by throwing
		/// InvalidCastException, before the base class adopts it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.moat.analytics.mobile.vng.VideoTrackerListener"));
			return handle;
		}

		protected override IntPtr ThresholdClass {
			get { return java_class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IVideoTrackerListenerInvoker); }
		}

		public IVideoTrackerListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			class_ref = JNIEnv.NewGlobalRef (java_class_ref);
		}

		/// <summary>
		/// Releases the per-instance global reference once and guards against a second release.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		static Delegate cb_onVideoEventReported_Lcom_moat_analytics_mobile_vng_MoatAdEventType_;
#pragma warning disable 0169
		static Delegate GetOnVideoEventReported_Lcom_moat_analytics_mobile_vng_MoatAdEventType_Handler ()
		{
			if (cb_onVideoEventReported_Lcom_moat_analytics_mobile_vng_MoatAdEventType_ == null)
				cb_onVideoEventReported_Lcom_moat_analytics_mobile_vng_MoatAdEventType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnVideoEventReported_Lcom_moat_analytics_mobile_vng_MoatAdEventType_);
			return cb_onVideoEventReported_Lcom_moat_analytics_mobile_vng_MoatAdEventType_;
		}

		/// <summary>
		/// Resolves the receiver and the event-type object without taking ownership of either
		/// reference, then calls the managed callback.
		/// </summary>
		static void n_OnVideoEventReported_Lcom_moat_analytics_mobile_vng_MoatAdEventType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Moat.Analytics.Mobile.Vng.IVideoTrackerListener __this = global::Java.Lang.Object.GetObject<global::Com.Moat.Analytics.Mobile.Vng.IVideoTrackerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Moat.Analytics.Mobile.Vng.MoatAdEventType p0 = global::Java.Lang.Object.GetObject<global::Com.Moat.Analytics.Mobile.Vng.MoatAdEventType> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnVideoEventReported (p0);
		}
#pragma warning restore 0169

		static IntPtr id_onVideoEventReported_Lcom_moat_analytics_mobile_vng_MoatAdEventType_;
		/// <summary>
		/// Caches the method ID on the first call and passes the event type as the one JValue.
		/// </summary>
		public unsafe void OnVideoEventReported (global::Com.Moat.Analytics.Mobile.Vng.MoatAdEventType p0)
		{
			if (id_onVideoEventReported_Lcom_moat_analytics_mobile_vng_MoatAdEventType_ == IntPtr.Zero)
				id_onVideoEventReported_Lcom_moat_analytics_mobile_vng_MoatAdEventType_ = JNIEnv.GetMethodID (class_ref, "onVideoEventReported", "(Lcom/moat/analytics/mobile/vng/MoatAdEventType;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onVideoEventReported_Lcom_moat_analytics_mobile_vng_MoatAdEventType_, __args);
		}

	}
}
