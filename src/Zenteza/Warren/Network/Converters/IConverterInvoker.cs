/*
 * Wraps a Java Converter so managed code can call its convert method on any Java object and get a
 * Java object back, and routes Java calls of convert into a managed implementation. Values are
 * untyped Java.Lang.Object on both sides, so callers must cast the result themselves. The method
 * ID is found on class_ref, the wrapped object's runtime class, and is cached after the first
 * call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren.Network.Converters {
	[global::Android.Runtime.Register ("com/zenteza/warren/network/converters/Converter", DoNotGenerateAcw=true)]
	internal class IConverterInvoker : global::Java.Lang.Object, global::Com.Zenteza.Warren.Network.Converters.IConverter {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/network/converters/Converter", typeof (IConverterInvoker));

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

		public static new global::Com.Zenteza.Warren.Network.Converters.IConverter? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Network.Converters.IConverter> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects a handle whose object is not a Converter, before the base constructor stores
			// it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.zenteza.warren.network.converters.Converter"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The guarded delete plus the reset keep a repeated Dispose from releasing the class
			// reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IConverterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_convert_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetConvert_Ljava_lang_Object_Handler ()
		{
			if (cb_convert_Ljava_lang_Object_ == null)
				cb_convert_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Convert_Ljava_lang_Object_);
			return cb_convert_Ljava_lang_Object_;
		}

		/// <summary>
		/// The incoming value is wrapped with DoNotTransfer, which leaves its reference with the
		/// Java caller; the converted result leaves as a fresh local reference for Java to receive.
		/// </summary>
		static IntPtr n_Convert_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::Com.Zenteza.Warren.Network.Converters.IConverter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Network.Converters.IConverter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Convert (value));
		}
#pragma warning restore 0169

		IntPtr id_convert_Ljava_lang_Object_;
		public unsafe global::Java.Lang.Object Convert (global::Java.Lang.Object value)
		{
			// The signature "(Ljava/lang/Object;)Ljava/lang/Object;" takes one object and returns
			// one; it is resolved only while the cached ID is still zero.
			if (id_convert_Ljava_lang_Object_ == IntPtr.Zero)
				id_convert_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "convert", "(Ljava/lang/Object;)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (value);
			// The local reference from the call is handed to the result wrapper with
			// TransferLocalRef, so that wrapper owns it from here on.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_convert_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
		}
	}
}
