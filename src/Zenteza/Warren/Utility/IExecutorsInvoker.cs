/*
 * Wraps a Java Executors object so C# can read its six executor services, and provides static
 * callbacks through which Java reads them from a managed implementation. Each C#-side getter looks
 * up its Java method ID on first use, against the class reference taken in the constructor. It
 * then calls the method and wraps the returned local reference. Each Java-side callback recovers
 * the managed object, reads the matching property and hands Java a new local reference. All six
 * pairs follow the same pattern and differ only in the Java method name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren.Utility {
	[global::Android.Runtime.Register ("com/zenteza/warren/utility/Executors", DoNotGenerateAcw=true)]
	internal class IExecutorsInvoker : global::Java.Lang.Object, global::Com.Zenteza.Warren.Utility.IExecutors {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/utility/Executors", typeof (IExecutorsInvoker));

		/// <summary>
		/// The interface class from the member table; only Validate uses it, while every method-ID
		/// lookup uses the per-object class_ref.
		/// </summary>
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

		public static new global::Com.Zenteza.Warren.Utility.IExecutors? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Utility.IExecutors> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.zenteza.warren.utility.Executors"));
			return handle;
		}

		/// <summary>
		/// Clears class_ref after freeing it, so a repeated Dispose does not delete the global
		/// reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate rejects a handle that is not an Executors instance before the base constructor
		/// runs. The runtime class is then kept as a global reference and its local copy freed.
		/// </summary>
		public IExecutorsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_getApiExecutor;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for getApiExecutor once and caches it in a static field, so later
		/// requests reuse the same wrapper around n_GetApiExecutor.
		/// </summary>
		static Delegate GetGetApiExecutorHandler ()
		{
			if (cb_getApiExecutor == null)
				cb_getApiExecutor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetApiExecutor);
			return cb_getApiExecutor;
		}

		static IntPtr n_GetApiExecutor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.Utility.IExecutors __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Utility.IExecutors> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle gives Java a new local reference to the executor's peer, which the
			// Java caller owns once the callback returns.
			return JNIEnv.ToLocalJniHandle (__this.ApiExecutor);
		}
#pragma warning restore 0169

		IntPtr id_getApiExecutor;
		public unsafe global::Java.Util.Concurrent.IExecutorService ApiExecutor {
			get {
				// Method IDs are per-instance fields filled on first access, so each invoker pays
				// the lookup once per getter.
				if (id_getApiExecutor == IntPtr.Zero)
					id_getApiExecutor = JNIEnv.GetMethodID (class_ref, "getApiExecutor", "()Ljava/util/concurrent/ExecutorService;");
				// CallObjectMethod returns a local reference; TransferLocalRef lets GetObject take
				// it over, so no separate DeleteLocalRef is needed.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IExecutorService> (JNIEnv.CallObjectMethod (Handle, id_getApiExecutor), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getBackgroundExecutor;
#pragma warning disable 0169
		static Delegate GetGetBackgroundExecutorHandler ()
		{
			if (cb_getBackgroundExecutor == null)
				cb_getBackgroundExecutor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBackgroundExecutor);
			return cb_getBackgroundExecutor;
		}

		/// <summary>
		/// Java-to-managed path for getBackgroundExecutor: recover the managed IExecutors from the
		/// Java this handle without taking ownership, read the property and return a local
		/// reference.
		/// </summary>
		static IntPtr n_GetBackgroundExecutor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.Utility.IExecutors __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Utility.IExecutors> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.BackgroundExecutor);
		}
#pragma warning restore 0169

		IntPtr id_getBackgroundExecutor;
		public unsafe global::Java.Util.Concurrent.IExecutorService BackgroundExecutor {
			get {
				if (id_getBackgroundExecutor == IntPtr.Zero)
					id_getBackgroundExecutor = JNIEnv.GetMethodID (class_ref, "getBackgroundExecutor", "()Ljava/util/concurrent/ExecutorService;");
				// Every read calls getBackgroundExecutor in Java again; the result is not cached
				// on the managed side.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IExecutorService> (JNIEnv.CallObjectMethod (Handle, id_getBackgroundExecutor), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getIOExecutor;
#pragma warning disable 0169
		static Delegate GetGetIOExecutorHandler ()
		{
			if (cb_getIOExecutor == null)
				cb_getIOExecutor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIOExecutor);
			return cb_getIOExecutor;
		}

		static IntPtr n_GetIOExecutor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.Utility.IExecutors __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Utility.IExecutors> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.IOExecutor);
		}
#pragma warning restore 0169

		IntPtr id_getIOExecutor;
		public unsafe global::Java.Util.Concurrent.IExecutorService IOExecutor {
			get {
				// All six getters use the signature ()Ljava/util/concurrent/ExecutorService; and
				// differ only in the Java method name.
				if (id_getIOExecutor == IntPtr.Zero)
					id_getIOExecutor = JNIEnv.GetMethodID (class_ref, "getIOExecutor", "()Ljava/util/concurrent/ExecutorService;");
				return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IExecutorService> (JNIEnv.CallObjectMethod (Handle, id_getIOExecutor), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getJobExecutor;
#pragma warning disable 0169
		static Delegate GetGetJobExecutorHandler ()
		{
			if (cb_getJobExecutor == null)
				cb_getJobExecutor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetJobExecutor);
			return cb_getJobExecutor;
		}

		static IntPtr n_GetJobExecutor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.Utility.IExecutors __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Utility.IExecutors> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// JobExecutor is read from the managed implementation on every Java call, with no
			// caching in between.
			return JNIEnv.ToLocalJniHandle (__this.JobExecutor);
		}
#pragma warning restore 0169

		IntPtr id_getJobExecutor;
		public unsafe global::Java.Util.Concurrent.IExecutorService JobExecutor {
			get {
				if (id_getJobExecutor == IntPtr.Zero)
					id_getJobExecutor = JNIEnv.GetMethodID (class_ref, "getJobExecutor", "()Ljava/util/concurrent/ExecutorService;");
				return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IExecutorService> (JNIEnv.CallObjectMethod (Handle, id_getJobExecutor), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getLoggerExecutor;
#pragma warning disable 0169
		static Delegate GetGetLoggerExecutorHandler ()
		{
			if (cb_getLoggerExecutor == null)
				cb_getLoggerExecutor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLoggerExecutor);
			return cb_getLoggerExecutor;
		}

		static IntPtr n_GetLoggerExecutor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.Utility.IExecutors __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Utility.IExecutors> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.LoggerExecutor);
		}
#pragma warning restore 0169

		IntPtr id_getLoggerExecutor;
		public unsafe global::Java.Util.Concurrent.IExecutorService LoggerExecutor {
			get {
				if (id_getLoggerExecutor == IntPtr.Zero)
					id_getLoggerExecutor = JNIEnv.GetMethodID (class_ref, "getLoggerExecutor", "()Ljava/util/concurrent/ExecutorService;");
				// Same ownership rule as the other getters: the local reference from the call
				// passes to the returned wrapper.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IExecutorService> (JNIEnv.CallObjectMethod (Handle, id_getLoggerExecutor), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getUIExecutor;
#pragma warning disable 0169
		static Delegate GetGetUIExecutorHandler ()
		{
			if (cb_getUIExecutor == null)
				cb_getUIExecutor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUIExecutor);
			return cb_getUIExecutor;
		}

		static IntPtr n_GetUIExecutor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.Utility.IExecutors __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Utility.IExecutors> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.UIExecutor);
		}
#pragma warning restore 0169

		IntPtr id_getUIExecutor;
		/// <summary>
		/// Read only before Dispose, since the lookup uses class_ref and the call uses Handle, and
		/// both are cleared when the invoker is disposed.
		/// </summary>
		public unsafe global::Java.Util.Concurrent.IExecutorService UIExecutor {
			get {
				if (id_getUIExecutor == IntPtr.Zero)
					id_getUIExecutor = JNIEnv.GetMethodID (class_ref, "getUIExecutor", "()Ljava/util/concurrent/ExecutorService;");
				return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IExecutorService> (JNIEnv.CallObjectMethod (Handle, id_getUIExecutor), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
