/*
 * Lets managed code call a Java object that implements the ad playback callback, and lets calls
 * coming from Java reach a managed implementation of the same interface. The constructor checks
 * the handle against the Java type and keeps a global reference to the object's runtime class.
 * Every forwarding method resolves its Java method ID against that class once, turns the placement
 * id into a Java string local reference, makes the call and then frees the string. In the other
 * direction, each static n_ method turns raw JNI handles into managed objects and calls the
 * interface method; its matching Get...Handler method builds that delegate once and caches it.
 * Dispose releases the class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren {
	/// <summary>
	/// Binds this type to the Java name of the callback interface; DoNotGenerateAcw=true means no
	/// Java wrapper class is generated for it, since it only wraps Java objects that already exist.
	/// </summary>
	[global::Android.Runtime.Register ("com/zenteza/warren/PlayAdCallback", DoNotGenerateAcw=true)]
	internal class IPlayAdCallbackInvoker : global::Java.Lang.Object, global::Com.Zenteza.Warren.IPlayAdCallback {
		/// <summary>
		/// Per-type member table built from the Java type name; java_class_ref and the
		/// JniPeerMembers override both read from it, so the name here must match the Java
		/// interface exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/PlayAdCallback", typeof (IPlayAdCallbackInvoker));

		/// <summary>
		/// Handle of the interface class itself, not of any instance's class; Validate uses it for
		/// the instance-of check.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the concrete runtime class held in class_ref, which is IntPtr.Zero again after
		/// Dispose.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, set in the constructor and
		/// cleared in Dispose; every method ID lookup below resolves against it, so the forwarding
		/// methods depend on it still being set.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hides the inherited GetObject so callers get the result typed as the callback interface;
		/// transfer tells the runtime whether the returned wrapper takes ownership of the handle.
		/// </summary>
		public static new global::Com.Zenteza.Warren.IPlayAdCallback? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.IPlayAdCallback> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs as the base constructor argument, so a handle of the wrong Java type throws
			// InvalidCastException before the base constructor ever sees it; the message names the
			// actual runtime class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.zenteza.warren.PlayAdCallback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The global class reference is deleted only once: it is zeroed right after, so a
			// repeated Dispose skips the delete, and it is released before base.Dispose lets go of
			// the instance handle.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPlayAdCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only for the current native
			// frame; it is promoted to a global reference so the class outlives this call, and the
			// local one is deleted at once so it does not linger in the local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for the onAdClick entry point, created on first request and reused by
		/// every later request.
		/// </summary>
		static Delegate? cb_onAdClick_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnAdClick_Ljava_lang_String_Handler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_OnAdClick_Ljava_lang_String_; the Action
			// type lists the raw JNI arguments in order: environment, target object, then the
			// string handle.
			if (cb_onAdClick_Ljava_lang_String_ == null)
				cb_onAdClick_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAdClick_Ljava_lang_String_);
			return cb_onAdClick_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for calls arriving from Java: the target and the string are read with
		/// DoNotTransfer because the Java caller still owns those handles, then the call goes to
		/// the managed interface implementation.
		/// </summary>
		static void n_OnAdClick_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_placementReferenceId)
		{
			global::Com.Zenteza.Warren.IPlayAdCallback __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.IPlayAdCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string placementReferenceId = JNIEnv.GetString (native_placementReferenceId, JniHandleOwnership.DoNotTransfer);
			__this.OnAdClick (placementReferenceId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the onAdClick method ID; IntPtr.Zero means it has not been looked
		/// up yet.
		/// </summary>
		IntPtr id_onAdClick_Ljava_lang_String_;
		public unsafe void OnAdClick (string placementReferenceId)
		{
			// Resolved once per instance against class_ref with the JNI descriptor
			// (Ljava/lang/String;)V, which means one String argument and a void result.
			if (id_onAdClick_Ljava_lang_String_ == IntPtr.Zero)
				id_onAdClick_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onAdClick", "(Ljava/lang/String;)V");
			// Creates a Java string local reference that this method owns and must delete after
			// the call.
			IntPtr native_placementReferenceId = JNIEnv.NewString (placementReferenceId);
			// One JValue per Java parameter, allocated on the stack; the count and order must
			// match the descriptor above.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_placementReferenceId);
			JNIEnv.CallVoidMethod (Handle, id_onAdClick_Ljava_lang_String_, __args);
			// Deleted only after CallVoidMethod returns, when the Java method no longer uses the
			// argument.
			JNIEnv.DeleteLocalRef (native_placementReferenceId);
		}

		static Delegate? cb_onAdEnd_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnAdEnd_Ljava_lang_String_Handler ()
		{
			if (cb_onAdEnd_Ljava_lang_String_ == null)
				cb_onAdEnd_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAdEnd_Ljava_lang_String_);
			return cb_onAdEnd_Ljava_lang_String_;
		}

		static void n_OnAdEnd_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_placementReferenceId)
		{
			global::Com.Zenteza.Warren.IPlayAdCallback __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.IPlayAdCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string placementReferenceId = JNIEnv.GetString (native_placementReferenceId, JniHandleOwnership.DoNotTransfer);
			__this.OnAdEnd (placementReferenceId);
		}
#pragma warning restore 0169

		IntPtr id_onAdEnd_Ljava_lang_String_;
		public unsafe void OnAdEnd (string placementReferenceId)
		{
			if (id_onAdEnd_Ljava_lang_String_ == IntPtr.Zero)
				id_onAdEnd_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onAdEnd", "(Ljava/lang/String;)V");
			IntPtr native_placementReferenceId = JNIEnv.NewString (placementReferenceId);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_placementReferenceId);
			JNIEnv.CallVoidMethod (Handle, id_onAdEnd_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_placementReferenceId);
		}

		static Delegate? cb_onAdEnd_Ljava_lang_String_ZZ;
#pragma warning disable 0169
		static Delegate GetOnAdEnd_Ljava_lang_String_ZZHandler ()
		{
			// Delegate type for the three-argument onAdEnd overload: after the environment and
			// target come the string handle and the two booleans, which arrive as plain bool
			// values.
			if (cb_onAdEnd_Ljava_lang_String_ZZ == null)
				cb_onAdEnd_Ljava_lang_String_ZZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool, bool>) n_OnAdEnd_Ljava_lang_String_ZZ);
			return cb_onAdEnd_Ljava_lang_String_ZZ;
		}

		static void n_OnAdEnd_Ljava_lang_String_ZZ (IntPtr jnienv, IntPtr native__this, IntPtr native_placementReferenceId, bool completed, bool isCTAClicked)
		{
			global::Com.Zenteza.Warren.IPlayAdCallback __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.IPlayAdCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string placementReferenceId = JNIEnv.GetString (native_placementReferenceId, JniHandleOwnership.DoNotTransfer);
			__this.OnAdEnd (placementReferenceId, completed, isCTAClicked);
		}
#pragma warning restore 0169

		IntPtr id_onAdEnd_Ljava_lang_String_ZZ;
		/// <summary>
		/// Forwards to the Java onAdEnd overload with descriptor (Ljava/lang/String;ZZ)V, a String
		/// and two booleans; it keeps its own method ID field because it resolves to a different
		/// method than the one-argument onAdEnd.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		public unsafe void OnAdEnd (string placementReferenceId, bool completed, bool isCTAClicked)
		{
			if (id_onAdEnd_Ljava_lang_String_ZZ == IntPtr.Zero)
				id_onAdEnd_Ljava_lang_String_ZZ = JNIEnv.GetMethodID (class_ref, "onAdEnd", "(Ljava/lang/String;ZZ)V");
			IntPtr native_placementReferenceId = JNIEnv.NewString (placementReferenceId);
			// Three slots: the string handle at index 0, then completed at 1 and isCTAClicked at
			// 2, in descriptor order.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_placementReferenceId);
			__args [1] = new JValue (completed);
			__args [2] = new JValue (isCTAClicked);
			JNIEnv.CallVoidMethod (Handle, id_onAdEnd_Ljava_lang_String_ZZ, __args);
			JNIEnv.DeleteLocalRef (native_placementReferenceId);
		}

		static Delegate? cb_onAdLeftApplication_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnAdLeftApplication_Ljava_lang_String_Handler ()
		{
			if (cb_onAdLeftApplication_Ljava_lang_String_ == null)
				cb_onAdLeftApplication_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAdLeftApplication_Ljava_lang_String_);
			return cb_onAdLeftApplication_Ljava_lang_String_;
		}

		static void n_OnAdLeftApplication_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_placementReferenceId)
		{
			global::Com.Zenteza.Warren.IPlayAdCallback __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.IPlayAdCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string placementReferenceId = JNIEnv.GetString (native_placementReferenceId, JniHandleOwnership.DoNotTransfer);
			__this.OnAdLeftApplication (placementReferenceId);
		}
#pragma warning restore 0169

		IntPtr id_onAdLeftApplication_Ljava_lang_String_;
		public unsafe void OnAdLeftApplication (string placementReferenceId)
		{
			// Same lazy lookup as OnAdClick with only the Java method name changed; each method
			// has its own ID field, so cached IDs never mix.
			if (id_onAdLeftApplication_Ljava_lang_String_ == IntPtr.Zero)
				id_onAdLeftApplication_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onAdLeftApplication", "(Ljava/lang/String;)V");
			IntPtr native_placementReferenceId = JNIEnv.NewString (placementReferenceId);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_placementReferenceId);
			JNIEnv.CallVoidMethod (Handle, id_onAdLeftApplication_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_placementReferenceId);
		}

		static Delegate? cb_onAdRewarded_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnAdRewarded_Ljava_lang_String_Handler ()
		{
			if (cb_onAdRewarded_Ljava_lang_String_ == null)
				cb_onAdRewarded_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAdRewarded_Ljava_lang_String_);
			return cb_onAdRewarded_Ljava_lang_String_;
		}

		static void n_OnAdRewarded_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_placementReferenceId)
		{
			global::Com.Zenteza.Warren.IPlayAdCallback __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.IPlayAdCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string placementReferenceId = JNIEnv.GetString (native_placementReferenceId, JniHandleOwnership.DoNotTransfer);
			__this.OnAdRewarded (placementReferenceId);
		}
#pragma warning restore 0169

		IntPtr id_onAdRewarded_Ljava_lang_String_;
		public unsafe void OnAdRewarded (string placementReferenceId)
		{
			if (id_onAdRewarded_Ljava_lang_String_ == IntPtr.Zero)
				id_onAdRewarded_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onAdRewarded", "(Ljava/lang/String;)V");
			IntPtr native_placementReferenceId = JNIEnv.NewString (placementReferenceId);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_placementReferenceId);
			JNIEnv.CallVoidMethod (Handle, id_onAdRewarded_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_placementReferenceId);
		}

		static Delegate? cb_onAdStart_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnAdStart_Ljava_lang_String_Handler ()
		{
			if (cb_onAdStart_Ljava_lang_String_ == null)
				cb_onAdStart_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAdStart_Ljava_lang_String_);
			return cb_onAdStart_Ljava_lang_String_;
		}

		static void n_OnAdStart_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_placementReferenceId)
		{
			global::Com.Zenteza.Warren.IPlayAdCallback __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.IPlayAdCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string placementReferenceId = JNIEnv.GetString (native_placementReferenceId, JniHandleOwnership.DoNotTransfer);
			__this.OnAdStart (placementReferenceId);
		}
#pragma warning restore 0169

		IntPtr id_onAdStart_Ljava_lang_String_;
		public unsafe void OnAdStart (string placementReferenceId)
		{
			if (id_onAdStart_Ljava_lang_String_ == IntPtr.Zero)
				id_onAdStart_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onAdStart", "(Ljava/lang/String;)V");
			IntPtr native_placementReferenceId = JNIEnv.NewString (placementReferenceId);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_placementReferenceId);
			JNIEnv.CallVoidMethod (Handle, id_onAdStart_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_placementReferenceId);
		}

		static Delegate? cb_onAdViewed_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnAdViewed_Ljava_lang_String_Handler ()
		{
			if (cb_onAdViewed_Ljava_lang_String_ == null)
				cb_onAdViewed_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAdViewed_Ljava_lang_String_);
			return cb_onAdViewed_Ljava_lang_String_;
		}

		static void n_OnAdViewed_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_placementReferenceId)
		{
			global::Com.Zenteza.Warren.IPlayAdCallback __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.IPlayAdCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string placementReferenceId = JNIEnv.GetString (native_placementReferenceId, JniHandleOwnership.DoNotTransfer);
			__this.OnAdViewed (placementReferenceId);
		}
#pragma warning restore 0169

		IntPtr id_onAdViewed_Ljava_lang_String_;
		public unsafe void OnAdViewed (string placementReferenceId)
		{
			if (id_onAdViewed_Ljava_lang_String_ == IntPtr.Zero)
				id_onAdViewed_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onAdViewed", "(Ljava/lang/String;)V");
			IntPtr native_placementReferenceId = JNIEnv.NewString (placementReferenceId);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_placementReferenceId);
			JNIEnv.CallVoidMethod (Handle, id_onAdViewed_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_placementReferenceId);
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
			global::Com.Zenteza.Warren.IPlayAdCallback __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.IPlayAdCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string placementReferenceId = JNIEnv.GetString (native_placementReferenceId, JniHandleOwnership.DoNotTransfer);
			// The exception handle is wrapped as a managed peer with DoNotTransfer, so the Java
			// caller keeps ownership of it, just as with the string.
			global::Com.Zenteza.Warren.Error.ZentezaException exception = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Error.ZentezaException> (native_exception, JniHandleOwnership.DoNotTransfer);
			__this.OnError (placementReferenceId, exception);
		}
#pragma warning restore 0169

		IntPtr id_onError_Ljava_lang_String_Lcom_zenteza_warren_error_ZentezaException_;
		public unsafe void OnError (string placementReferenceId, global::Com.Zenteza.Warren.Error.ZentezaException exception)
		{
			if (id_onError_Ljava_lang_String_Lcom_zenteza_warren_error_ZentezaException_ == IntPtr.Zero)
				id_onError_Ljava_lang_String_Lcom_zenteza_warren_error_ZentezaException_ = JNIEnv.GetMethodID (class_ref, "onError", "(Ljava/lang/String;Lcom/zenteza/warren/error/ZentezaException;)V");
			IntPtr native_placementReferenceId = JNIEnv.NewString (placementReferenceId);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_placementReferenceId);
			// The exception is already a Java peer, so it goes into the JValue directly without a
			// new local reference; only the placement id string is deleted after the call.
			__args [1] = new JValue (exception);
			JNIEnv.CallVoidMethod (Handle, id_onError_Ljava_lang_String_Lcom_zenteza_warren_error_ZentezaException_, __args);
			JNIEnv.DeleteLocalRef (native_placementReferenceId);
		}
	}
}
