/*
 * Lets managed code call onResult on a Java full-screen presentation callback, and lets Java calls
 * to onResult reach a managed implementation. The constructor validates the handle and keeps a
 * global reference to the object's runtime class. The method ID lookup, done once on first use,
 * resolves against that class, and Dispose releases it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren {
	[global::Android.Runtime.Register ("com/zenteza/warren/PresentationFactory$FullScreenCallback", DoNotGenerateAcw=true)]
	internal class IPresentationFactoryFullScreenCallbackInvoker : global::Java.Lang.Object, global::Com.Zenteza.Warren.IPresentationFactoryFullScreenCallback {
		/// <summary>
		/// Keyed by the nested Java type name with a $ separator, while the Validate error message
		/// writes the same name with a dot.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/PresentationFactory$FullScreenCallback", typeof (IPresentationFactoryFullScreenCallbackInvoker));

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

		public static new global::Com.Zenteza.Warren.IPresentationFactoryFullScreenCallback? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.IPresentationFactoryFullScreenCallback> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.zenteza.warren.PresentationFactory.FullScreenCallback"));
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
		/// Same constructor sequence as the other invokers: check the type, hold the runtime class
		/// as a global reference, then free the local reference.
		/// </summary>
		public IPresentationFactoryFullScreenCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onResult_Landroid_util_Pair_Lcom_zenteza_warren_error_ZentezaException_;
#pragma warning disable 0169
		static Delegate GetOnResult_Landroid_util_Pair_Lcom_zenteza_warren_error_ZentezaException_Handler ()
		{
			if (cb_onResult_Landroid_util_Pair_Lcom_zenteza_warren_error_ZentezaException_ == null)
				cb_onResult_Landroid_util_Pair_Lcom_zenteza_warren_error_ZentezaException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnResult_Landroid_util_Pair_Lcom_zenteza_warren_error_ZentezaException_);
			return cb_onResult_Landroid_util_Pair_Lcom_zenteza_warren_error_ZentezaException_;
		}

		/// <summary>
		/// Both the Pair and the exception handles are wrapped with DoNotTransfer, so the Java
		/// caller keeps ownership; the four IntPtr slots are environment, target, result and
		/// exception.
		/// </summary>
		static void n_OnResult_Landroid_util_Pair_Lcom_zenteza_warren_error_ZentezaException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_result, IntPtr native_exception)
		{
			global::Com.Zenteza.Warren.IPresentationFactoryFullScreenCallback __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.IPresentationFactoryFullScreenCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Util.Pair result = global::Java.Lang.Object.GetObject<global::Android.Util.Pair> (native_result, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenteza.Warren.Error.ZentezaException exception = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Error.ZentezaException> (native_exception, JniHandleOwnership.DoNotTransfer);
			__this.OnResult (result, exception);
		}
#pragma warning restore 0169

		IntPtr id_onResult_Landroid_util_Pair_Lcom_zenteza_warren_error_ZentezaException_;
		public unsafe void OnResult (global::Android.Util.Pair result, global::Com.Zenteza.Warren.Error.ZentezaException exception)
		{
			// The descriptor takes a Pair and then the exception type and returns void.
			if (id_onResult_Landroid_util_Pair_Lcom_zenteza_warren_error_ZentezaException_ == IntPtr.Zero)
				id_onResult_Landroid_util_Pair_Lcom_zenteza_warren_error_ZentezaException_ = JNIEnv.GetMethodID (class_ref, "onResult", "(Landroid/util/Pair;Lcom/zenteza/warren/error/ZentezaException;)V");
			// Both arguments are already Java peers, so they go straight into the two JValue
			// slots; unlike the methods that take a string, nothing is created here that must be
			// deleted afterwards.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (result);
			__args [1] = new JValue (exception);
			JNIEnv.CallVoidMethod (Handle, id_onResult_Landroid_util_Pair_Lcom_zenteza_warren_error_ZentezaException_, __args);
		}
	}
}
