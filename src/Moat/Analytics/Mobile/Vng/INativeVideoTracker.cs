using Android.Runtime;
using System.Collections.Generic;
using Java.Interop;
using System;
using Com.Moat.Analytics.Mobile.Vng;
using Android.Views;
using Android.Media;
using Android.App;
using Java.Lang;

namespace Com.Moat.Analytics.Mobile.Vng {
	/// <summary>
	/// Binds the Java NativeVideoTracker type. Its invoker wraps Java-side instances that have no
	/// managed subclass.
	/// </summary>
	[global::Android.Runtime.Register ("com/moat/analytics/mobile/vng/NativeVideoTracker", "", "Com.Moat.Analytics.Mobile.Vng.INativeVideoTrackerInvoker")]
	public interface INativeVideoTracker : IJavaObject, IDisposable, IJavaPeerable {
		[global::Android.Runtime.Register ("changeTargetView", "(Landroid/view/View;)V", "GetChangeTargetView_Landroid_view_View_Handler:Com.Moat.Analytics.Mobile.Vng.INativeVideoTrackerInvoker, Zenteza")]
		void ChangeTargetView (global::Android.Views.View p0);

		[global::Android.Runtime.Register ("dispatchEvent", "(Lcom/moat/analytics/mobile/vng/MoatAdEvent;)V", "GetDispatchEvent_Lcom_moat_analytics_mobile_vng_MoatAdEvent_Handler:Com.Moat.Analytics.Mobile.Vng.INativeVideoTrackerInvoker, Zenteza")]
		void DispatchEvent (global::Com.Moat.Analytics.Mobile.Vng.MoatAdEvent p0);

		[global::Android.Runtime.Register ("removeListener", "()V", "GetRemoveListenerHandler:Com.Moat.Analytics.Mobile.Vng.INativeVideoTrackerInvoker, Zenteza")]
		void RemoveListener ();

		[global::Android.Runtime.Register ("removeVideoListener", "()V", "GetRemoveVideoListenerHandler:Com.Moat.Analytics.Mobile.Vng.INativeVideoTrackerInvoker, Zenteza")]
		void RemoveVideoListener ();

		[Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("setActivity", "(Landroid/app/Activity;)V", "GetSetActivity_Landroid_app_Activity_Handler:Com.Moat.Analytics.Mobile.Vng.INativeVideoTrackerInvoker, Zenteza")]
		void SetActivity (global::Android.App.Activity p0);

		[global::Android.Runtime.Register ("setListener", "(Lcom/moat/analytics/mobile/vng/TrackerListener;)V", "GetSetListener_Lcom_moat_analytics_mobile_vng_TrackerListener_Handler:Com.Moat.Analytics.Mobile.Vng.INativeVideoTrackerInvoker, Zenteza")]
		void SetListener (global::Com.Moat.Analytics.Mobile.Vng.ITrackerListener p0);

		/// <summary>
		/// Takes a boxed java.lang.Double, so null can be passed through as a Java null.
		/// </summary>
		[global::Android.Runtime.Register ("setPlayerVolume", "(Ljava/lang/Double;)V", "GetSetPlayerVolume_Ljava_lang_Double_Handler:Com.Moat.Analytics.Mobile.Vng.INativeVideoTrackerInvoker, Zenteza")]
		void SetPlayerVolume (global::Java.Lang.Double p0);

		[global::Android.Runtime.Register ("setVideoListener", "(Lcom/moat/analytics/mobile/vng/VideoTrackerListener;)V", "GetSetVideoListener_Lcom_moat_analytics_mobile_vng_VideoTrackerListener_Handler:Com.Moat.Analytics.Mobile.Vng.INativeVideoTrackerInvoker, Zenteza")]
		void SetVideoListener (global::Com.Moat.Analytics.Mobile.Vng.IVideoTrackerListener p0);

		[global::Android.Runtime.Register ("stopTracking", "()V", "GetStopTrackingHandler:Com.Moat.Analytics.Mobile.Vng.INativeVideoTrackerInvoker, Zenteza")]
		void StopTracking ();

