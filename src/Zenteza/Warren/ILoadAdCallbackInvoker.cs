/*
 * Wraps a Java object that implements the ad-load callback interface, so managed code can call its
 * onAdLoad and onError methods, and forwards Java calls on those methods to a managed
 * ILoadAdCallback. The constructor rejects handles of the wrong Java type and keeps a global
 * reference to the runtime class; each method ID is resolved on that class on first use and
 * cached. String arguments are turned into Java local references that are deleted once the call
 * returns, and Dispose frees the class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren {
	[global::Android.Runtime.Register ("com/zenteza/warren/LoadAdCallback", DoNotGenerateAcw=true)]
	internal class ILoadAdCallbackInvoker : global::Java.Lang.Object, global::Com.Zenteza.Warren.ILoadAdCallback {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/LoadAdCallback", typeof (ILoadAdCallbackInvoker));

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

		public static new global::Com.Zenteza.Warren.ILoadAdCallback? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.ILoadAdCallback> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor, so a handle of the wrong Java type throws
			// InvalidCastException before any peer is set up.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.zenteza.warren.LoadAdCallback"));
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

		public ILoadAdCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is valid only in the current JNI frame, so it is promoted
			// to a global reference and then deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onAdLoad_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnAdLoad_Ljava_lang_String_Handler ()
		{
			// The delegate is created once on first request and reused after that.
			if (cb_onAdLoad_Ljava_lang_String_ == null)
				cb_onAdLoad_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAdLoad_Ljava_lang_String_);
			return cb_onAdLoad_Ljava_lang_String_;
		}

		static void n_OnAdLoad_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id)
		{
			global::Com.Zenteza.Warren.ILoadAdCallback __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.ILoadAdCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string into a managed string, leaving the caller's reference
			// untouched.
			string id = JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer);
			__this.OnAdLoad (id);
		}
#pragma warning restore 0169

		IntPtr id_onAdLoad_Ljava_lang_String_;
		public unsafe void OnAdLoad (string id)
		{
			if (id_onAdLoad_Ljava_lang_String_ == IntPtr.Zero)
				id_onAdLoad_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onAdLoad", "(Ljava/lang/String;)V");
			// Local string reference owned by this method; it must be deleted after the call.
			IntPtr native_id = JNIEnv.NewString (id);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_id);
			JNIEnv.CallVoidMethod (Handle, id_onAdLoad_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_id);
		}

		static Delegate? cb_onError_Ljava_lang_String_Lcom_zenteza_warren_error_ZentezaException_;
#pragma warning disable 0169
		static Delegate GetOnError_Ljava_lang_String_Lcom_zenteza_warren_error_ZentezaException_Handler ()
		{
			if (cb_onError_Ljava_lang_String_Lcom_zenteza_warren_error_ZentezaException_ == null)
				cb_onError_Ljava_lang_String_Lcom_zenteza_warren_error_ZentezaException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnError_Ljava_lang_String_Lcom_zenteza_warren_error_ZentezaException_);
			return cb_onError_Ljava_lang_String_Lcom_zenteza_warren_error_ZentezaException_;
		}

		static void n_OnError_Ljava_lang_String_Lcom_zenteza_warren_error_ZentezaException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_placementReferenceId, IntPtr native_exception)
		{
			global::Com.Zenteza.Warren.ILoadAdCallback __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.ILoadAdCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string placementReferenceId = JNIEnv.GetString (native_placementReferenceId, JniHandleOwnership.DoNotTransfer);
			// Both the string and the exception come from the Java caller as borrowed references,
			// so neither one is released here.
			global::Com.Zenteza.Warren.Error.ZentezaException exception = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Error.ZentezaException> (native_exception, JniHandleOwnership.DoNotTransfer);
			__this.OnError (placementReferenceId, exception);
		}
#pragma warning restore 0169

		IntPtr id_onError_Ljava_lang_String_Lcom_zenteza_warren_error_ZentezaException_;
		public unsafe void OnError (string placementReferenceId, global::Com.Zenteza.Warren.Error.ZentezaException exception)
		{
			// The descriptor lists the String before the exception object, matching the order of
			// the two JValue slots.
			if (id_onError_Ljava_lang_String_Lcom_zenteza_warren_error_ZentezaException_ == IntPtr.Zero)
				id_onError_Ljava_lang_String_Lcom_zenteza_warren_error_ZentezaException_ = JNIEnv.GetMethodID (class_ref, "onError", "(Ljava/lang/String;Lcom/zenteza/warren/error/ZentezaException;)V");
			IntPtr native_placementReferenceId = JNIEnv.NewString (placementReferenceId);
			// Slot 0 holds the new string reference and slot 1 the exception's handle.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_placementReferenceId);
			__args [1] = new JValue (exception);
			JNIEnv.CallVoidMethod (Handle, id_onError_Ljava_lang_String_Lcom_zenteza_warren_error_ZentezaException_, __args);
			// Only the string reference created here is deleted; the exception's reference stays
			// with its managed wrapper.
			JNIEnv.DeleteLocalRef (native_placementReferenceId);
		}
	}
}
