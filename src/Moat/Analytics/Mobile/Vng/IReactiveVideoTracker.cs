using Android.Runtime;
using System.Collections.Generic;
using Java.Interop;
using System;
using Com.Moat.Analytics.Mobile.Vng;
using Android.Views;
using Android.App;
using Java.Lang;

namespace Com.Moat.Analytics.Mobile.Vng {
	/// <summary>
	/// Binds the Java ReactiveVideoTracker type. Its overload of trackVideoAd takes an Integer
	/// where the native tracker takes a MediaPlayer.
	/// </summary>
	[global::Android.Runtime.Register ("com/moat/analytics/mobile/vng/ReactiveVideoTracker", "", "Com.Moat.Analytics.Mobile.Vng.IReactiveVideoTrackerInvoker")]
	public interface IReactiveVideoTracker : IJavaObject, IDisposable, IJavaPeerable {
		[global::Android.Runtime.Register ("changeTargetView", "(Landroid/view/View;)V", "GetChangeTargetView_Landroid_view_View_Handler:Com.Moat.Analytics.Mobile.Vng.IReactiveVideoTrackerInvoker, Zenteza")]
		void ChangeTargetView (global::Android.Views.View p0);

		[global::Android.Runtime.Register ("dispatchEvent", "(Lcom/moat/analytics/mobile/vng/MoatAdEvent;)V", "GetDispatchEvent_Lcom_moat_analytics_mobile_vng_MoatAdEvent_Handler:Com.Moat.Analytics.Mobile.Vng.IReactiveVideoTrackerInvoker, Zenteza")]
		void DispatchEvent (global::Com.Moat.Analytics.Mobile.Vng.MoatAdEvent p0);

		[global::Android.Runtime.Register ("removeListener", "()V", "GetRemoveListenerHandler:Com.Moat.Analytics.Mobile.Vng.IReactiveVideoTrackerInvoker, Zenteza")]
		void RemoveListener ();

		[global::Android.Runtime.Register ("removeVideoListener", "()V", "GetRemoveVideoListenerHandler:Com.Moat.Analytics.Mobile.Vng.IReactiveVideoTrackerInvoker, Zenteza")]
		void RemoveVideoListener ();

		[Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("setActivity", "(Landroid/app/Activity;)V", "GetSetActivity_Landroid_app_Activity_Handler:Com.Moat.Analytics.Mobile.Vng.IReactiveVideoTrackerInvoker, Zenteza")]
		void SetActivity (global::Android.App.Activity p0);

		[global::Android.Runtime.Register ("setListener", "(Lcom/moat/analytics/mobile/vng/TrackerListener;)V", "GetSetListener_Lcom_moat_analytics_mobile_vng_TrackerListener_Handler:Com.Moat.Analytics.Mobile.Vng.IReactiveVideoTrackerInvoker, Zenteza")]
		void SetListener (global::Com.Moat.Analytics.Mobile.Vng.ITrackerListener p0);

		[global::Android.Runtime.Register ("setPlayerVolume", "(Ljava/lang/Double;)V", "GetSetPlayerVolume_Ljava_lang_Double_Handler:Com.Moat.Analytics.Mobile.Vng.IReactiveVideoTrackerInvoker, Zenteza")]
		void SetPlayerVolume (global::Java.Lang.Double p0);

		[global::Android.Runtime.Register ("setVideoListener", "(Lcom/moat/analytics/mobile/vng/VideoTrackerListener;)V", "GetSetVideoListener_Lcom_moat_analytics_mobile_vng_VideoTrackerListener_Handler:Com.Moat.Analytics.Mobile.Vng.IReactiveVideoTrackerInvoker, Zenteza")]
		void SetVideoListener (global::Com.Moat.Analytics.Mobile.Vng.IVideoTrackerListener p0);

		[global::Android.Runtime.Register ("stopTracking", "()V", "GetStopTrackingHandler:Com.Moat.Analytics.Mobile.Vng.IReactiveVideoTrackerInvoker, Zenteza")]
		void StopTracking ();

		/// <summary>
		/// The second argument is a boxed java.lang.Integer, so a Java null can be passed.
		/// </summary>
		[global::Android.Runtime.Register ("trackVideoAd", "(Ljava/util/Map;Ljava/lang/Integer;Landroid/view/View;)Z", "GetTrackVideoAd_Ljava_util_Map_Ljava_lang_Integer_Landroid_view_View_Handler:Com.Moat.Analytics.Mobile.Vng.IReactiveVideoTrackerInvoker, Zenteza")]
		bool TrackVideoAd (global::System.Collections.Generic.IDictionary<string, string> p0, global::Java.Lang.Integer p1, global::Android.Views.View p2);

	}

	/// <summary>
	/// Wraps existing Java ReactiveVideoTracker instances only. No Java peer class is produced.
	/// </summary>
	[global::Android.Runtime.Register ("com/moat/analytics/mobile/vng/ReactiveVideoTracker", DoNotGenerateAcw=true)]
	internal class IReactiveVideoTrackerInvoker : global::Java.Lang.Object, IReactiveVideoTracker {
		/// <summary>
		/// Resolved once per process and shared by every wrapper instance.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/moat/analytics/mobile/vng/ReactiveVideoTracker");

		IntPtr class_ref;

		public static new IReactiveVideoTracker GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IReactiveVideoTracker> (handle, transfer);
		}

		/// <summary>
		/// Rejects handles of any other Java type before the base constructor adopts them.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.moat.analytics.mobile.vng.ReactiveVideoTracker"));
			return handle;
		}

		protected override IntPtr ThresholdClass {
			get { return java_class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IReactiveVideoTrackerInvoker); }
		}

		/// <summary>
		/// The global class reference backs the cached method IDs used by every call below.
		/// </summary>
		public IReactiveVideoTrackerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			class_ref = JNIEnv.NewGlobalRef (java_class_ref);
		}

		static IntPtr id_changeTargetView_Landroid_view_View_;
		public unsafe void ChangeTargetView (global::Android.Views.View p0)
		{
			// The method ID is looked up on first use and then cached in a static.
			if (id_changeTargetView_Landroid_view_View_ == IntPtr.Zero)
				id_changeTargetView_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "changeTargetView", "(Landroid/view/View;)V");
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
			// The signature requires a boxed Double. A primitive "(D)V" signature would not
			// resolve.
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

		static IntPtr id_trackVideoAd_Ljava_util_Map_Ljava_lang_Integer_Landroid_view_View_;
		public unsafe bool TrackVideoAd (global::System.Collections.Generic.IDictionary<string, string> p0, global::Java.Lang.Integer p1, global::Android.Views.View p2)
		{
			if (id_trackVideoAd_Ljava_util_Map_Ljava_lang_Integer_Landroid_view_View_ == IntPtr.Zero)
				id_trackVideoAd_Ljava_util_Map_Ljava_lang_Integer_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "trackVideoAd", "(Ljava/util/Map;Ljava/lang/Integer;Landroid/view/View;)Z");
			// Copies the dictionary into a temporary Java Map, released after the call.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			// Argument order follows the signature: Map, Integer, View.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_trackVideoAd_Ljava_util_Map_Ljava_lang_Integer_Landroid_view_View_, __args);
			// Releases the local Map reference created for this call.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}
	}
}
