/*
 * Wraps a Java ad tracker that offers listener management, a deprecated activity setter, and
 * explicit start and stop calls. IWebAdTracker maps each member to its Java method.
 * IWebAdTrackerInvoker calls those methods on a Java object through method IDs cached on first
 * use, while its named handler methods let Java reach a C# implementation. Starting is a separate
 * StartTracking call with no arguments, unlike the video trackers' boolean-returning track call.
 */
using Android.Runtime;
using Java.Interop;
using System;
using Com.Moat.Analytics.Mobile.Vng;
using Android.App;

namespace Com.Moat.Analytics.Mobile.Vng {
	/// <summary>
	/// Binds the Java WebAdTracker type and names IWebAdTrackerInvoker as the wrapper for Java
	/// instances that have no managed implementation.
	/// </summary>
	[global::Android.Runtime.Register ("com/moat/analytics/mobile/vng/WebAdTracker", "", "Com.Moat.Analytics.Mobile.Vng.IWebAdTrackerInvoker")]
	public interface IWebAdTracker : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// removeListener, startTracking and stopTracking all use the ()V signature: no arguments
		/// and no result.
		/// </summary>
		[global::Android.Runtime.Register ("removeListener", "()V", "GetRemoveListenerHandler:Com.Moat.Analytics.Mobile.Vng.IWebAdTrackerInvoker, Zenteza")]
		void RemoveListener ();

		/// <summary>
		/// Deprecated for C# callers only; the Java method remains bound in both directions.
		/// </summary>
		[Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("setActivity", "(Landroid/app/Activity;)V", "GetSetActivity_Landroid_app_Activity_Handler:Com.Moat.Analytics.Mobile.Vng.IWebAdTrackerInvoker, Zenteza")]
		void SetActivity (global::Android.App.Activity p0);

		[global::Android.Runtime.Register ("setListener", "(Lcom/moat/analytics/mobile/vng/TrackerListener;)V", "GetSetListener_Lcom_moat_analytics_mobile_vng_TrackerListener_Handler:Com.Moat.Analytics.Mobile.Vng.IWebAdTrackerInvoker, Zenteza")]
		void SetListener (global::Com.Moat.Analytics.Mobile.Vng.ITrackerListener p0);

		[global::Android.Runtime.Register ("startTracking", "()V", "GetStartTrackingHandler:Com.Moat.Analytics.Mobile.Vng.IWebAdTrackerInvoker, Zenteza")]
		void StartTracking ();

		[global::Android.Runtime.Register ("stopTracking", "()V", "GetStopTrackingHandler:Com.Moat.Analytics.Mobile.Vng.IWebAdTrackerInvoker, Zenteza")]
		void StopTracking ();

	}

	/// <summary>
	/// Invoker for Java WebAdTracker objects. No Java-side class is created for it, because
	/// DoNotGenerateAcw is set.
	/// </summary>
	[global::Android.Runtime.Register ("com/moat/analytics/mobile/vng/WebAdTracker", DoNotGenerateAcw=true)]
	internal class IWebAdTrackerInvoker : global::Java.Lang.Object, IWebAdTracker {
		/// <summary>
		/// Class reference shared by every instance and looked up once when the type initializes.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/moat/analytics/mobile/vng/WebAdTracker");

		IntPtr class_ref;

		public static new IWebAdTracker GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IWebAdTracker> (handle, transfer);
		}

		/// <summary>
		/// The type check runs inside the base constructor call and throws InvalidCastException on
		/// a mismatch, so no wrapper ever holds a foreign object.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.moat.analytics.mobile.vng.WebAdTracker"));
			return handle;
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base class which Java class and managed type
		/// this wrapper represents.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return java_class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IWebAdTrackerInvoker); }
		}

		/// <summary>
		/// Stores a per-instance global class reference after validation; Dispose must release it.
		/// </summary>
		public IWebAdTrackerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			class_ref = JNIEnv.NewGlobalRef (java_class_ref);
		}

		/// <summary>
		/// The class_ref check plus zeroing makes repeated Dispose calls release the global
		/// reference only once.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Delegate for Java's removeListener calls, built on the first request and then reused.
		/// </summary>
		static Delegate cb_removeListener;
#pragma warning disable 0169
		static Delegate GetRemoveListenerHandler ()
		{
			if (cb_removeListener == null)
				cb_removeListener = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RemoveListener);
			return cb_removeListener;
		}

		/// <summary>
		/// Resolves only the receiver, because removeListener has no arguments.
		/// </summary>
		static void n_RemoveListener (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Moat.Analytics.Mobile.Vng.IWebAdTracker __this = global::Java.Lang.Object.GetObject<global::Com.Moat.Analytics.Mobile.Vng.IWebAdTracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RemoveListener ();
		}
