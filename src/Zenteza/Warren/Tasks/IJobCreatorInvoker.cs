/*
 * Wraps a Java job-creator object so managed code can call create with a tag and receive an IJob
 * peer, and lets Java call a managed IJobCreator through n_Create. The order is: validate the
 * handle, pin the concrete class as a global reference, look up the method ID on first use, and
 * release the reference in Dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren.Tasks {
	[global::Android.Runtime.Register ("com/zenteza/warren/tasks/JobCreator", DoNotGenerateAcw=true)]
	internal class IJobCreatorInvoker : global::Java.Lang.Object, global::Com.Zenteza.Warren.Tasks.IJobCreator {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/tasks/JobCreator", typeof (IJobCreatorInvoker));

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

		public static new global::Com.Zenteza.Warren.Tasks.IJobCreator? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Tasks.IJobCreator> (handle, transfer);
		}

		/// <summary>
		/// Rejects, with InvalidCastException, any handle that is not a job-creator instance,
		/// before the base constructor stores it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.zenteza.warren.tasks.JobCreator"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Frees the global class reference only once, because the field is zeroed right after.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IJobCreatorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to global for class_ref, then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_create_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetCreate_Ljava_lang_String_Handler ()
		{
			if (cb_create_Ljava_lang_String_ == null)
				cb_create_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Create_Ljava_lang_String_);
			return cb_create_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the tag into a managed string, calls the managed Create, and returns the
		/// resulting job as a new local reference.
		/// </summary>
		static IntPtr n_Create_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tag)
		{
			global::Com.Zenteza.Warren.Tasks.IJobCreator __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Tasks.IJobCreator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string tag = JNIEnv.GetString (native_tag, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Create (tag));
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID, zero until the first Create call.
		/// </summary>
		IntPtr id_create_Ljava_lang_String_;
		public unsafe global::Com.Zenteza.Warren.Tasks.IJob Create (string tag)
		{
			if (id_create_Ljava_lang_String_ == IntPtr.Zero)
				id_create_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "create", "(Ljava/lang/String;)Lcom/zenteza/warren/tasks/Job;");
			// Temporary JNI string, deleted once the call has returned and the result is wrapped.
			IntPtr native_tag = JNIEnv.NewString (tag);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_tag);
			// TransferLocalRef gives the returned reference to the new IJob peer, so only the tag
			// string is deleted afterwards.
			var __ret = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Tasks.IJob> (JNIEnv.CallObjectMethod (Handle, id_create_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_tag);
			return __ret;
		}
	}
}
