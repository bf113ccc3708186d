/*
 * Binds the Java ThreadPriorityHelper interface, whose makeAndroidThreadPriority takes a JobInfo
 * and returns an int, along with the JobRunnerThreadPriorityHelper class that implements it. The
 * invoker wraps any Java object implementing the interface and calls the method through a raw
 * method ID looked up from that object's own class. The class calls the same method through its
 * static peer-member table. Each type has a static handler, named by the Register attributes, that
 * Java uses to reach a managed implementation, and each passes the JobInfo peer straight through.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren.Tasks.Utility {
	[global::Android.Runtime.Register ("com/zenteza/warren/tasks/utility/ThreadPriorityHelper", DoNotGenerateAcw=true)]
	internal class IThreadPriorityHelperInvoker : global::Java.Lang.Object, IThreadPriorityHelper {

		/// <summary>
		/// The JniPeerMembers override returns this table for the interface; Validate and
		/// java_class_ref resolve the interface class through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/tasks/utility/ThreadPriorityHelper", typeof (IThreadPriorityHelperInvoker));

		/// <summary>
		/// Global reference to the wrapped object's own Java class, used to look up the method ID;
		/// it is set in the constructor and released in Dispose.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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

		public static IThreadPriorityHelper GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IThreadPriorityHelper> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor adopts the handle; a handle that does not implement
		/// ThreadPriorityHelper throws InvalidCastException naming both types.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.zenteza.warren.tasks.utility.ThreadPriorityHelper"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The class global reference is deleted once and zeroed, so a second Dispose leaves it
			// alone.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IThreadPriorityHelperInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one that stays valid across calls,
			// and the local reference is then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_makeAndroidThreadPriority_Lcom_zenteza_warren_tasks_JobInfo_;
#pragma warning disable 0169
		static Delegate GetMakeAndroidThreadPriority_Lcom_zenteza_warren_tasks_JobInfo_Handler ()
		{
			if (cb_makeAndroidThreadPriority_Lcom_zenteza_warren_tasks_JobInfo_ == null)
				cb_makeAndroidThreadPriority_Lcom_zenteza_warren_tasks_JobInfo_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_MakeAndroidThreadPriority_Lcom_zenteza_warren_tasks_JobInfo_);
			return cb_makeAndroidThreadPriority_Lcom_zenteza_warren_tasks_JobInfo_;
		}

		/// <summary>
		/// Java reaches a managed implementation of the interface through here: it finds the peer
		/// for the Java this and the JobInfo without taking ownership, then returns the int result.
		/// </summary>
		static int n_MakeAndroidThreadPriority_Lcom_zenteza_warren_tasks_JobInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zenteza.Warren.Tasks.Utility.IThreadPriorityHelper __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Tasks.Utility.IThreadPriorityHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenteza.Warren.Tasks.JobInfo? p0 = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Tasks.JobInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.MakeAndroidThreadPriority (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID cache; it stays zero until the first call looks it up from
		/// class_ref with the (JobInfo)int signature.
		/// </summary>
		IntPtr id_makeAndroidThreadPriority_Lcom_zenteza_warren_tasks_JobInfo_;
		public unsafe int MakeAndroidThreadPriority (global::Com.Zenteza.Warren.Tasks.JobInfo? p0)
		{
			if (id_makeAndroidThreadPriority_Lcom_zenteza_warren_tasks_JobInfo_ == IntPtr.Zero)
				id_makeAndroidThreadPriority_Lcom_zenteza_warren_tasks_JobInfo_ = JNIEnv.GetMethodID (class_ref, "makeAndroidThreadPriority", "(Lcom/zenteza/warren/tasks/JobInfo;)I");
			// One JValue slot holding the JobInfo peer; a null JobInfo is passed to Java as a null
			// reference.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallIntMethod (Handle, id_makeAndroidThreadPriority_Lcom_zenteza_warren_tasks_JobInfo_, __args);
		}

	}

	/// <summary>
	/// Wraps the Java JobRunnerThreadPriorityHelper class, which implements ThreadPriorityHelper,
	/// so it can be passed wherever IThreadPriorityHelper is expected, such as the JobRunnable
	/// constructor.
	/// </summary>
	[global::Android.Runtime.Register ("com/zenteza/warren/tasks/utility/JobRunnerThreadPriorityHelper", DoNotGenerateAcw=true)]
	public class JobRunnerThreadPriorityHelper : global::Java.Lang.Object, IThreadPriorityHelper {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/tasks/utility/JobRunnerThreadPriorityHelper", typeof (JobRunnerThreadPriorityHelper));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object of this class without running a Java constructor.
		/// </summary>
		protected JobRunnerThreadPriorityHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe JobRunnerThreadPriorityHelper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object already exists for this peer; otherwise the Java
			// object is created with the no-argument constructor, and the handle is set before the
			// finish step.
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// This cache is separate from the invoker's field of the same name, and each is built from
		/// its own n_ handler.
		/// </summary>
		static Delegate cb_makeAndroidThreadPriority_Lcom_zenteza_warren_tasks_JobInfo_;
#pragma warning disable 0169
		static Delegate GetMakeAndroidThreadPriority_Lcom_zenteza_warren_tasks_JobInfo_Handler ()
		{
			if (cb_makeAndroidThreadPriority_Lcom_zenteza_warren_tasks_JobInfo_ == null)
				cb_makeAndroidThreadPriority_Lcom_zenteza_warren_tasks_JobInfo_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_MakeAndroidThreadPriority_Lcom_zenteza_warren_tasks_JobInfo_);
			return cb_makeAndroidThreadPriority_Lcom_zenteza_warren_tasks_JobInfo_;
		}

		/// <summary>
		/// Finds the managed peer and JobInfo without taking ownership and calls the virtual
		/// MakeAndroidThreadPriority, so a managed subclass's override supplies the int returned to
		/// Java.
		/// </summary>
		static int n_MakeAndroidThreadPriority_Lcom_zenteza_warren_tasks_JobInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_jobInfo)
		{
			global::Com.Zenteza.Warren.Tasks.Utility.JobRunnerThreadPriorityHelper __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Tasks.Utility.JobRunnerThreadPriorityHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenteza.Warren.Tasks.JobInfo? jobInfo = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Tasks.JobInfo> (native_jobInfo, JniHandleOwnership.DoNotTransfer);
			return __this.MakeAndroidThreadPriority (jobInfo);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("makeAndroidThreadPriority", "(Lcom/zenteza/warren/tasks/JobInfo;)I", "GetMakeAndroidThreadPriority_Lcom_zenteza_warren_tasks_JobInfo_Handler")]
		public virtual unsafe int MakeAndroidThreadPriority (global::Com.Zenteza.Warren.Tasks.JobInfo? jobInfo)
		{
			// One slot holding the JobInfo peer, matching the (JobInfo)int signature; the int
			// result goes back to the caller unchanged.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (jobInfo);
			return _members.InstanceMethods.InvokeVirtualInt32Method ("makeAndroidThreadPriority.(Lcom/zenteza/warren/tasks/JobInfo;)I", this, __args);
		}

	}

}