		/// <summary>
		/// The dictionary becomes a java.util.Map, and the boolean result comes straight from the
		/// Java call.
		/// </summary>
		[global::Android.Runtime.Register ("trackVideoAd", "(Ljava/util/Map;Landroid/media/MediaPlayer;Landroid/view/View;)Z", "GetTrackVideoAd_Ljava_util_Map_Landroid_media_MediaPlayer_Landroid_view_View_Handler:Com.Moat.Analytics.Mobile.Vng.INativeVideoTrackerInvoker, Zenteza")]
		bool TrackVideoAd (global::System.Collections.Generic.IDictionary<string, string> p0, global::Android.Media.MediaPlayer p1, global::Android.Views.View p2);

	}

	/// <summary>
	/// This wrapper is only created from existing Java handles. No Java peer class is produced for
	/// it.
	/// </summary>
	[global::Android.Runtime.Register ("com/moat/analytics/mobile/vng/NativeVideoTracker", DoNotGenerateAcw=true)]
	internal class INativeVideoTrackerInvoker : global::Java.Lang.Object, INativeVideoTracker {
		/// <summary>
		/// Resolved once per process. Validate and ThresholdClass rely on it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/moat/analytics/mobile/vng/NativeVideoTracker");

		IntPtr class_ref;

		public static new INativeVideoTracker GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<INativeVideoTracker> (handle, transfer);
		}

