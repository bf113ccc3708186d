/*
 * Wraps a Java object that implements the AdAnalytics interface so managed code can call ping on
 * it. It also routes Java calls on managed implementations back to their Ping. The constructor
 * checks the handle's Java type before the base takes it, then keeps a global reference to the
 * object's runtime class. Ping resolves its method ID from that class once, and Dispose releases
 * the class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren.Analytics {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.warren.analytics']/interface[@name='AdAnalytics']"
	[global::Android.Runtime.Register ("com/zenteza/warren/analytics/AdAnalytics", DoNotGenerateAcw=true)]
	internal class IAdAnalyticsInvoker : global::Java.Lang.Object, IAdAnalytics {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/analytics/AdAnalytics", typeof (IAdAnalyticsInvoker));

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

		/// <summary>
		/// Hides the base GetObject so callers get the peer typed as IAdAnalytics, with the given
		/// handle ownership passed straight through.
		/// </summary>
		public static new IAdAnalytics? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IAdAnalytics> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs inside the base constructor call, so a handle of the wrong Java type throws
			// InvalidCastException before the wrapper ever owns it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.zenteza.warren.analytics.AdAnalytics"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing after the delete keeps a second Dispose from freeing the same global
			// reference twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAdAnalyticsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that would die with the current JNI frame.
			// It is promoted to a global one for class_ref and then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_ping_arrayLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetPing_arrayLjava_lang_String_Handler ()
		{
			// The delegate is built on first request and cached in the static field, so every
			// later request returns the same instance.
			if (cb_ping_arrayLjava_lang_String_ == null)
				cb_ping_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Ping_arrayLjava_lang_String_);
			return cb_ping_arrayLjava_lang_String_;
		}

		/// <summary>
		/// Serves a Java call on a managed implementation. The Java array is read without taking
		/// ownership, and Ping's result becomes a new Java array returned to the caller. The
		/// managed array's contents are then written back, so changes Ping made to its argument
		/// reach Java.
		/// </summary>
		static IntPtr n_Ping_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zenteza.Warren.Analytics.IAdAnalytics __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Analytics.IAdAnalytics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.String[]? p0 = (string[]?) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (string));
			var __ret = JNIEnv.NewArray (__this.Ping (p0));
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_ping_arrayLjava_lang_String_;
		public unsafe string[]? Ping (string[]? p0)
		{
			// The method ID comes from this object's runtime class and is cached per wrapper, so
			// only the first Ping pays for the lookup.
			if (id_ping_arrayLjava_lang_String_ == IntPtr.Zero)
				id_ping_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "ping", "([Ljava/lang/String;)[Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// TransferLocalRef hands the local reference returned by the Java call to GetArray, so
			// the caller keeps no reference to free.
			var __rm = (string[]?) global::Android.Runtime.JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_ping_arrayLjava_lang_String_, __args), JniHandleOwnership.TransferLocalRef, typeof (string));
			// Copies back any element changes the Java side made to the argument array, then frees
			// the temporary Java array.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}

			return __rm;
		}

	}
}
