/*
 * Wraps the Java JobRunnable class, a PriorityRunnable built from a JobInfo, a job creator, a job
 * runner and a thread-priority helper. The constructor passes all four to the Java constructor in
 * signature order, while Priority and Run call the matching Java methods through JNI. Static n_
 * handlers, named in the Register attributes, let Java call managed overrides of these two
 * members. Both members override the PriorityRunnable versions, so code that holds this object as
 * the base type reaches these bindings.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Zenteza.Warren.Tasks;
using Com.Zenteza.Warren.Tasks.Utility;
using Com.Zenteza.Warren.Utility;
using Java.Lang;


namespace Com.Zenteza.Warren.Tasks.Runnable {
	/// <java-name>
	/// com/zenteza/warren/tasks/runnable/JobRunnable
	/// </java-name>
	[global::Android.Runtime.Register ("com/zenteza/warren/tasks/runnable/JobRunnable", DoNotGenerateAcw=true)]
	public class JobRunnable : global::Com.Zenteza.Warren.Utility.PriorityRunnable {

		/// <summary>
		/// Table for the JobRunnable Java class; the JniPeerMembers override returns it instead of
		/// the base class's table, so the calls below name methods on this class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/tasks/runnable/JobRunnable", typeof (JobRunnable));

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
		/// Wraps an existing Java JobRunnable reference without running any Java constructor.
		/// </summary>
		protected JobRunnable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Lcom/zenteza/warren/tasks/JobInfo;Lcom/zenteza/warren/tasks/JobCreator;Lcom/zenteza/warren/tasks/JobRunner;Lcom/zenteza/warren/tasks/utility/ThreadPriorityHelper;)V", "")]
		public unsafe JobRunnable (global::Com.Zenteza.Warren.Tasks.JobInfo? jobInfo, global::Com.Zenteza.Warren.Tasks.IJobCreator? jobCreator, global::Com.Zenteza.Warren.Tasks.IJobRunner? jobRunner, global::Com.Zenteza.Warren.Tasks.Utility.IThreadPriorityHelper? threadPriorityHelper) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object already exists for this peer, so no second Java
			// instance is created.
			if (Handle != IntPtr.Zero)
				return;

			// Four slots in the order of the Java constructor signature: info, creator, runner,
			// priority helper.
			var __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (jobInfo);
			// The creator and runner interfaces are cast to Java.Lang.Object to get their raw
			// handles, so implementations passed here must derive from it; a null argument becomes
			// a null reference.
			__args [1] = new JniArgumentValue (((global::Java.Lang.Object) jobCreator)?.Handle ?? IntPtr.Zero);
			__args [2] = new JniArgumentValue (((global::Java.Lang.Object) jobRunner)?.Handle ?? IntPtr.Zero);
			__args [3] = new JniArgumentValue (threadPriorityHelper);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/zenteza/warren/tasks/JobInfo;Lcom/zenteza/warren/tasks/JobCreator;Lcom/zenteza/warren/tasks/JobRunner;Lcom/zenteza/warren/tasks/utility/ThreadPriorityHelper;)V", GetType (), __args);
			// The handle is set between the start and finish steps, so the wrapper is bound before
			// construction completes.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/zenteza/warren/tasks/JobInfo;Lcom/zenteza/warren/tasks/JobCreator;Lcom/zenteza/warren/tasks/JobRunner;Lcom/zenteza/warren/tasks/utility/ThreadPriorityHelper;)V", this, __args);
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of getPriority, created on first request and then
		/// reused.
		/// </summary>
		static Delegate cb_getPriority;
#pragma warning disable 0169
		static Delegate GetGetPriorityHandler ()
		{
			if (cb_getPriority == null)
				cb_getPriority = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPriority);
			return cb_getPriority;
		}

		/// <summary>
		/// Reads Priority on the managed peer, so an override in a subclass decides the value, and
		/// gives Java a fresh local reference to the Integer.
		/// </summary>
		static IntPtr n_GetPriority (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.Tasks.Runnable.JobRunnable __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Tasks.Runnable.JobRunnable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Priority);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns a boxed java.lang.Integer rather than an int, so the result can be null as well
		/// as any int value.
		/// </summary>
		public override unsafe global::Java.Lang.Integer? Priority {
			[global::Android.Runtime.Register ("getPriority", "()Ljava/lang/Integer;", "GetGetPriorityHandler")]
			get {
				// The Integer wrapper takes ownership of the returned local reference; a null Java
				// result produces null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getPriority.()Ljava/lang/Integer;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_run;
#pragma warning disable 0169
		static Delegate GetRunHandler ()
		{
			if (cb_run == null)
				cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
			return cb_run;
		}

		/// <summary>
		/// Java reaches a managed override of run through here; the peer is found without taking
		/// ownership of the Java this.
		/// </summary>
		static void n_Run (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.Tasks.Runnable.JobRunnable __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Tasks.Runnable.JobRunnable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Run ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("run", "()V", "GetRunHandler")]
		public override unsafe void Run ()
		{
			// Calls the Java run method with no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("run.()V", this, null);
		}

	}
}
