/*
 * Wraps a Java SizeProvider so managed code can read its getTargetSize as the TargetSize property,
 * and lets Java read TargetSize from a managed implementation through n_GetTargetSize.
 * Construction validates the handle and pins the object's runtime class in class_ref, which the
 * property uses to find and cache its method ID.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren {
	[global::Android.Runtime.Register ("com/zenteza/warren/SizeProvider", DoNotGenerateAcw=true)]
	internal class ISizeProviderInvoker : global::Java.Lang.Object, global::Com.Zenteza.Warren.ISizeProvider {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/SizeProvider", typeof (ISizeProviderInvoker));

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

		/// <summary>
		/// Per-instance global reference to the wrapped object's runtime class; Dispose deletes it
		/// and sets it back to zero.
		/// </summary>
		IntPtr class_ref;

		public static new global::Com.Zenteza.Warren.ISizeProvider? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.ISizeProvider> (handle, transfer);
		}

		/// <summary>
		/// The handle's object must be an instance of the interface class in java_class_ref;
		/// otherwise InvalidCastException is thrown before the base constructor takes the handle.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.zenteza.warren.SizeProvider"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ISizeProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_getTargetSize;
#pragma warning disable 0169
		static Delegate GetGetTargetSizeHandler ()
		{
			// Creates the delegate lazily; a Func returning long matches the Java long return.
			if (cb_getTargetSize == null)
				cb_getTargetSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetTargetSize);
			return cb_getTargetSize;
		}

		/// <summary>
		/// Resolves the managed implementation without taking ownership of the Java reference and
		/// returns its TargetSize as the Java long result.
		/// </summary>
		static long n_GetTargetSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.ISizeProvider __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.ISizeProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.TargetSize;
		}
#pragma warning restore 0169

		IntPtr id_getTargetSize;
		public unsafe long TargetSize {
			get {
				// "()J" means no arguments and a long return; the ID is looked up on the first
				// read only and then cached per instance.
				if (id_getTargetSize == IntPtr.Zero)
					id_getTargetSize = JNIEnv.GetMethodID (class_ref, "getTargetSize", "()J");
				return JNIEnv.CallLongMethod (Handle, id_getTargetSize);
			}
		}
	}
}
