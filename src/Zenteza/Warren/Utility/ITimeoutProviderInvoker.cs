/*
 * Wraps a Java TimeoutProvider object so C# can read its timeout, and supplies the static callback
 * through which Java reads the timeout of a managed implementation. The constructor validates the
 * handle and keeps a global reference to the object's class. The Timeout getter uses that
 * reference to look up its Java method once, and Dispose releases it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren.Utility {
	[global::Android.Runtime.Register ("com/zenteza/warren/utility/TimeoutProvider", DoNotGenerateAcw=true)]
	internal class ITimeoutProviderInvoker : global::Java.Lang.Object, global::Com.Zenteza.Warren.Utility.ITimeoutProvider {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/utility/TimeoutProvider", typeof (ITimeoutProviderInvoker));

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

		public static new global::Com.Zenteza.Warren.Utility.ITimeoutProvider? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Utility.ITimeoutProvider> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.zenteza.warren.utility.TimeoutProvider"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The runtime class is promoted to a global reference because the local one would not
		/// outlive this call.
		/// </summary>
		public ITimeoutProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_getTimeout;
#pragma warning disable 0169
		static Delegate GetGetTimeoutHandler ()
		{
			if (cb_getTimeout == null)
				cb_getTimeout = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetTimeout);
			return cb_getTimeout;
		}

		/// <summary>
		/// Returns the managed implementation's Timeout straight to Java; a primitive long needs no
		/// reference conversion.
		/// </summary>
		static long n_GetTimeout (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.Utility.ITimeoutProvider __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Utility.ITimeoutProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Timeout;
		}
#pragma warning restore 0169

		IntPtr id_getTimeout;
		public unsafe long Timeout {
			get {
				// Looked up once via the ()J signature, whose J return type is a Java long.
				if (id_getTimeout == IntPtr.Zero)
					id_getTimeout = JNIEnv.GetMethodID (class_ref, "getTimeout", "()J");
				// A primitive result comes back by value, so, unlike the executor getters, there
				// is no local reference to take over or delete.
				return JNIEnv.CallLongMethod (Handle, id_getTimeout);
			}
		}
	}
}
