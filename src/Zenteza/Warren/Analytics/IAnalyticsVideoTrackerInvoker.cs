/*
 * Wraps a Java object implementing AnalyticsVideoTracker so managed code can call start,
 * onProgress, setPlayerVolume and stop on it. Static n_ callbacks carry Java calls the other way,
 * into a managed implementation. The constructor validates the Java type and keeps a global
 * reference to the runtime class. Each outgoing method looks up its own method ID from that class
 * on first use and stores it in an instance field. Dispose frees the class reference before the
 * base releases the object handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren.Analytics {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.warren.analytics']/interface[@name='AnalyticsVideoTracker']"
	[global::Android.Runtime.Register ("com/zenteza/warren/analytics/AnalyticsVideoTracker", DoNotGenerateAcw=true)]
	internal class IAnalyticsVideoTrackerInvoker : global::Java.Lang.Object, IAnalyticsVideoTracker {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/analytics/AnalyticsVideoTracker", typeof (IAnalyticsVideoTrackerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the object's own runtime class rather than the static interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static new IAnalyticsVideoTracker? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IAnalyticsVideoTracker> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A handle whose object is not an AnalyticsVideoTracker is rejected here with
			// InvalidCastException, naming the actual Java class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.zenteza.warren.analytics.AnalyticsVideoTracker"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAnalyticsVideoTrackerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// A global reference keeps the class valid for every later GetMethodID call. The local
			// one is deleted right away to free its slot in the frame.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onProgress_I;
#pragma warning disable 0169
		static Delegate GetOnProgress_IHandler ()
		{
			// Builds the wrapper delegate once and caches it in the static field, so every request
			// after the first returns that same delegate.
			if (cb_onProgress_I == null)
				cb_onProgress_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnProgress_I);
			return cb_onProgress_I;
		}

		/// <summary>
		/// Serves a Java onProgress call: it finds the managed peer without taking ownership of the
		/// handle and passes the int straight to OnProgress.
		/// </summary>
		static void n_OnProgress_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Zenteza.Warren.Analytics.IAnalyticsVideoTracker __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Analytics.IAnalyticsVideoTracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnProgress (p0);
		}
#pragma warning restore 0169

		IntPtr id_onProgress_I;
		public unsafe void OnProgress (int p0)
		{
			// The ID is resolved once per wrapper with the JNI signature (I)V, one int and void
			// return, and then reused.
			if (id_onProgress_I == IntPtr.Zero)
				id_onProgress_I = JNIEnv.GetMethodID (class_ref, "onProgress", "(I)V");
			// A single JValue on the stack carries the int. The pointer is valid only until this
			// method returns.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onProgress_I, __args);
		}

		static Delegate? cb_setPlayerVolume_Z;
#pragma warning disable 0169
		static Delegate GetSetPlayerVolume_ZHandler ()
		{
			if (cb_setPlayerVolume_Z == null)
				cb_setPlayerVolume_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetPlayerVolume_Z);
			return cb_setPlayerVolume_Z;
		}

		static void n_SetPlayerVolume_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Zenteza.Warren.Analytics.IAnalyticsVideoTracker __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Analytics.IAnalyticsVideoTracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The JNI boolean arrives already marshalled to a bool and is passed on unchanged.
			__this.SetPlayerVolume (p0);
		}
#pragma warning restore 0169

		IntPtr id_setPlayerVolume_Z;
		/// <summary>
		/// Same pattern as OnProgress, but with the signature (Z)V, so the bool is packed as a JNI
		/// boolean.
		/// </summary>
		public unsafe void SetPlayerVolume (bool p0)
		{
			if (id_setPlayerVolume_Z == IntPtr.Zero)
				id_setPlayerVolume_Z = JNIEnv.GetMethodID (class_ref, "setPlayerVolume", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setPlayerVolume_Z, __args);
		}

		static Delegate? cb_start_I;
#pragma warning disable 0169
		static Delegate GetStart_IHandler ()
		{
			if (cb_start_I == null)
				cb_start_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_Start_I);
			return cb_start_I;
		}

		static void n_Start_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Zenteza.Warren.Analytics.IAnalyticsVideoTracker __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Analytics.IAnalyticsVideoTracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Start (p0);
		}
#pragma warning restore 0169

		IntPtr id_start_I;
		/// <summary>
		/// Resolves start with signature (I)V on first call and forwards the int unchanged.
		/// </summary>
		public unsafe void Start (int p0)
		{
			if (id_start_I == IntPtr.Zero)
				id_start_I = JNIEnv.GetMethodID (class_ref, "start", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_start_I, __args);
		}

		static Delegate? cb_stop;
#pragma warning disable 0169
		static Delegate GetStopHandler ()
		{
			if (cb_stop == null)
				cb_stop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Stop);
			return cb_stop;
		}

		static void n_Stop (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.Analytics.IAnalyticsVideoTracker __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Analytics.IAnalyticsVideoTracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Stop ();
		}
#pragma warning restore 0169

		IntPtr id_stop;
		public unsafe void Stop ()
		{
			if (id_stop == IntPtr.Zero)
				id_stop = JNIEnv.GetMethodID (class_ref, "stop", "()V");
			// stop takes no arguments, so the call passes no argument array.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_stop);
		}

	}
}
