/*
 * Gives managed code a typed view of a Java object that implements the OrientationDelegate
 * interface, forwarding SetOrientation's int to the Java setOrientation method. It also maps Java
 * calls to setOrientation onto a managed implementation. Construction checks the type and keeps a
 * global reference to the object's runtime class. The method ID is resolved against that class
 * once and then reused, and disposing drops the reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren.UI {
	[global::Android.Runtime.Register ("com/zenteza/warren/ui/OrientationDelegate", DoNotGenerateAcw=true)]
	internal class IOrientationDelegateInvoker : global::Java.Lang.Object, global::Com.Zenteza.Warren.UI.IOrientationDelegate {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/ui/OrientationDelegate", typeof (IOrientationDelegateInvoker));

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

		public static new global::Com.Zenteza.Warren.UI.IOrientationDelegate? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.IOrientationDelegate> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.zenteza.warren.ui.OrientationDelegate"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOrientationDelegateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that lives only as long as the current JNI
			// frame, so it is promoted to a global one kept until Dispose, and the local one is
			// released at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_setOrientation_I;
#pragma warning disable 0169
		static Delegate GetSetOrientation_IHandler ()
		{
			// Created on the first request and kept in the static field, so later calls return the
			// same wrapper around n_SetOrientation_I.
			if (cb_setOrientation_I == null)
				cb_setOrientation_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetOrientation_I);
			return cb_setOrientation_I;
		}

		static void n_SetOrientation_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// DoNotTransfer leaves the reference owned by the Java caller; only the managed peer
			// is looked up, and the int passes through unchanged.
			global::Com.Zenteza.Warren.UI.IOrientationDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.IOrientationDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetOrientation (p0);
		}
#pragma warning restore 0169

		IntPtr id_setOrientation_I;
		public unsafe void SetOrientation (int p0)
		{
			if (id_setOrientation_I == IntPtr.Zero)
				id_setOrientation_I = JNIEnv.GetMethodID (class_ref, "setOrientation", "(I)V");
			// One stack JValue holds the int, matching the signature "(I)V": a single int
			// parameter and no return value.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_setOrientation_I, __args);
		}
	}
}
