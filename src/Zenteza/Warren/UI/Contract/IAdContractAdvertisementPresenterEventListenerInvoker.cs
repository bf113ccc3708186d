/*
 * Wraps a Java AdvertisementPresenter$EventListener so managed code can call onError and onNext on
 * it, and provides the static callbacks Java uses to call those methods on a managed implementer.
 * The constructor checks the handle's type and pins the object's class as a global reference. Each
 * method resolves its JNI method ID against that class on first use, turns string arguments into
 * local Java strings, makes the call and frees those strings. Dispose deletes the class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren.UI.Contract {
	[global::Android.Runtime.Register ("com/zenteza/warren/ui/contract/AdContract$AdvertisementPresenter$EventListener", DoNotGenerateAcw=true)]
	internal class IAdContractAdvertisementPresenterEventListenerInvoker : global::Java.Lang.Object, global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListener {
		/// <summary>
		/// Peer-member table for the listener interface; Validate reads the interface class from it
		/// for the instance check.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/ui/contract/AdContract$AdvertisementPresenter$EventListener", typeof (IAdContractAdvertisementPresenterEventListenerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Uses the concrete class captured in the constructor rather than the interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static new global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so an object of another type throws
		/// InvalidCastException and is never wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.zenteza.warren.ui.contract.AdContract.AdvertisementPresenter.EventListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference at most once; the field is zeroed before the base
		/// releases the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Pins the object's runtime class as a global reference, because the local reference from
		/// GetObjectClass is valid only in the current frame; the local one is freed at once.
		/// </summary>
		public IAdContractAdvertisementPresenterEventListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onError_Lcom_zenteza_warren_error_ZentezaException_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the JNI-callable delegate around n_OnError once, then returns the cached one.
		/// </summary>
		static Delegate GetOnError_Lcom_zenteza_warren_error_ZentezaException_Ljava_lang_String_Handler ()
		{
			if (cb_onError_Lcom_zenteza_warren_error_ZentezaException_Ljava_lang_String_ == null)
				cb_onError_Lcom_zenteza_warren_error_ZentezaException_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnError_Lcom_zenteza_warren_error_ZentezaException_Ljava_lang_String_);
			return cb_onError_Lcom_zenteza_warren_error_ZentezaException_Ljava_lang_String_;
		}

		/// <summary>
		/// Called from Java on a managed listener. The exception handle becomes its managed peer
		/// and the string is copied; neither takes ownership, so the Java caller keeps its
		/// references.
		/// </summary>
		static void n_OnError_Lcom_zenteza_warren_error_ZentezaException_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Zenteza.Warren.Error.ZentezaException p0 = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Error.ZentezaException> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnError (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onError_Lcom_zenteza_warren_error_ZentezaException_Ljava_lang_String_;
		/// <summary>
		/// Only the string becomes a new local reference. The exception is passed by its existing
		/// handle in slot 0, keeping the Java argument order of exception first, then message.
		/// </summary>
		public unsafe void OnError (global::Com.Zenteza.Warren.Error.ZentezaException p0, string p1)
		{
			if (id_onError_Lcom_zenteza_warren_error_ZentezaException_Ljava_lang_String_ == IntPtr.Zero)
				id_onError_Lcom_zenteza_warren_error_ZentezaException_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onError", "(Lcom/zenteza/warren/error/ZentezaException;Ljava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (Handle, id_onError_Lcom_zenteza_warren_error_ZentezaException_Ljava_lang_String_, __args);
			// Frees the temporary string reference once Java has returned; the exception's
			// reference is left to its owner.
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate? cb_onNext_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate around n_OnNext, whose signature takes three string handles after
		/// the environment and receiver.
		/// </summary>
		static Delegate GetOnNext_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_onNext_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_onNext_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnNext_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_onNext_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the three Java strings into managed memory without taking ownership, then calls
		/// OnNext with them in the same order.
		/// </summary>
		static void n_OnNext_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnNext (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_onNext_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Each of the three strings is turned into a local Java string, passed in slots 0 to 2,
		/// and deleted after the call returns.
		/// </summary>
		public unsafe void OnNext (string p0, string p1, string p2)
		{
			if (id_onNext_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_onNext_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onNext", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			JNIEnv.CallVoidMethod (Handle, id_onNext_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
			// Deleting all three references right after the call stops repeated notifications from
			// piling up local references in the JNI frame.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
		}
	}
}