		/// <summary>
		/// Rejects handles that are not NativeVideoTracker instances before the base constructor
		/// adopts them.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.moat.analytics.mobile.vng.NativeVideoTracker"));
			return handle;
		}

		protected override IntPtr ThresholdClass {
			get { return java_class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (INativeVideoTrackerInvoker); }
		}

		/// <summary>
		/// The global class reference keeps the cached method IDs valid for the life of this
		/// wrapper.
		/// </summary>
		public INativeVideoTrackerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			class_ref = JNIEnv.NewGlobalRef (java_class_ref);
		}

		static IntPtr id_changeTargetView_Landroid_view_View_;
		public unsafe void ChangeTargetView (global::Android.Views.View p0)
		{
			// The method ID is cached in a static after the first lookup. Later calls skip the JNI
			// name search.
			if (id_changeTargetView_Landroid_view_View_ == IntPtr.Zero)
				id_changeTargetView_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "changeTargetView", "(Landroid/view/View;)V");
			// Each call gets a fresh stack buffer sized to the one Java parameter.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_changeTargetView_Landroid_view_View_, __args);
		}

		static IntPtr id_dispatchEvent_Lcom_moat_analytics_mobile_vng_MoatAdEvent_;
		public unsafe void DispatchEvent (global::Com.Moat.Analytics.Mobile.Vng.MoatAdEvent p0)
		{
			if (id_dispatchEvent_Lcom_moat_analytics_mobile_vng_MoatAdEvent_ == IntPtr.Zero)
				id_dispatchEvent_Lcom_moat_analytics_mobile_vng_MoatAdEvent_ = JNIEnv.GetMethodID (class_ref, "dispatchEvent", "(Lcom/moat/analytics/mobile/vng/MoatAdEvent;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The event object is passed by its Java handle, and a null event becomes a Java null.
			JNIEnv.CallVoidMethod (Handle, id_dispatchEvent_Lcom_moat_analytics_mobile_vng_MoatAdEvent_, __args);
		}

		static IntPtr id_removeListener;
		public void RemoveListener ()
		{
			if (id_removeListener == IntPtr.Zero)
				id_removeListener = JNIEnv.GetMethodID (class_ref, "removeListener", "()V");
			JNIEnv.CallVoidMethod (Handle, id_removeListener);
		}

		static IntPtr id_removeVideoListener;
		public void RemoveVideoListener ()
		{
			if (id_removeVideoListener == IntPtr.Zero)
				id_removeVideoListener = JNIEnv.GetMethodID (class_ref, "removeVideoListener", "()V");
			JNIEnv.CallVoidMethod (Handle, id_removeVideoListener);
		}

		static IntPtr id_setActivity_Landroid_app_Activity_;
		[Obsolete ("deprecated")]
		public unsafe void SetActivity (global::Android.App.Activity p0)
		{
			if (id_setActivity_Landroid_app_Activity_ == IntPtr.Zero)
				id_setActivity_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "setActivity", "(Landroid/app/Activity;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_setActivity_Landroid_app_Activity_, __args);
		}

		static IntPtr id_setListener_Lcom_moat_analytics_mobile_vng_TrackerListener_;
		public unsafe void SetListener (global::Com.Moat.Analytics.Mobile.Vng.ITrackerListener p0)
		{
			if (id_setListener_Lcom_moat_analytics_mobile_vng_TrackerListener_ == IntPtr.Zero)
				id_setListener_Lcom_moat_analytics_mobile_vng_TrackerListener_ = JNIEnv.GetMethodID (class_ref, "setListener", "(Lcom/moat/analytics/mobile/vng/TrackerListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_setListener_Lcom_moat_analytics_mobile_vng_TrackerListener_, __args);
		}

		static IntPtr id_setPlayerVolume_Ljava_lang_Double_;
		public unsafe void SetPlayerVolume (global::Java.Lang.Double p0)
		{
			// The signature expects a java.lang.Double, not a primitive double. Changing it to
			// "(D)V" would fail the method lookup.
			if (id_setPlayerVolume_Ljava_lang_Double_ == IntPtr.Zero)
				id_setPlayerVolume_Ljava_lang_Double_ = JNIEnv.GetMethodID (class_ref, "setPlayerVolume", "(Ljava/lang/Double;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_setPlayerVolume_Ljava_lang_Double_, __args);
		}

		static IntPtr id_setVideoListener_Lcom_moat_analytics_mobile_vng_VideoTrackerListener_;
		public unsafe void SetVideoListener (global::Com.Moat.Analytics.Mobile.Vng.IVideoTrackerListener p0)
		{
			if (id_setVideoListener_Lcom_moat_analytics_mobile_vng_VideoTrackerListener_ == IntPtr.Zero)
				id_setVideoListener_Lcom_moat_analytics_mobile_vng_VideoTrackerListener_ = JNIEnv.GetMethodID (class_ref, "setVideoListener", "(Lcom/moat/analytics/mobile/vng/VideoTrackerListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_setVideoListener_Lcom_moat_analytics_mobile_vng_VideoTrackerListener_, __args);
		}

		static IntPtr id_stopTracking;
		public void StopTracking ()
		{
			if (id_stopTracking == IntPtr.Zero)
				id_stopTracking = JNIEnv.GetMethodID (class_ref, "stopTracking", "()V");
			JNIEnv.CallVoidMethod (Handle, id_stopTracking);
		}

		static IntPtr id_trackVideoAd_Ljava_util_Map_Landroid_media_MediaPlayer_Landroid_view_View_;
		public unsafe bool TrackVideoAd (global::System.Collections.Generic.IDictionary<string, string> p0, global::Android.Media.MediaPlayer p1, global::Android.Views.View p2)
		{
			if (id_trackVideoAd_Ljava_util_Map_Landroid_media_MediaPlayer_Landroid_view_View_ == IntPtr.Zero)
				id_trackVideoAd_Ljava_util_Map_Landroid_media_MediaPlayer_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "trackVideoAd", "(Ljava/util/Map;Landroid/media/MediaPlayer;Landroid/view/View;)Z");
			// Copies the managed dictionary into a new Java Map held by a local reference. It is
			// freed below once the call returns.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			// Three slots, in the order of the JNI signature: Map, MediaPlayer, View.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// The boolean is the Java method's own return value, passed back unchanged.
			bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_trackVideoAd_Ljava_util_Map_Landroid_media_MediaPlayer_Landroid_view_View_, __args);
			// Frees the temporary Map reference so repeated calls do not fill the JNI local
			// reference table.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}
	}
}
