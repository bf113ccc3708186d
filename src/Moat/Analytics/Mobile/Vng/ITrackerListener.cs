/*
 * Bridges a tracking-status listener between Java and C#. ITrackerListener declares three
 * callbacks that each take one string, and ITrackerListenerInvoker wraps a Java listener so C# can
 * call it. Outgoing calls turn the C# string into a new Java string, pass it by local reference
 * and delete that reference in a finally block. Incoming calls from Java go through cached
 * delegates whose n_ methods copy the Java string into a C# string before calling the managed
 * implementation.
 */
using Android.Runtime;
using Java.Interop;
using System;
using Com.Moat.Analytics.Mobile.Vng;

namespace Com.Moat.Analytics.Mobile.Vng {
	/// <summary>
	/// The third argument names ITrackerListenerInvoker as the wrapper the runtime uses for Java
	/// listeners that have no managed implementation.
	/// </summary>
	[global::Android.Runtime.Register ("com/moat/analytics/mobile/vng/TrackerListener", "", "Com.Moat.Analytics.Mobile.Vng.ITrackerListenerInvoker")]
	public interface ITrackerListener : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// Ljava/lang/String; in the signature maps to a plain C# string. The conversion happens in
		/// the invoker, in both directions.
		/// </summary>
		[global::Android.Runtime.Register ("onTrackingFailedToStart", "(Ljava/lang/String;)V", "GetOnTrackingFailedToStart_Ljava_lang_String_Handler:Com.Moat.Analytics.Mobile.Vng.ITrackerListenerInvoker, Zenteza")]
		void OnTrackingFailedToStart (string p0);

		[global::Android.Runtime.Register ("onTrackingStarted", "(Ljava/lang/String;)V", "GetOnTrackingStarted_Ljava_lang_String_Handler:Com.Moat.Analytics.Mobile.Vng.ITrackerListenerInvoker, Zenteza")]
		void OnTrackingStarted (string p0);

		[global::Android.Runtime.Register ("onTrackingStopped", "(Ljava/lang/String;)V", "GetOnTrackingStopped_Ljava_lang_String_Handler:Com.Moat.Analytics.Mobile.Vng.ITrackerListenerInvoker, Zenteza")]
		void OnTrackingStopped (string p0);

	}

	[global::Android.Runtime.Register ("com/moat/analytics/mobile/vng/TrackerListener", DoNotGenerateAcw=true)]
	internal class ITrackerListenerInvoker : global::Java.Lang.Object, ITrackerListener {
		/// <summary>
		/// Class reference resolved once and shared by Validate and ThresholdClass.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/moat/analytics/mobile/vng/TrackerListener");

		IntPtr class_ref;

		public static new ITrackerListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ITrackerListener> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException before the base constructor runs if the Java object does not
		/// implement the listener type.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.moat.analytics.mobile.vng.TrackerListener"));
			return handle;
		}

		protected override IntPtr ThresholdClass {
			get { return java_class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ITrackerListenerInvoker); }
		}

		/// <summary>
		/// Takes a per-instance global class reference that Dispose later releases.
		/// </summary>
		public ITrackerListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			class_ref = JNIEnv.NewGlobalRef (java_class_ref);
		}

		/// <summary>
		/// Deletes and zeroes the global reference, so repeated disposal is harmless, then lets the
		/// base class release the peer.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Delegate for Java calls to onTrackingFailedToStart, built lazily on the first request.
		/// </summary>
		static Delegate cb_onTrackingFailedToStart_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnTrackingFailedToStart_Ljava_lang_String_Handler ()
		{
			if (cb_onTrackingFailedToStart_Ljava_lang_String_ == null)
				cb_onTrackingFailedToStart_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnTrackingFailedToStart_Ljava_lang_String_);
			return cb_onTrackingFailedToStart_Ljava_lang_String_;
		}

		/// <summary>
		/// JNIEnv.GetString copies the Java string into a managed string. DoNotTransfer leaves the
		/// reference with the JNI frame, so nothing here deletes it.
		/// </summary>
		static void n_OnTrackingFailedToStart_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Moat.Analytics.Mobile.Vng.ITrackerListener __this = global::Java.Lang.Object.GetObject<global::Com.Moat.Analytics.Mobile.Vng.ITrackerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnTrackingFailedToStart (p0);
		}
#pragma warning restore 0169

		static IntPtr id_onTrackingFailedToStart_Ljava_lang_String_;
		/// <summary>
		/// NewString runs before the try block, so the finally clause only ever deletes a reference
		/// that was actually created.
		/// </summary>
		public unsafe void OnTrackingFailedToStart (string p0)
		{
			if (id_onTrackingFailedToStart_Ljava_lang_String_ == IntPtr.Zero)
				id_onTrackingFailedToStart_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onTrackingFailedToStart", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (Handle, id_onTrackingFailedToStart_Ljava_lang_String_, __args);
			} finally {
				// Frees the temporary string reference after the callback returns or throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_onTrackingStarted_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnTrackingStarted_Ljava_lang_String_Handler ()
		{
			if (cb_onTrackingStarted_Ljava_lang_String_ == null)
				cb_onTrackingStarted_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnTrackingStarted_Ljava_lang_String_);
			return cb_onTrackingStarted_Ljava_lang_String_;
		}

		/// <summary>
		/// Same conversion as the failed-to-start handler, forwarding to OnTrackingStarted.
		/// </summary>
		static void n_OnTrackingStarted_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Moat.Analytics.Mobile.Vng.ITrackerListener __this = global::Java.Lang.Object.GetObject<global::Com.Moat.Analytics.Mobile.Vng.ITrackerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnTrackingStarted (p0);
		}
#pragma warning restore 0169

		static IntPtr id_onTrackingStarted_Ljava_lang_String_;
		/// <summary>
		/// Same string handling as OnTrackingFailedToStart; only the cached method ID and the Java
		/// method name differ.
		/// </summary>
		public unsafe void OnTrackingStarted (string p0)
		{
			if (id_onTrackingStarted_Ljava_lang_String_ == IntPtr.Zero)
				id_onTrackingStarted_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onTrackingStarted", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (Handle, id_onTrackingStarted_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_onTrackingStopped_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnTrackingStopped_Ljava_lang_String_Handler ()
		{
			if (cb_onTrackingStopped_Ljava_lang_String_ == null)
				cb_onTrackingStopped_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnTrackingStopped_Ljava_lang_String_);
			return cb_onTrackingStopped_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java string into a managed string and forwards it to OnTrackingStopped.
		/// </summary>
		static void n_OnTrackingStopped_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Moat.Analytics.Mobile.Vng.ITrackerListener __this = global::Java.Lang.Object.GetObject<global::Com.Moat.Analytics.Mobile.Vng.ITrackerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnTrackingStopped (p0);
		}
#pragma warning restore 0169

		static IntPtr id_onTrackingStopped_Ljava_lang_String_;
		/// <summary>
		/// Resolves onTrackingStopped once, then converts and passes the string the same way as the
		/// two callbacks above.
		/// </summary>
		public unsafe void OnTrackingStopped (string p0)
		{
			if (id_onTrackingStopped_Ljava_lang_String_ == IntPtr.Zero)
				id_onTrackingStopped_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onTrackingStopped", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (Handle, id_onTrackingStopped_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
