/*
 * Lets managed code call execute on a Java object that implements JobRunner, and supplies the
 * static callback Java uses when it calls execute on a managed implementation. The constructor
 * checks that the handle's object is a JobRunner, then pins that object's runtime class as a
 * global reference. Execute looks up its JNI method ID against that class on first use and caches
 * it. Dispose deletes the global class reference before the base releases the object handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren.Tasks {
	[global::Android.Runtime.Register ("com/zenteza/warren/tasks/JobRunner", DoNotGenerateAcw=true)]
	internal class IJobRunnerInvoker : global::Java.Lang.Object, global::Com.Zenteza.Warren.Tasks.IJobRunner {
		/// <summary>
		/// Peer-member table keyed by the JNI class name. Both java_class_ref and the instance
		/// check in Validate read the interface class from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/tasks/JobRunner", typeof (IJobRunnerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the object's concrete class captured in the constructor, not the interface
		/// class, so method lookups use the class the object really has.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static new global::Com.Zenteza.Warren.Tasks.IJobRunner? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Tasks.IJobRunner> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument list. A handle whose object is not a JobRunner
		/// therefore throws InvalidCastException, naming the actual Java class, before any peer is
		/// created.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.zenteza.warren.tasks.JobRunner"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The guard stops a second Dispose from deleting the same global reference twice.
			// Zeroing the field afterwards turns later calls into no-ops.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IJobRunnerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which lasts only for the current native
			// frame. It is promoted to a global reference and the local one is freed straight
			// away.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_execute_Lcom_zenteza_warren_tasks_JobInfo_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the JNI-callable delegate around n_Execute once and caches it in the static
		/// field; later calls return the same instance.
		/// </summary>
		static Delegate GetExecute_Lcom_zenteza_warren_tasks_JobInfo_Handler ()
		{
			if (cb_execute_Lcom_zenteza_warren_tasks_JobInfo_ == null)
				cb_execute_Lcom_zenteza_warren_tasks_JobInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Execute_Lcom_zenteza_warren_tasks_JobInfo_);
			return cb_execute_Lcom_zenteza_warren_tasks_JobInfo_;
		}

		/// <summary>
		/// Entry point when Java calls execute on a managed implementer. It resolves both handles
		/// to managed peers without taking ownership of them, then forwards the call.
		/// </summary>
		static void n_Execute_Lcom_zenteza_warren_tasks_JobInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_info)
		{
			global::Com.Zenteza.Warren.Tasks.IJobRunner __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Tasks.IJobRunner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Zenteza.Warren.Tasks.JobInfo info = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Tasks.JobInfo> (native_info, JniHandleOwnership.DoNotTransfer);
			__this.Execute (info);
		}
#pragma warning restore 0169

		IntPtr id_execute_Lcom_zenteza_warren_tasks_JobInfo_;
		public unsafe void Execute (global::Com.Zenteza.Warren.Tasks.JobInfo info)
		{
			// The method ID is resolved lazily per instance against class_ref and reused
			// afterwards; zero means it has not been looked up yet.
			if (id_execute_Lcom_zenteza_warren_tasks_JobInfo_ == IntPtr.Zero)
				id_execute_Lcom_zenteza_warren_tasks_JobInfo_ = JNIEnv.GetMethodID (class_ref, "execute", "(Lcom/zenteza/warren/tasks/JobInfo;)V");
			// One-slot argument array on the stack. The JValue carries the JobInfo's handle to the
			// void call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (info);
			JNIEnv.CallVoidMethod (Handle, id_execute_Lcom_zenteza_warren_tasks_JobInfo_, __args);
		}
	}
}
