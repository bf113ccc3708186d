/*
 * Bridges a Java job object's onRunJob, which takes a Bundle and a JobRunner and returns an int,
 * between managed and Java code. Managed calls go through OnRunJob, which resolves the method ID
 * on first use and returns the Java int unchanged. Java calls into a managed IJob arrive at
 * n_OnRunJob, which wraps both arguments without taking ownership and returns the managed int
 * directly, since a primitive needs no reference conversion.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren.Tasks {
	[global::Android.Runtime.Register ("com/zenteza/warren/tasks/Job", DoNotGenerateAcw=true)]
	internal class IJobInvoker : global::Java.Lang.Object, global::Com.Zenteza.Warren.Tasks.IJob {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/tasks/Job", typeof (IJobInvoker));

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

		public static new global::Com.Zenteza.Warren.Tasks.IJob? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Tasks.IJob> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Throws InvalidCastException when the handle is not a job instance; the check runs
			// inside the base-constructor call.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.zenteza.warren.tasks.Job"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing the field after DeleteGlobalRef keeps a repeated Dispose from freeing it
			// twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IJobInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class reference is held as a global reference so it stays valid for later
			// method-ID lookups.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate cache for onRunJob; its delegate type ends in int because the Java method
		/// returns a primitive.
		/// </summary>
		static Delegate? cb_onRunJob_Landroid_os_Bundle_Lcom_zenteza_warren_tasks_JobRunner_;
#pragma warning disable 0169
		static Delegate GetOnRunJob_Landroid_os_Bundle_Lcom_zenteza_warren_tasks_JobRunner_Handler ()
		{
			if (cb_onRunJob_Landroid_os_Bundle_Lcom_zenteza_warren_tasks_JobRunner_ == null)
				cb_onRunJob_Landroid_os_Bundle_Lcom_zenteza_warren_tasks_JobRunner_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_OnRunJob_Landroid_os_Bundle_Lcom_zenteza_warren_tasks_JobRunner_);
			return cb_onRunJob_Landroid_os_Bundle_Lcom_zenteza_warren_tasks_JobRunner_;
		}

		/// <summary>
		/// DoNotTransfer leaves the Bundle and JobRunner handles owned by the Java caller.
		/// </summary>
		static int n_OnRunJob_Landroid_os_Bundle_Lcom_zenteza_warren_tasks_JobRunner_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bundle, IntPtr native_jobRunner)
		{
			global::Com.Zenteza.Warren.Tasks.IJob __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Tasks.IJob> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.OS.Bundle bundle = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_bundle, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenteza.Warren.Tasks.IJobRunner jobRunner = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Tasks.IJobRunner> (native_jobRunner, JniHandleOwnership.DoNotTransfer);
			return __this.OnRunJob (bundle, jobRunner);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID, filled on the first OnRunJob call.
		/// </summary>
		IntPtr id_onRunJob_Landroid_os_Bundle_Lcom_zenteza_warren_tasks_JobRunner_;
		public unsafe int OnRunJob (global::Android.OS.Bundle bundle, global::Com.Zenteza.Warren.Tasks.IJobRunner jobRunner)
		{
			if (id_onRunJob_Landroid_os_Bundle_Lcom_zenteza_warren_tasks_JobRunner_ == IntPtr.Zero)
				id_onRunJob_Landroid_os_Bundle_Lcom_zenteza_warren_tasks_JobRunner_ = JNIEnv.GetMethodID (class_ref, "onRunJob", "(Landroid/os/Bundle;Lcom/zenteza/warren/tasks/JobRunner;)I");
			// Two slots in signature order, bundle then jobRunner.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (bundle);
			__args [1] = new JValue (jobRunner);
			// CallIntMethod returns the Java int as is, with no reference to release.
			return JNIEnv.CallIntMethod (Handle, id_onRunJob_Landroid_os_Bundle_Lcom_zenteza_warren_tasks_JobRunner_, __args);
		}
	}
}
