/*
 * Wraps a Java Scheduler object so C# can schedule runnables, cancel them by name or cancel all,
 * and provides static callbacks for Java to reach a managed implementation. C#-side methods
 * resolve each Java method ID once against the object's runtime class. They build a JValue
 * argument array in the signature's order, call into Java and free any local strings they created.
 * Java-side callbacks wrap the incoming references without taking ownership and forward to the
 * managed members. The two schedule overloads are kept apart by their JNI signatures.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren.Utility {
	[global::Android.Runtime.Register ("com/zenteza/warren/utility/Scheduler", DoNotGenerateAcw=true)]
	internal class ISchedulerInvoker : global::Java.Lang.Object, global::Com.Zenteza.Warren.Utility.IScheduler {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/utility/Scheduler", typeof (ISchedulerInvoker));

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

		public static new global::Com.Zenteza.Warren.Utility.IScheduler? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Utility.IScheduler> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.zenteza.warren.utility.Scheduler"));
			return handle;
		}

		/// <summary>
		/// The class reference is freed and zeroed before the base releases the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Fails with InvalidCastException for non-Scheduler handles, then holds the runtime class
		/// globally for method lookups.
		/// </summary>
		public ISchedulerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_cancel_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetCancel_Ljava_lang_String_Handler ()
		{
			if (cb_cancel_Ljava_lang_String_ == null)
				cb_cancel_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Cancel_Ljava_lang_String_);
			return cb_cancel_Ljava_lang_String_;
		}

		static void n_Cancel_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zenteza.Warren.Utility.IScheduler __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Utility.IScheduler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetString copies the Java string into a managed string; DoNotTransfer leaves the
			// caller's local reference untouched.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Cancel (p0);
		}
#pragma warning restore 0169

		IntPtr id_cancel_Ljava_lang_String_;
		public unsafe void Cancel (string p0)
		{
			if (id_cancel_Ljava_lang_String_ == IntPtr.Zero)
				id_cancel_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "cancel", "(Ljava/lang/String;)V");
			// The name becomes a local Java string for the call and is deleted right after it
			// returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_cancel_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate? cb_cancelAll;
#pragma warning disable 0169
		static Delegate GetCancelAllHandler ()
		{
			if (cb_cancelAll == null)
				cb_cancelAll = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CancelAll);
			return cb_cancelAll;
		}

		/// <summary>
		/// cancelAll takes no arguments, so the callback needs only the environment and the Java
		/// this handle.
		/// </summary>
		static void n_CancelAll (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.Utility.IScheduler __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Utility.IScheduler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CancelAll ();
		}
#pragma warning restore 0169

		IntPtr id_cancelAll;
		public unsafe void CancelAll ()
		{
			if (id_cancelAll == IntPtr.Zero)
				id_cancelAll = JNIEnv.GetMethodID (class_ref, "cancelAll", "()V");
			// No argument array is built; the ()V method is called with the cached ID alone.
			JNIEnv.CallVoidMethod (Handle, id_cancelAll);
		}

		static Delegate? cb_schedule_Ljava_lang_Runnable_Ljava_lang_String_J;
#pragma warning disable 0169
		/// <summary>
		/// Java has two schedule overloads, so each gets its own callback and method ID, told apart
		/// by the JNI signature encoded in the field name.
		/// </summary>
		static Delegate GetSchedule_Ljava_lang_Runnable_Ljava_lang_String_JHandler ()
		{
			if (cb_schedule_Ljava_lang_Runnable_Ljava_lang_String_J == null)
				cb_schedule_Ljava_lang_Runnable_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, long>) n_Schedule_Ljava_lang_Runnable_Ljava_lang_String_J);
			return cb_schedule_Ljava_lang_Runnable_Ljava_lang_String_J;
		}

		static void n_Schedule_Ljava_lang_Runnable_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, long p2)
		{
			global::Com.Zenteza.Warren.Utility.IScheduler __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Utility.IScheduler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Runnable and the name arrive as Java references owned by the caller; the long
			// arrives as a plain value.
			global::Java.Lang.IRunnable p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Schedule (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_schedule_Ljava_lang_Runnable_Ljava_lang_String_J;
		public unsafe void Schedule (global::Java.Lang.IRunnable p0, string p1, long p2)
		{
			// Signature (Ljava/lang/Runnable;Ljava/lang/String;J)V fixes the argument order in
			// __args: Runnable, then String, then long.
			if (id_schedule_Ljava_lang_Runnable_Ljava_lang_String_J == IntPtr.Zero)
				id_schedule_Ljava_lang_Runnable_Ljava_lang_String_J = JNIEnv.GetMethodID (class_ref, "schedule", "(Ljava/lang/Runnable;Ljava/lang/String;J)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [3];
			// The Runnable is passed through its existing Java handle, so no reference is created
			// or freed for it; only the string needs cleanup.
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (Handle, id_schedule_Ljava_lang_Runnable_Ljava_lang_String_J, __args);
			// Deleting the local reference only releases this frame's hold; Java keeps the string
			// alive if it stored it.
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate? cb_schedule_Ljava_lang_Runnable_J;
#pragma warning disable 0169
		static Delegate GetSchedule_Ljava_lang_Runnable_JHandler ()
		{
			if (cb_schedule_Ljava_lang_Runnable_J == null)
				cb_schedule_Ljava_lang_Runnable_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long>) n_Schedule_Ljava_lang_Runnable_J);
			return cb_schedule_Ljava_lang_Runnable_J;
		}

		static void n_Schedule_Ljava_lang_Runnable_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
		{
			global::Com.Zenteza.Warren.Utility.IScheduler __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Utility.IScheduler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.IRunnable p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Schedule (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_schedule_Ljava_lang_Runnable_J;
		public unsafe void Schedule (global::Java.Lang.IRunnable p0, long p1)
		{
			// The two-argument overload has no string, so it allocates no local reference and
			// needs no cleanup after the call.
			if (id_schedule_Ljava_lang_Runnable_J == IntPtr.Zero)
				id_schedule_Ljava_lang_Runnable_J = JNIEnv.GetMethodID (class_ref, "schedule", "(Ljava/lang/Runnable;J)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_schedule_Ljava_lang_Runnable_J, __args);
		}
	}
}
