/*
 * Wraps a Java network Call so managed code can invoke Enqueue, which takes a Callback and returns
 * nothing, or Execute, which returns a Response. It also forwards Java calls of enqueue and
 * execute to a managed implementation. Both directions share one setup: the constructor validates
 * the handle and keeps a global reference to the object's class in class_ref. Each method uses
 * class_ref once to find its JNI method ID and then caches it. Dispose drops that reference before
 * the base class releases the instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren.Network {
	[global::Android.Runtime.Register ("com/zenteza/warren/network/Call", DoNotGenerateAcw=true)]
	internal class ICallInvoker : global::Java.Lang.Object, global::Com.Zenteza.Warren.Network.ICall {
		/// <summary>
		/// Static peer metadata for the Call interface; java_class_ref takes the interface class
		/// handle from it for Validate.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/network/Call", typeof (ICallInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns class_ref, so it is zero before the constructor sets it and after Dispose.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static new global::Com.Zenteza.Warren.Network.ICall? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Network.ICall> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.zenteza.warren.network.Call"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICallInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The handle was checked before the base constructor stored it; the class lookup then
			// uses the stored Handle.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_enqueue_Lcom_zenteza_warren_network_Callback_;
#pragma warning disable 0169
		static Delegate GetEnqueue_Lcom_zenteza_warren_network_Callback_Handler ()
		{
			if (cb_enqueue_Lcom_zenteza_warren_network_Callback_ == null)
				cb_enqueue_Lcom_zenteza_warren_network_Callback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Enqueue_Lcom_zenteza_warren_network_Callback_);
			return cb_enqueue_Lcom_zenteza_warren_network_Callback_;
		}

		/// <summary>
		/// Java-to-managed entry for enqueue: the Callback argument is wrapped without taking its
		/// reference, then passed to the managed Enqueue.
		/// </summary>
		static void n_Enqueue_Lcom_zenteza_warren_network_Callback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_callback)
		{
			global::Com.Zenteza.Warren.Network.ICall __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Network.ICall> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Zenteza.Warren.Network.ICallback callback = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Network.ICallback> (native_callback, JniHandleOwnership.DoNotTransfer);
			__this.Enqueue (callback);
		}
#pragma warning restore 0169

		IntPtr id_enqueue_Lcom_zenteza_warren_network_Callback_;
		public unsafe void Enqueue (global::Com.Zenteza.Warren.Network.ICallback callback)
		{
			// "(Lcom/zenteza/warren/network/Callback;)V" takes a Callback and returns nothing; the
			// ID is looked up on the first call only.
			if (id_enqueue_Lcom_zenteza_warren_network_Callback_ == IntPtr.Zero)
				id_enqueue_Lcom_zenteza_warren_network_Callback_ = JNIEnv.GetMethodID (class_ref, "enqueue", "(Lcom/zenteza/warren/network/Callback;)V");
			// One stack-allocated JValue slot carries the callback reference.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (callback);
			JNIEnv.CallVoidMethod (Handle, id_enqueue_Lcom_zenteza_warren_network_Callback_, __args);
		}

		static Delegate? cb_execute;
#pragma warning disable 0169
		static Delegate GetExecuteHandler ()
		{
			if (cb_execute == null)
				cb_execute = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Execute);
			return cb_execute;
		}

		/// <summary>
		/// Returns the managed Response as a new local reference, which JNI passes back to the Java
		/// caller.
		/// </summary>
		static IntPtr n_Execute (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.Network.ICall __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Network.ICall> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Execute ());
		}
#pragma warning restore 0169

		IntPtr id_execute;
		public unsafe global::Com.Zenteza.Warren.Network.Response Execute ()
		{
			if (id_execute == IntPtr.Zero)
				id_execute = JNIEnv.GetMethodID (class_ref, "execute", "()Lcom/zenteza/warren/network/Response;");
			// TransferLocalRef gives the returned local reference to the Response wrapper, which
			// then owns it.
			return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Network.Response> (JNIEnv.CallObjectMethod (Handle, id_execute), JniHandleOwnership.TransferLocalRef);
		}
	}
}
