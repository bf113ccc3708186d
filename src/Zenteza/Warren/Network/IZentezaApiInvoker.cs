/*
 * Lets managed code call the Java pingTPAT method through JNI and lets Java reach a managed
 * IZentezaApi implementation, using a validate, class-reference and lazy method-ID scheme. Strings
 * cross the boundary as JNI strings created for the call and deleted afterwards, and the returned
 * Java object becomes an ICall peer.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren.Network {
	[global::Android.Runtime.Register ("com/zenteza/warren/network/ZentezaApi", DoNotGenerateAcw=true)]
	internal class IZentezaApiInvoker : global::Java.Lang.Object, global::Com.Zenteza.Warren.Network.IZentezaApi {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/network/ZentezaApi", typeof (IZentezaApiInvoker));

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

		public static new global::Com.Zenteza.Warren.Network.IZentezaApi? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Network.IZentezaApi> (handle, transfer);
		}

		/// <summary>
		/// Rejects handles that are not instances of the interface before the base constructor
		/// stores them.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.zenteza.warren.network.ZentezaApi"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Releases the class_ref global reference only once; any later call finds it zeroed.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IZentezaApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class reference is promoted from local to global so it stays valid across calls
			// and threads.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_pingTPAT_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetPingTPAT_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_pingTPAT_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_pingTPAT_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_PingTPAT_Ljava_lang_String_Ljava_lang_String_);
			return cb_pingTPAT_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies both JNI strings into managed strings, calls the managed PingTPAT, and returns a
		/// new local reference to the resulting ICall for the Java caller.
		/// </summary>
		static IntPtr n_PingTPAT_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_baseUrl, IntPtr native_url)
		{
			global::Com.Zenteza.Warren.Network.IZentezaApi __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Network.IZentezaApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string baseUrl = JNIEnv.GetString (native_baseUrl, JniHandleOwnership.DoNotTransfer);
			string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PingTPAT (baseUrl, url));
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache, zero until the first call.
		/// </summary>
		IntPtr id_pingTPAT_Ljava_lang_String_Ljava_lang_String_;
		public unsafe global::Com.Zenteza.Warren.Network.ICall PingTPAT (string baseUrl, string url)
		{
			if (id_pingTPAT_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_pingTPAT_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "pingTPAT", "(Ljava/lang/String;Ljava/lang/String;)Lcom/zenteza/warren/network/Call;");
			// Each NewString yields a local reference owned here; both are freed below, once the
			// call has returned.
			IntPtr native_baseUrl = JNIEnv.NewString (baseUrl);
			IntPtr native_url = JNIEnv.NewString (url);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_baseUrl);
			__args [1] = new JValue (native_url);
			// TransferLocalRef hands the returned local reference to the new ICall peer, so it is
			// never deleted separately; the result is captured before the argument strings are
			// freed.
			var __ret = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Network.ICall> (JNIEnv.CallObjectMethod (Handle, id_pingTPAT_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_baseUrl);
			JNIEnv.DeleteLocalRef (native_url);
			return __ret;
		}
	}
}
