/*
 * Lets C# code drive a Java reactive video-ad tracker, and lets a C# class implement it for Java
 * callers. IReactiveVideoTracker maps each member through Register attributes to a Java method,
 * its JNI signature and a handler on IReactiveVideoTrackerInvoker. Outgoing calls resolve method
 * IDs lazily into static fields and pass their arguments as stack-allocated JValue arrays.
 * Incoming calls reach cached delegates whose n_ methods resolve the managed receiver and
 * arguments before calling the interface member. The member set matches the native video tracker,
 * except that trackVideoAd takes a boxed java.lang.Integer where the native tracker takes a
 * MediaPlayer.
 */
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
	/// Binds the Java ReactiveVideoTracker type. The third argument names the invoker used to wrap
	/// Java instances that have no managed implementation.
	/// </summary>
	[global::Android.Runtime.Register ("com/moat/analytics/mobile/vng/ReactiveVideoTracker", "", "Com.Moat.Analytics.Mobile.Vng.IReactiveVideoTrackerInvoker")]
	public interface IReactiveVideoTracker : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// The connector string names GetChangeTargetView_Landroid_view_View_Handler on
		/// IReactiveVideoTrackerInvoker. That method and type must keep these names for Java to
		/// call a C# implementation.
		/// </summary>
		[global::Android.Runtime.Register ("changeTargetView", "(Landroid/view/View;)V", "GetChangeTargetView_Landroid_view_View_Handler:Com.Moat.Analytics.Mobile.Vng.IReactiveVideoTrackerInvoker, Zenteza")]
		void ChangeTargetView (global::Android.Views.View p0);

		/// <summary>
		/// One event object in and a void return, as the trailing V in the signature shows.
		/// </summary>
		[global::Android.Runtime.Register ("dispatchEvent", "(Lcom/moat/analytics/mobile/vng/MoatAdEvent;)V", "GetDispatchEvent_Lcom_moat_analytics_mobile_vng_MoatAdEvent_Handler:Com.Moat.Analytics.Mobile.Vng.IReactiveVideoTrackerInvoker, Zenteza")]
		void DispatchEvent (global::Com.Moat.Analytics.Mobile.Vng.MoatAdEvent p0);

		/// <summary>
		/// removeListener and removeVideoListener both have the ()V signature: no arguments and no
		/// result.
		/// </summary>
		[global::Android.Runtime.Register ("removeListener", "()V", "GetRemoveListenerHandler:Com.Moat.Analytics.Mobile.Vng.IReactiveVideoTrackerInvoker, Zenteza")]
		void RemoveListener ();

		[global::Android.Runtime.Register ("removeVideoListener", "()V", "GetRemoveVideoListenerHandler:Com.Moat.Analytics.Mobile.Vng.IReactiveVideoTrackerInvoker, Zenteza")]
		void RemoveVideoListener ();

		/// <summary>
		/// The deprecation is visible only to C# callers. The Java method is still bound and
		/// callable in both directions.
		/// </summary>
		[Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("setActivity", "(Landroid/app/Activity;)V", "GetSetActivity_Landroid_app_Activity_Handler:Com.Moat.Analytics.Mobile.Vng.IReactiveVideoTrackerInvoker, Zenteza")]
		void SetActivity (global::Android.App.Activity p0);

		[global::Android.Runtime.Register ("setListener", "(Lcom/moat/analytics/mobile/vng/TrackerListener;)V", "GetSetListener_Lcom_moat_analytics_mobile_vng_TrackerListener_Handler:Com.Moat.Analytics.Mobile.Vng.IReactiveVideoTrackerInvoker, Zenteza")]
		void SetListener (global::Com.Moat.Analytics.Mobile.Vng.ITrackerListener p0);

		/// <summary>
		/// The volume is the boxed Java.Lang.Double, not a C# double, matching the object type in
		/// the signature.
		/// </summary>
		[global::Android.Runtime.Register ("setPlayerVolume", "(Ljava/lang/Double;)V", "GetSetPlayerVolume_Ljava_lang_Double_Handler:Com.Moat.Analytics.Mobile.Vng.IReactiveVideoTrackerInvoker, Zenteza")]
		void SetPlayerVolume (global::Java.Lang.Double p0);

		[global::Android.Runtime.Register ("setVideoListener", "(Lcom/moat/analytics/mobile/vng/VideoTrackerListener;)V", "GetSetVideoListener_Lcom_moat_analytics_mobile_vng_VideoTrackerListener_Handler:Com.Moat.Analytics.Mobile.Vng.IReactiveVideoTrackerInvoker, Zenteza")]
		void SetVideoListener (global::Com.Moat.Analytics.Mobile.Vng.IVideoTrackerListener p0);

		[global::Android.Runtime.Register ("stopTracking", "()V", "GetStopTrackingHandler:Com.Moat.Analytics.Mobile.Vng.IReactiveVideoTrackerInvoker, Zenteza")]
		void StopTracking ();

		/// <summary>
		/// The second argument is a boxed java.lang.Integer where the native tracker takes a
		/// MediaPlayer. Z marks the boolean return.
		/// </summary>
		[global::Android.Runtime.Register ("trackVideoAd", "(Ljava/util/Map;Ljava/lang/Integer;Landroid/view/View;)Z", "GetTrackVideoAd_Ljava_util_Map_Ljava_lang_Integer_Landroid_view_View_Handler:Com.Moat.Analytics.Mobile.Vng.IReactiveVideoTrackerInvoker, Zenteza")]
		bool TrackVideoAd (global::System.Collections.Generic.IDictionary<string, string> p0, global::Java.Lang.Integer p1, global::Android.Views.View p2);

	}

	/// <summary>
	/// Invoker for Java objects that implement ReactiveVideoTracker. DoNotGenerateAcw stops the
	/// build from creating a Java counterpart, because the Java type already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/moat/analytics/mobile/vng/ReactiveVideoTracker", DoNotGenerateAcw=true)]
	internal class IReactiveVideoTrackerInvoker : global::Java.Lang.Object, IReactiveVideoTracker {
		/// <summary>
		/// Class reference fetched once at type initialization and shared by every instance;
		/// Validate and ThresholdClass read it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/moat/analytics/mobile/vng/ReactiveVideoTracker");

		/// <summary>
		/// Global reference held per instance for method-ID lookups and released in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the existing managed peer, or a new wrapper, typed as IReactiveVideoTracker.
		/// </summary>
		public static new IReactiveVideoTracker GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IReactiveVideoTracker> (handle, transfer);
		}

		/// <summary>
		/// Checks the Java object before the base constructor stores the handle. A mismatch throws
		/// InvalidCastException with the actual Java class name and the expected one.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.moat.analytics.mobile.vng.ReactiveVideoTracker"));
			return handle;
		}

		/// <summary>
		/// Reports the bound Java class to the base Java.Lang.Object.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return java_class_ref; }
		}

		/// <summary>
		/// Reports the invoker itself as the managed type that this wrapper stands for.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (IReactiveVideoTrackerInvoker); }
		}

		/// <summary>
		/// Validate runs first as part of the base constructor call; only then is the per-instance
		/// global class reference taken.
		/// </summary>
		public IReactiveVideoTrackerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			class_ref = JNIEnv.NewGlobalRef (java_class_ref);
		}

		/// <summary>
		/// Zeroing class_ref after deleting it keeps a repeated Dispose from releasing the same
		/// global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Lazily built delegate for Java's changeTargetView calls, shared by every instance.
		/// </summary>
		static Delegate cb_changeTargetView_Landroid_view_View_;
