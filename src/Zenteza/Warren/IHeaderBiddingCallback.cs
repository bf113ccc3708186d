/*
 * Bridges a two-method callback whose methods each take two strings. IHeaderBiddingCallback
 * declares the methods; IHeaderBiddingCallbackInvoker lets C# call a Java implementation, and its
 * cached handler delegates let Java call a C# one. Outgoing calls create two Java strings, pass
 * them in declaration order and delete both local references after the call returns. Incoming
 * calls copy both Java strings into managed strings before the managed method runs.
 */
using Android.Runtime;
using Java.Interop;
using System;
using Com.Zenteza.Warren;

namespace Com.Zenteza.Warren {
	/// <summary>
	/// Binds the Java HeaderBiddingCallback type and names the invoker that wraps Java
	/// implementations.
	/// </summary>
	[global::Android.Runtime.Register ("com/zenteza/warren/HeaderBiddingCallback", "", "Com.Zenteza.Warren.IHeaderBiddingCallbackInvoker")]
	public interface IHeaderBiddingCallback : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// (Ljava/lang/String;Ljava/lang/String;)V: two strings in, nothing out. Both methods share
		/// this signature and differ only by name.
		/// </summary>
		[global::Android.Runtime.Register ("adAvailableForBidToken", "(Ljava/lang/String;Ljava/lang/String;)V", "GetAdAvailableForBidToken_Ljava_lang_String_Ljava_lang_String_Handler:Com.Zenteza.Warren.IHeaderBiddingCallbackInvoker, Zenteza")]
		void AdAvailableForBidToken (string p0, string p1);

		[global::Android.Runtime.Register ("onBidTokenAvailable", "(Ljava/lang/String;Ljava/lang/String;)V", "GetOnBidTokenAvailable_Ljava_lang_String_Ljava_lang_String_Handler:Com.Zenteza.Warren.IHeaderBiddingCallbackInvoker, Zenteza")]
		void OnBidTokenAvailable (string p0, string p1);

	}

	/// <summary>
	/// Wraps Java callback objects; DoNotGenerateAcw is set because the Java type already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/zenteza/warren/HeaderBiddingCallback", DoNotGenerateAcw=true)]
	internal class IHeaderBiddingCallbackInvoker : global::Java.Lang.Object, IHeaderBiddingCallback {
		/// <summary>
		/// Shared class reference, resolved once and used by Validate and ThresholdClass.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/zenteza/warren/HeaderBiddingCallback");

		IntPtr class_ref;

		public static new IHeaderBiddingCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IHeaderBiddingCallback> (handle, transfer);
		}

		/// <summary>
		/// Refuses a handle whose Java object is not a HeaderBiddingCallback by throwing
		/// InvalidCastException before the base class stores it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.zenteza.warren.HeaderBiddingCallback"));
			return handle;
		}

		protected override IntPtr ThresholdClass {
			get { return java_class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IHeaderBiddingCallbackInvoker); }
		}

		/// <summary>
		/// Validates the handle, then takes the per-instance global class reference that Dispose
		/// releases.
		/// </summary>
		public IHeaderBiddingCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			class_ref = JNIEnv.NewGlobalRef (java_class_ref);
		}

		/// <summary>
		/// Releases the global reference only while it is non-zero, then zeroes it, so disposing
		/// twice is harmless.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Delegate for Java calls to adAvailableForBidToken; its four-IntPtr shape is the JNI
		/// environment, the receiver and the two strings.
		/// </summary>
		static Delegate cb_adAvailableForBidToken_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetAdAvailableForBidToken_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_adAvailableForBidToken_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_adAvailableForBidToken_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AdAvailableForBidToken_Ljava_lang_String_Ljava_lang_String_);
			return cb_adAvailableForBidToken_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both strings are copied with GetString under DoNotTransfer, so their references stay
		/// owned by the JNI frame.
		/// </summary>
		static void n_AdAvailableForBidToken_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zenteza.Warren.IHeaderBiddingCallback __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.IHeaderBiddingCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.AdAvailableForBidToken (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_adAvailableForBidToken_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Converts both strings to new local references and sends them in p0, p1 order.
		/// </summary>
		public unsafe void AdAvailableForBidToken (string p0, string p1)
		{
			if (id_adAvailableForBidToken_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_adAvailableForBidToken_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "adAvailableForBidToken", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (Handle, id_adAvailableForBidToken_Ljava_lang_String_Ljava_lang_String_, __args);
			// Both local references are released once the Java call has returned.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_onBidTokenAvailable_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnBidTokenAvailable_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_onBidTokenAvailable_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_onBidTokenAvailable_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnBidTokenAvailable_Ljava_lang_String_Ljava_lang_String_);
			return cb_onBidTokenAvailable_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Same two-string conversion as adAvailableForBidToken, forwarding to OnBidTokenAvailable.
		/// </summary>
		static void n_OnBidTokenAvailable_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zenteza.Warren.IHeaderBiddingCallback __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.IHeaderBiddingCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnBidTokenAvailable (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_onBidTokenAvailable_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Mirrors AdAvailableForBidToken: two new Java strings, a two-slot array, then deletion of
		/// both references.
		/// </summary>
		public unsafe void OnBidTokenAvailable (string p0, string p1)
		{
			if (id_onBidTokenAvailable_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_onBidTokenAvailable_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onBidTokenAvailable", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (Handle, id_onBidTokenAvailable_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

	}
}