#pragma warning restore 0169

		static IntPtr id_removeListener;
		/// <summary>
		/// Looks up removeListener once, then calls it with just the handle and the method ID.
		/// </summary>
		public void RemoveListener ()
		{
			if (id_removeListener == IntPtr.Zero)
				id_removeListener = JNIEnv.GetMethodID (class_ref, "removeListener", "()V");
			JNIEnv.CallVoidMethod (Handle, id_removeListener);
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
		/// Java's setActivity still reaches the implementation; the activity is resolved to its
		/// managed wrapper first.
		/// </summary>
		static void n_SetActivity_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Moat.Analytics.Mobile.Vng.IWebAdTracker __this = global::Java.Lang.Object.GetObject<global::Com.Moat.Analytics.Mobile.Vng.IWebAdTracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetActivity (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setActivity_Landroid_app_Activity_;
		/// <summary>
		/// Repeats the deprecation on the implementation and sends the activity as a single JValue.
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
		/// Resolves the listener as ITrackerListener, so a Java listener without a managed peer
		/// gets wrapped by that interface's invoker.
		/// </summary>
		static void n_SetListener_Lcom_moat_analytics_mobile_vng_TrackerListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Moat.Analytics.Mobile.Vng.IWebAdTracker __this = global::Java.Lang.Object.GetObject<global::Com.Moat.Analytics.Mobile.Vng.IWebAdTracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Moat.Analytics.Mobile.Vng.ITrackerListener p0 = global::Java.Lang.Object.GetObject<global::Com.Moat.Analytics.Mobile.Vng.ITrackerListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetListener (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setListener_Lcom_moat_analytics_mobile_vng_TrackerListener_;
		/// <summary>
		/// Sends the listener reference in a one-slot array to setListener.
		/// </summary>
		public unsafe void SetListener (global::Com.Moat.Analytics.Mobile.Vng.ITrackerListener p0)
		{
			if (id_setListener_Lcom_moat_analytics_mobile_vng_TrackerListener_ == IntPtr.Zero)
				id_setListener_Lcom_moat_analytics_mobile_vng_TrackerListener_ = JNIEnv.GetMethodID (class_ref, "setListener", "(Lcom/moat/analytics/mobile/vng/TrackerListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_setListener_Lcom_moat_analytics_mobile_vng_TrackerListener_, __args);
		}

		/// <summary>
		/// Delegate cache for startTracking, filled once on demand.
		/// </summary>
		static Delegate cb_startTracking;
#pragma warning disable 0169
		static Delegate GetStartTrackingHandler ()
		{
			if (cb_startTracking == null)
				cb_startTracking = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartTracking);
			return cb_startTracking;
		}

		/// <summary>
		/// Forwards Java's startTracking to the managed implementation.
		/// </summary>
		static void n_StartTracking (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Moat.Analytics.Mobile.Vng.IWebAdTracker __this = global::Java.Lang.Object.GetObject<global::Com.Moat.Analytics.Mobile.Vng.IWebAdTracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartTracking ();
		}
#pragma warning restore 0169

		static IntPtr id_startTracking;
		/// <summary>
		/// Resolves startTracking once and calls it with no arguments.
		/// </summary>
		public void StartTracking ()
		{
			if (id_startTracking == IntPtr.Zero)
				id_startTracking = JNIEnv.GetMethodID (class_ref, "startTracking", "()V");
			JNIEnv.CallVoidMethod (Handle, id_startTracking);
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
		/// Forwards Java's stopTracking after resolving the receiver.
		/// </summary>
		static void n_StopTracking (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Moat.Analytics.Mobile.Vng.IWebAdTracker __this = global::Java.Lang.Object.GetObject<global::Com.Moat.Analytics.Mobile.Vng.IWebAdTracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopTracking ();
		}
#pragma warning restore 0169

		static IntPtr id_stopTracking;
		/// <summary>
		/// Same zero-argument pattern as StartTracking, with its own cached method ID.
		/// </summary>
		public void StopTracking ()
		{
			if (id_stopTracking == IntPtr.Zero)
				id_stopTracking = JNIEnv.GetMethodID (class_ref, "stopTracking", "()V");
			JNIEnv.CallVoidMethod (Handle, id_stopTracking);
		}

	}
}
