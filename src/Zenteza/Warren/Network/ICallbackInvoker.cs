/*
 * Wraps a Java object that implements the callback interface, so managed code can call its
 * onFailure and onResponse through JNI, and lets Java call managed implementations of the same
 * interface. The constructor first validates the handle. It then pins the object's runtime class
 * as a global reference, which ThresholdClass reports, every method-ID lookup uses and Dispose
 * releases. Outbound calls look up the Java method ID on first use per instance, pack the
 * arguments into a stack JValue array and invoke the method on Handle. Inbound, each static n_
 * method turns raw JNI handles into managed peers without taking ownership, then forwards to the
 * managed ICallback.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren.Network {
	[global::Android.Runtime.Register ("com/zenteza/warren/network/Callback", DoNotGenerateAcw=true)]
	internal class ICallbackInvoker : global::Java.Lang.Object, global::Com.Zenteza.Warren.Network.ICallback {
		/// <summary>
		/// Shared by every instance: it maps this managed type to the Java type name, and its
		/// JniPeerType supplies the interface class that Validate checks against.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/network/Callback", typeof (ICallbackInvoker));

		/// <summary>
		/// Interface class reference, used only for the instance check in Validate; it differs from
		/// class_ref, which holds the concrete class of the wrapped object.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the wrapped object's concrete class rather than the interface class, so
		/// threshold-based dispatch sees the real runtime type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference owned by this instance; set in the constructor and released in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Resolves a handle to its managed peer typed as ICallback; transfer states who owns the
		/// passed reference.
		/// </summary>
		public static new global::Com.Zenteza.Warren.Network.ICallback? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Network.ICallback> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument, so a handle that is not an instance of the
		/// interface throws InvalidCastException before the base constructor ever receives it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.zenteza.warren.network.Callback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The field is zeroed after the delete, so a second Dispose skips DeleteGlobalRef
			// instead of freeing the same reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only valid in the current JNI
			// frame; it is promoted to a global one so class_ref outlives this call, then the
			// local one is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for the inbound onFailure entry point; built once and shared by all
		/// instances.
		/// </summary>
		static Delegate? cb_onFailure_Lcom_zenteza_warren_network_Call_Ljava_lang_Throwable_;
#pragma warning disable 0169
		/// <summary>
		/// Wraps n_OnFailure with JNINativeWrapper.CreateDelegate on the first request and returns
		/// that same delegate on every later request.
		/// </summary>
		static Delegate GetOnFailure_Lcom_zenteza_warren_network_Call_Ljava_lang_Throwable_Handler ()
		{
			if (cb_onFailure_Lcom_zenteza_warren_network_Call_Ljava_lang_Throwable_ == null)
				cb_onFailure_Lcom_zenteza_warren_network_Call_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnFailure_Lcom_zenteza_warren_network_Call_Ljava_lang_Throwable_);
			return cb_onFailure_Lcom_zenteza_warren_network_Call_Ljava_lang_Throwable_;
		}

		static void n_OnFailure_Lcom_zenteza_warren_network_Call_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_call, IntPtr native_throwable)
		{
			// DoNotTransfer: the Java caller owns these handles for the duration of the call, so
			// the managed peers must neither take them over nor release them.
			global::Com.Zenteza.Warren.Network.ICallback __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Network.ICallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Zenteza.Warren.Network.ICall call = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Network.ICall> (native_call, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Throwable throwable = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_throwable, JniHandleOwnership.DoNotTransfer);
			__this.OnFailure (call, throwable);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID, zero until the first call looks it up on class_ref.
		/// </summary>
		IntPtr id_onFailure_Lcom_zenteza_warren_network_Call_Ljava_lang_Throwable_;
		public unsafe void OnFailure (global::Com.Zenteza.Warren.Network.ICall call, global::Java.Lang.Throwable throwable)
		{
			if (id_onFailure_Lcom_zenteza_warren_network_Call_Ljava_lang_Throwable_ == IntPtr.Zero)
				id_onFailure_Lcom_zenteza_warren_network_Call_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "onFailure", "(Lcom/zenteza/warren/network/Call;Ljava/lang/Throwable;)V");
			// Two slots in declared order, call then throwable, matching the JNI signature string
			// above.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (call);
			__args [1] = new JValue (throwable);
			JNIEnv.CallVoidMethod (Handle, id_onFailure_Lcom_zenteza_warren_network_Call_Ljava_lang_Throwable_, __args);
		}

		static Delegate? cb_onResponse_Lcom_zenteza_warren_network_Call_Lcom_zenteza_warren_network_Response_;
#pragma warning disable 0169
		static Delegate GetOnResponse_Lcom_zenteza_warren_network_Call_Lcom_zenteza_warren_network_Response_Handler ()
		{
			if (cb_onResponse_Lcom_zenteza_warren_network_Call_Lcom_zenteza_warren_network_Response_ == null)
				cb_onResponse_Lcom_zenteza_warren_network_Call_Lcom_zenteza_warren_network_Response_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnResponse_Lcom_zenteza_warren_network_Call_Lcom_zenteza_warren_network_Response_);
			return cb_onResponse_Lcom_zenteza_warren_network_Call_Lcom_zenteza_warren_network_Response_;
		}

		/// <summary>
		/// Same pattern as n_OnFailure, except that the second handle is wrapped as a Response
		/// peer.
		/// </summary>
		static void n_OnResponse_Lcom_zenteza_warren_network_Call_Lcom_zenteza_warren_network_Response_ (IntPtr jnienv, IntPtr native__this, IntPtr native_call, IntPtr native_response)
		{
			global::Com.Zenteza.Warren.Network.ICallback __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Network.ICallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Zenteza.Warren.Network.ICall call = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Network.ICall> (native_call, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenteza.Warren.Network.Response response = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Network.Response> (native_response, JniHandleOwnership.DoNotTransfer);
			__this.OnResponse (call, response);
		}
#pragma warning restore 0169

		/// <summary>
		/// Looked up lazily on first use, in the same way as the onFailure ID.
		/// </summary>
		IntPtr id_onResponse_Lcom_zenteza_warren_network_Call_Lcom_zenteza_warren_network_Response_;
		public unsafe void OnResponse (global::Com.Zenteza.Warren.Network.ICall call, global::Com.Zenteza.Warren.Network.Response response)
		{
			if (id_onResponse_Lcom_zenteza_warren_network_Call_Lcom_zenteza_warren_network_Response_ == IntPtr.Zero)
				id_onResponse_Lcom_zenteza_warren_network_Call_Lcom_zenteza_warren_network_Response_ = JNIEnv.GetMethodID (class_ref, "onResponse", "(Lcom/zenteza/warren/network/Call;Lcom/zenteza/warren/network/Response;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (call);
			__args [1] = new JValue (response);
			JNIEnv.CallVoidMethod (Handle, id_onResponse_Lcom_zenteza_warren_network_Call_Lcom_zenteza_warren_network_Response_, __args);
		}
	}
}
