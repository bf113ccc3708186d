/*
 * Mirrors the abstract Java class com.zenteza.warren.utility.PriorityRunnable, a Runnable that
 * also reports a nullable Integer priority, so managed subclasses can supply both. When Java calls
 * getPriority or run, the connector named in that member's Register attribute hands over a cached
 * delegate to n_GetPriority or n_Run. That delegate finds the managed peer for the Java receiver
 * and forwards to the abstract Priority or Run.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren.Utility {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.warren.utility']/class[@name='PriorityRunnable']"
	[global::Android.Runtime.Register ("com/zenteza/warren/utility/PriorityRunnable", DoNotGenerateAcw=true)]
	public abstract class PriorityRunnable : global::Java.Lang.Object, global::Java.Lang.IRunnable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/utility/PriorityRunnable", typeof (PriorityRunnable));

		internal static new IntPtr class_ref {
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

		protected PriorityRunnable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate cb_getPriority;
#pragma warning disable 0169
		static Delegate GetGetPriorityHandler ()
		{
			// The delegate is built on the first request and the same one is returned on every
			// later request.
			if (cb_getPriority == null)
				cb_getPriority = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPriority);
			return cb_getPriority;
		}

		static IntPtr n_GetPriority (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because native__this belongs to the calling Java frame, so the
			// peer lookup must not delete that reference.
			global::Com.Zenteza.Warren.Utility.PriorityRunnable __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Utility.PriorityRunnable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null Priority becomes IntPtr.Zero, which Java receives as a null Integer.
			// Otherwise a new local reference is returned to the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.Priority);
		}
#pragma warning restore 0169

		public abstract global::Java.Lang.Integer? Priority {
			[Register ("getPriority", "()Ljava/lang/Integer;", "GetGetPriorityHandler")] get;
		}

		static Delegate cb_run;
#pragma warning disable 0169
		static Delegate GetRunHandler ()
		{
			if (cb_run == null)
				cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
			return cb_run;
		}

		static void n_Run (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer again keeps the caller's reference to the receiver alive after the
			// lookup.
			global::Com.Zenteza.Warren.Utility.PriorityRunnable __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Utility.PriorityRunnable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Run ();
		}
#pragma warning restore 0169

		[Register ("run", "()V", "GetRunHandler")]
		public abstract void Run ();
	}
}
