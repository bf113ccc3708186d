/*
 * Wraps a Java object that implements the init callback interface, so managed code can call its
 * onSuccess, onError and onAutoCacheAdAvailable methods, and forwards Java calls on those methods
 * to a managed IInitCallback. The constructor checks the handle's type and keeps a global
 * reference to the runtime class, on which each method ID is resolved once and cached; Dispose
 * frees that reference. String arguments become Java local references that are deleted right after
 * each call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren {
	[global::Android.Runtime.Register ("com/zenteza/warren/InitCallback", DoNotGenerateAcw=true)]
	internal class IInitCallbackInvoker : global::Java.Lang.Object, global::Com.Zenteza.Warren.IInitCallback {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/InitCallback", typeof (IInitCallbackInvoker));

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

		public static new global::Com.Zenteza.Warren.IInitCallback? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.IInitCallback> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor, so a handle of the wrong Java type fails with
			// InvalidCastException before any peer is set up.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.zenteza.warren.InitCallback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete keeps a repeated Dispose from freeing the class reference
			// twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IInitCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is valid only in the current JNI frame, so it is promoted
			// to a global reference and then deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onAutoCacheAdAvailable_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnAutoCacheAdAvailable_Ljava_lang_String_Handler ()
		{
			// The delegate is built once on first request and reused after that.
			if (cb_onAutoCacheAdAvailable_Ljava_lang_String_ == null)
				cb_onAutoCacheAdAvailable_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAutoCacheAdAvailable_Ljava_lang_String_);
			return cb_onAutoCacheAdAvailable_Ljava_lang_String_;
		}

		static void n_OnAutoCacheAdAvailable_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_placementId)
		{
			global::Com.Zenteza.Warren.IInitCallback __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.IInitCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string into a managed string without releasing the caller's borrowed
			// reference.
			string placementId = JNIEnv.GetString (native_placementId, JniHandleOwnership.DoNotTransfer);
			__this.OnAutoCacheAdAvailable (placementId);
		}
#pragma warning restore 0169

		IntPtr id_onAutoCacheAdAvailable_Ljava_lang_String_;
		public unsafe void OnAutoCacheAdAvailable (string placementId)
		{
			// Descriptor takes one String and returns nothing.
			if (id_onAutoCacheAdAvailable_Ljava_lang_String_ == IntPtr.Zero)
				id_onAutoCacheAdAvailable_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onAutoCacheAdAvailable", "(Ljava/lang/String;)V");
			// Local string reference owned by this method; it is deleted after the call.
			IntPtr native_placementId = JNIEnv.NewString (placementId);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_placementId);
			JNIEnv.CallVoidMethod (Handle, id_onAutoCacheAdAvailable_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_placementId);
		}

		static Delegate? cb_onError_Lcom_zenteza_warren_error_ZentezaException_;
#pragma warning disable 0169
		static Delegate GetOnError_Lcom_zenteza_warren_error_ZentezaException_Handler ()
		{
			if (cb_onError_Lcom_zenteza_warren_error_ZentezaException_ == null)
				cb_onError_Lcom_zenteza_warren_error_ZentezaException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnError_Lcom_zenteza_warren_error_ZentezaException_);
			return cb_onError_Lcom_zenteza_warren_error_ZentezaException_;
		}

		static void n_OnError_Lcom_zenteza_warren_error_ZentezaException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_exception)
		{
			global::Com.Zenteza.Warren.IInitCallback __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.IInitCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The exception handle is borrowed from the Java caller, so its managed wrapper is
			// looked up with DoNotTransfer.
			global::Com.Zenteza.Warren.Error.ZentezaException exception = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Error.ZentezaException> (native_exception, JniHandleOwnership.DoNotTransfer);
			__this.OnError (exception);
		}
#pragma warning restore 0169

		IntPtr id_onError_Lcom_zenteza_warren_error_ZentezaException_;
		public unsafe void OnError (global::Com.Zenteza.Warren.Error.ZentezaException exception)
		{
			// Descriptor takes one exception object and returns nothing.
			if (id_onError_Lcom_zenteza_warren_error_ZentezaException_ == IntPtr.Zero)
				id_onError_Lcom_zenteza_warren_error_ZentezaException_ = JNIEnv.GetMethodID (class_ref, "onError", "(Lcom/zenteza/warren/error/ZentezaException;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (exception);
			JNIEnv.CallVoidMethod (Handle, id_onError_Lcom_zenteza_warren_error_ZentezaException_, __args);
		}

		static Delegate? cb_onSuccess;
#pragma warning disable 0169
		static Delegate GetOnSuccessHandler ()
		{
			if (cb_onSuccess == null)
				cb_onSuccess = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnSuccess);
			return cb_onSuccess;
		}

		static void n_OnSuccess (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.IInitCallback __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.IInitCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnSuccess ();
		}
#pragma warning restore 0169

		IntPtr id_onSuccess;
		public unsafe void OnSuccess ()
		{
			// Descriptor ()V: no arguments and no result.
			if (id_onSuccess == IntPtr.Zero)
				id_onSuccess = JNIEnv.GetMethodID (class_ref, "onSuccess", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onSuccess);
		}
	}
}