#pragma warning disable 0169
		/// <summary>
		/// Reached only by name through the connector string on the interface member.
		/// </summary>
		static Delegate GetChangeTargetView_Landroid_view_View_Handler ()
		{
			if (cb_changeTargetView_Landroid_view_View_ == null)
				cb_changeTargetView_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ChangeTargetView_Landroid_view_View_);
			return cb_changeTargetView_Landroid_view_View_;
		}

		/// <summary>
		/// Resolves the receiver and the View with DoNotTransfer, so the references stay with the
		/// JNI frame, then calls the managed ChangeTargetView.
		/// </summary>
		static void n_ChangeTargetView_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Moat.Analytics.Mobile.Vng.IReactiveVideoTracker __this = global::Java.Lang.Object.GetObject<global::Com.Moat.Analytics.Mobile.Vng.IReactiveVideoTracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ChangeTargetView (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for changeTargetView, cached on the first call and reused after that.
		/// </summary>
		static IntPtr id_changeTargetView_Landroid_view_View_;
		/// <summary>
		/// Packs the View into a one-slot stack array and calls the Java method on Handle.
		/// </summary>
		public unsafe void ChangeTargetView (global::Android.Views.View p0)
		{
			if (id_changeTargetView_Landroid_view_View_ == IntPtr.Zero)
				id_changeTargetView_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "changeTargetView", "(Landroid/view/View;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_changeTargetView_Landroid_view_View_, __args);
		}

		static Delegate cb_dispatchEvent_Lcom_moat_analytics_mobile_vng_MoatAdEvent_;
#pragma warning disable 0169
		static Delegate GetDispatchEvent_Lcom_moat_analytics_mobile_vng_MoatAdEvent_Handler ()
		{
			if (cb_dispatchEvent_Lcom_moat_analytics_mobile_vng_MoatAdEvent_ == null)
				cb_dispatchEvent_Lcom_moat_analytics_mobile_vng_MoatAdEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DispatchEvent_Lcom_moat_analytics_mobile_vng_MoatAdEvent_);
			return cb_dispatchEvent_Lcom_moat_analytics_mobile_vng_MoatAdEvent_;
		}

		/// <summary>
		/// Java-to-C# path for dispatchEvent: the event reference is turned into its managed
		/// wrapper before the call.
		/// </summary>
		static void n_DispatchEvent_Lcom_moat_analytics_mobile_vng_MoatAdEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Moat.Analytics.Mobile.Vng.IReactiveVideoTracker __this = global::Java.Lang.Object.GetObject<global::Com.Moat.Analytics.Mobile.Vng.IReactiveVideoTracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Moat.Analytics.Mobile.Vng.MoatAdEvent p0 = global::Java.Lang.Object.GetObject<global::Com.Moat.Analytics.Mobile.Vng.MoatAdEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DispatchEvent (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// The dispatchEvent method ID is resolved on the first call and cached here.
		/// </summary>
		static IntPtr id_dispatchEvent_Lcom_moat_analytics_mobile_vng_MoatAdEvent_;
		/// <summary>
		/// Sends the event object as the single argument to dispatchEvent.
		/// </summary>
		public unsafe void DispatchEvent (global::Com.Moat.Analytics.Mobile.Vng.MoatAdEvent p0)
		{
			if (id_dispatchEvent_Lcom_moat_analytics_mobile_vng_MoatAdEvent_ == IntPtr.Zero)
				id_dispatchEvent_Lcom_moat_analytics_mobile_vng_MoatAdEvent_ = JNIEnv.GetMethodID (class_ref, "dispatchEvent", "(Lcom/moat/analytics/mobile/vng/MoatAdEvent;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_dispatchEvent_Lcom_moat_analytics_mobile_vng_MoatAdEvent_, __args);
		}

		static Delegate cb_removeListener;
#pragma warning disable 0169
		static Delegate GetRemoveListenerHandler ()
		{
			if (cb_removeListener == null)
				cb_removeListener = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RemoveListener);
			return cb_removeListener;
		}

		/// <summary>
		/// Only the receiver needs resolving, because removeListener takes nothing.
		/// </summary>
		static void n_RemoveListener (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Moat.Analytics.Mobile.Vng.IReactiveVideoTracker __this = global::Java.Lang.Object.GetObject<global::Com.Moat.Analytics.Mobile.Vng.IReactiveVideoTracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RemoveListener ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the argument-free removeListener method.
		/// </summary>
		static IntPtr id_removeListener;
		/// <summary>
		/// Uses the overload without an argument array, because the signature is ()V.
		/// </summary>
		public void RemoveListener ()
		{
			if (id_removeListener == IntPtr.Zero)
				id_removeListener = JNIEnv.GetMethodID (class_ref, "removeListener", "()V");
			JNIEnv.CallVoidMethod (Handle, id_removeListener);
		}

		static Delegate cb_removeVideoListener;
#pragma warning disable 0169
		static Delegate GetRemoveVideoListenerHandler ()
		{
			if (cb_removeVideoListener == null)
				cb_removeVideoListener = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RemoveVideoListener);
			return cb_removeVideoListener;
		}

		/// <summary>
		/// Forwards removeVideoListener from Java to the managed implementation.
		/// </summary>
		static void n_RemoveVideoListener (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Moat.Analytics.Mobile.Vng.IReactiveVideoTracker __this = global::Java.Lang.Object.GetObject<global::Com.Moat.Analytics.Mobile.Vng.IReactiveVideoTracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RemoveVideoListener ();
		}
#pragma warning restore 0169

		static IntPtr id_removeVideoListener;
		/// <summary>
		/// Same shape as RemoveListener, with a separate cached ID.
		/// </summary>
		public void RemoveVideoListener ()
		{
			if (id_removeVideoListener == IntPtr.Zero)
				id_removeVideoListener = JNIEnv.GetMethodID (class_ref, "removeVideoListener", "()V");
			JNIEnv.CallVoidMethod (Handle, id_removeVideoListener);
		}

		static Delegate cb_setActivity_Landroid_app_Activity_;
#pragma warning disable 0169
		static Delegate GetSetActivity_Landroid_app_Activity_Handler ()
		{
			if (cb_setActivity_Landroid_app_Activity_ == null)
				cb_setActivity_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetActivity_Landroid_app_Activity_);
			return cb_setActivity_Landroid_app_Activity_;
		}

		/// <summary>
		/// Delivers Java setActivity calls to the implementation despite the C# deprecation.
		/// </summary>
		static void n_SetActivity_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Moat.Analytics.Mobile.Vng.IReactiveVideoTracker __this = global::Java.Lang.Object.GetObject<global::Com.Moat.Analytics.Mobile.Vng.IReactiveVideoTracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetActivity (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setActivity_Landroid_app_Activity_;
		/// <summary>
		/// Obsolete is repeated here so direct calls on the invoker also warn.
		/// </summary>
		[Obsolete ("deprecated")]
		public unsafe void SetActivity (global::Android.App.Activity p0)
		{
			if (id_setActivity_Landroid_app_Activity_ == IntPtr.Zero)
				id_setActivity_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "setActivity", "(Landroid/app/Activity;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_setActivity_Landroid_app_Activity_, __args);
		}

		static Delegate cb_setListener_Lcom_moat_analytics_mobile_vng_TrackerListener_;
#pragma warning disable 0169
		static Delegate GetSetListener_Lcom_moat_analytics_mobile_vng_TrackerListener_Handler ()
		{
			if (cb_setListener_Lcom_moat_analytics_mobile_vng_TrackerListener_ == null)
				cb_setListener_Lcom_moat_analytics_mobile_vng_TrackerListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetListener_Lcom_moat_analytics_mobile_vng_TrackerListener_);
			return cb_setListener_Lcom_moat_analytics_mobile_vng_TrackerListener_;
		}

		/// <summary>
		/// Resolves the listener as ITrackerListener, falling back to that interface's invoker when
		/// the Java listener has no managed peer.
		/// </summary>
		static void n_SetListener_Lcom_moat_analytics_mobile_vng_TrackerListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Moat.Analytics.Mobile.Vng.IReactiveVideoTracker __this = global::Java.Lang.Object.GetObject<global::Com.Moat.Analytics.Mobile.Vng.IReactiveVideoTracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Moat.Analytics.Mobile.Vng.ITrackerListener p0 = global::Java.Lang.Object.GetObject<global::Com.Moat.Analytics.Mobile.Vng.ITrackerListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetListener (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setListener_Lcom_moat_analytics_mobile_vng_TrackerListener_;
		/// <summary>
		/// Sends the listener's Java reference to setListener.
		/// </summary>
		public unsafe void SetListener (global::Com.Moat.Analytics.Mobile.Vng.ITrackerListener p0)
		{
			if (id_setListener_Lcom_moat_analytics_mobile_vng_TrackerListener_ == IntPtr.Zero)
				id_setListener_Lcom_moat_analytics_mobile_vng_TrackerListener_ = JNIEnv.GetMethodID (class_ref, "setListener", "(Lcom/moat/analytics/mobile/vng/TrackerListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_setListener_Lcom_moat_analytics_mobile_vng_TrackerListener_, __args);
		}

		static Delegate cb_setPlayerVolume_Ljava_lang_Double_;
#pragma warning disable 0169
		static Delegate GetSetPlayerVolume_Ljava_lang_Double_Handler ()
		{
			if (cb_setPlayerVolume_Ljava_lang_Double_ == null)
				cb_setPlayerVolume_Ljava_lang_Double_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPlayerVolume_Ljava_lang_Double_);
			return cb_setPlayerVolume_Ljava_lang_Double_;
		}

		/// <summary>
		/// Keeps the volume as a boxed Java.Lang.Double wrapper on its way to the implementation.
		/// </summary>
		static void n_SetPlayerVolume_Ljava_lang_Double_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Moat.Analytics.Mobile.Vng.IReactiveVideoTracker __this = global::Java.Lang.Object.GetObject<global::Com.Moat.Analytics.Mobile.Vng.IReactiveVideoTracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Double p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetPlayerVolume (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setPlayerVolume_Ljava_lang_Double_;
		/// <summary>
		/// The boxed Double goes to Java as an object reference.
		/// </summary>
		public unsafe void SetPlayerVolume (global::Java.Lang.Double p0)
		{
			if (id_setPlayerVolume_Ljava_lang_Double_ == IntPtr.Zero)
				id_setPlayerVolume_Ljava_lang_Double_ = JNIEnv.GetMethodID (class_ref, "setPlayerVolume", "(Ljava/lang/Double;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_setPlayerVolume_Ljava_lang_Double_, __args);
		}

		static Delegate cb_setVideoListener_Lcom_moat_analytics_mobile_vng_VideoTrackerListener_;
#pragma warning disable 0169
		static Delegate GetSetVideoListener_Lcom_moat_analytics_mobile_vng_VideoTrackerListener_Handler ()
		{
			if (cb_setVideoListener_Lcom_moat_analytics_mobile_vng_VideoTrackerListener_ == null)
				cb_setVideoListener_Lcom_moat_analytics_mobile_vng_VideoTrackerListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetVideoListener_Lcom_moat_analytics_mobile_vng_VideoTrackerListener_);
			return cb_setVideoListener_Lcom_moat_analytics_mobile_vng_VideoTrackerListener_;
		}

		/// <summary>
		/// Resolves the video listener argument as IVideoTrackerListener before forwarding the
		/// call.
		/// </summary>
		static void n_SetVideoListener_Lcom_moat_analytics_mobile_vng_VideoTrackerListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Moat.Analytics.Mobile.Vng.IReactiveVideoTracker __this = global::Java.Lang.Object.GetObject<global::Com.Moat.Analytics.Mobile.Vng.IReactiveVideoTracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Moat.Analytics.Mobile.Vng.IVideoTrackerListener p0 = global::Java.Lang.Object.GetObject<global::Com.Moat.Analytics.Mobile.Vng.IVideoTrackerListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetVideoListener (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setVideoListener_Lcom_moat_analytics_mobile_vng_VideoTrackerListener_;
		/// <summary>
		/// One cached lookup, then a one-slot call to setVideoListener.
		/// </summary>
		public unsafe void SetVideoListener (global::Com.Moat.Analytics.Mobile.Vng.IVideoTrackerListener p0)
		{
			if (id_setVideoListener_Lcom_moat_analytics_mobile_vng_VideoTrackerListener_ == IntPtr.Zero)
				id_setVideoListener_Lcom_moat_analytics_mobile_vng_VideoTrackerListener_ = JNIEnv.GetMethodID (class_ref, "setVideoListener", "(Lcom/moat/analytics/mobile/vng/VideoTrackerListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_setVideoListener_Lcom_moat_analytics_mobile_vng_VideoTrackerListener_, __args);
		}

		static Delegate cb_stopTracking;
#pragma warning disable 0169
		static Delegate GetStopTrackingHandler ()
		{
			if (cb_stopTracking == null)
				cb_stopTracking = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopTracking);
			return cb_stopTracking;
		}

		/// <summary>
		/// Forwards stopTracking from Java after resolving the receiver.
		/// </summary>
		static void n_StopTracking (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Moat.Analytics.Mobile.Vng.IReactiveVideoTracker __this = global::Java.Lang.Object.GetObject<global::Com.Moat.Analytics.Mobile.Vng.IReactiveVideoTracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopTracking ();
		}
#pragma warning restore 0169

		static IntPtr id_stopTracking;
		/// <summary>
		/// No arguments, so stopTracking is called with only the handle and the method ID.
		/// </summary>
		public void StopTracking ()
		{
			if (id_stopTracking == IntPtr.Zero)
				id_stopTracking = JNIEnv.GetMethodID (class_ref, "stopTracking", "()V");
			JNIEnv.CallVoidMethod (Handle, id_stopTracking);
		}

		/// <summary>
		/// The delegate is a Func because Java expects a boolean back from trackVideoAd.
		/// </summary>
		static Delegate cb_trackVideoAd_Ljava_util_Map_Ljava_lang_Integer_Landroid_view_View_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the five-parameter Func wrapper once: JNI environment, receiver, map, integer and
		/// view, plus the bool result.
		/// </summary>
		static Delegate GetTrackVideoAd_Ljava_util_Map_Ljava_lang_Integer_Landroid_view_View_Handler ()
		{
			if (cb_trackVideoAd_Ljava_util_Map_Ljava_lang_Integer_Landroid_view_View_ == null)
				cb_trackVideoAd_Ljava_util_Map_Ljava_lang_Integer_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_TrackVideoAd_Ljava_util_Map_Ljava_lang_Integer_Landroid_view_View_);
			return cb_trackVideoAd_Ljava_util_Map_Ljava_lang_Integer_Landroid_view_View_;
		}

		/// <summary>
		/// Converts the map with FromJniHandle and resolves the Integer and the View, then returns
		/// the implementation's result to Java unchanged.
		/// </summary>
		static bool n_TrackVideoAd_Ljava_util_Map_Ljava_lang_Integer_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Moat.Analytics.Mobile.Vng.IReactiveVideoTracker __this = global::Java.Lang.Object.GetObject<global::Com.Moat.Analytics.Mobile.Vng.IReactiveVideoTracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p2 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p2, JniHandleOwnership.DoNotTransfer);
			return __this.TrackVideoAd (p0, p1, p2);
		}
#pragma warning restore 0169

		static IntPtr id_trackVideoAd_Ljava_util_Map_Ljava_lang_Integer_Landroid_view_View_;
		/// <summary>
		/// The boxed Integer is passed by reference, like the view; only the map needs its own
		/// conversion to a Java object.
		/// </summary>
		public unsafe bool TrackVideoAd (global::System.Collections.Generic.IDictionary<string, string> p0, global::Java.Lang.Integer p1, global::Android.Views.View p2)
		{
			if (id_trackVideoAd_Ljava_util_Map_Ljava_lang_Integer_Landroid_view_View_ == IntPtr.Zero)
				id_trackVideoAd_Ljava_util_Map_Ljava_lang_Integer_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "trackVideoAd", "(Ljava/util/Map;Ljava/lang/Integer;Landroid/view/View;)Z");
			// The dictionary becomes a local Java map reference that this method must free, which
			// the DeleteLocalRef after the call does.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			// Map, Integer and View are placed in the argument order that the JNI signature
			// declares.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// CallBooleanMethod returns the Java boolean as a C# bool.
			bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_trackVideoAd_Ljava_util_Map_Ljava_lang_Integer_Landroid_view_View_, __args);
			// The local map reference is freed only after the result has been captured.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}
	}
}
