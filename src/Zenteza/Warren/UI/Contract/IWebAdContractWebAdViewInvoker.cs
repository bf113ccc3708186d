/*
 * Wraps a Java object implementing WebAdContract$WebAdView so managed code can call it through
 * IWebAdContractWebAdView. Construction checks the type and holds a global reference to the
 * runtime class; each member then lazily resolves and caches its method ID against that class.
 * Calls that take strings create Java strings as local references, pass them in a JValue array and
 * delete them after the call. The one string-returning getter takes ownership of the returned
 * local reference while converting it. Only setVisibility and updateWindow have Java-to-managed
 * handlers.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren.UI.Contract {
	/// <summary>
	/// Maps this managed type to the Java WebAdView interface, with no Java callable wrapper
	/// produced.
	/// </summary>
	[global::Android.Runtime.Register ("com/zenteza/warren/ui/contract/WebAdContract$WebAdView", DoNotGenerateAcw=true)]
	internal class IWebAdContractWebAdViewInvoker : global::Java.Lang.Object, global::Com.Zenteza.Warren.UI.Contract.IWebAdContractWebAdView {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/ui/contract/WebAdContract$WebAdView", typeof (IWebAdContractWebAdViewInvoker));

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

		/// <summary>
		/// Global reference to the wrapped object's runtime class; all method IDs below are looked
		/// up against it.
		/// </summary>
		IntPtr class_ref;

		public static new global::Com.Zenteza.Warren.UI.Contract.IWebAdContractWebAdView? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Contract.IWebAdContractWebAdView> (handle, transfer);
		}

		/// <summary>
		/// Rejects objects that do not implement WebAdView before the base constructor runs, naming
		/// the actual Java class in the exception.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.zenteza.warren.ui.contract.WebAdContract.WebAdView"));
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
		/// Promotes the local class reference from GetObjectClass to a global one so it stays valid
		/// after this call returns, then frees the local reference.
		/// </summary>
		public IWebAdContractWebAdViewInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Lazily created, shared delegate through which Java calls setVisibility on a managed
		/// implementation.
		/// </summary>
		static Delegate? cb_setVisibility_Z;
#pragma warning disable 0169
		static Delegate GetSetVisibility_ZHandler ()
		{
			if (cb_setVisibility_Z == null)
				cb_setVisibility_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetVisibility_Z);
			return cb_setVisibility_Z;
		}

		/// <summary>
		/// Java-side entry for setVisibility: wraps the receiver without taking its handle and
		/// forwards the boolean.
		/// </summary>
		static void n_SetVisibility_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Zenteza.Warren.UI.Contract.IWebAdContractWebAdView __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Contract.IWebAdContractWebAdView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetVisibility (p0);
		}
#pragma warning restore 0169

		IntPtr id_setVisibility_Z;
		public unsafe void SetVisibility (bool p0)
		{
			if (id_setVisibility_Z == IntPtr.Zero)
				id_setVisibility_Z = JNIEnv.GetMethodID (class_ref, "setVisibility", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_setVisibility_Z, __args);
		}

		static Delegate? cb_updateWindow;
#pragma warning disable 0169
		static Delegate GetUpdateWindowHandler ()
		{
			if (cb_updateWindow == null)
				cb_updateWindow = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UpdateWindow);
			return cb_updateWindow;
		}

		/// <summary>
		/// Java-side entry for updateWindow, which takes no arguments beyond the receiver.
		/// </summary>
		static void n_UpdateWindow (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.UI.Contract.IWebAdContractWebAdView __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Contract.IWebAdContractWebAdView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateWindow ();
		}
#pragma warning restore 0169

		IntPtr id_updateWindow;
		public unsafe void UpdateWindow ()
		{
			if (id_updateWindow == IntPtr.Zero)
				id_updateWindow = JNIEnv.GetMethodID (class_ref, "updateWindow", "()V");
			JNIEnv.CallVoidMethod (Handle, id_updateWindow);
		}

		/// <summary>
		/// Cached ID of the Java getter hasWebView; it is exposed as a property but still called as
		/// a method.
		/// </summary>
		IntPtr id_hasWebView;
		/// <summary>
		/// Each read calls Java hasWebView, ()Z, so the value is fetched again every time and never
		/// cached.
		/// </summary>
		public unsafe bool HasWebView {
			get {
				if (id_hasWebView == IntPtr.Zero)
					id_hasWebView = JNIEnv.GetMethodID (class_ref, "hasWebView", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_hasWebView);
			}
		}

		IntPtr id_getWebsiteUrl;
		/// <summary>
		/// Each read calls Java getWebsiteUrl and converts the returned java.lang.String to a
		/// managed string.
		/// </summary>
		public unsafe string WebsiteUrl {
			get {
				if (id_getWebsiteUrl == IntPtr.Zero)
					id_getWebsiteUrl = JNIEnv.GetMethodID (class_ref, "getWebsiteUrl", "()Ljava/lang/String;");
				// CallObjectMethod returns a new local reference; TransferLocalRef hands it to
				// GetString, which releases it after copying, so repeated reads do not leave
				// references behind.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getWebsiteUrl), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_close;
		public unsafe void Close ()
		{
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			JNIEnv.CallVoidMethod (Handle, id_close);
		}

		IntPtr id_destroyAdView;
		public unsafe void DestroyAdView ()
		{
			if (id_destroyAdView == IntPtr.Zero)
				id_destroyAdView = JNIEnv.GetMethodID (class_ref, "destroyAdView", "()V");
			JNIEnv.CallVoidMethod (Handle, id_destroyAdView);
		}

		IntPtr id_open_Ljava_lang_String_Lcom_zenteza_warren_utility_ActivityManager_LeftApplicationCallback_;
		/// <summary>
		/// Calls Java open with a string and an ActivityManager$LeftApplicationCallback; the string
		/// needs a temporary Java copy, while the callback is passed by its handle.
		/// </summary>
		public unsafe void Open (string p0, global::Com.Zenteza.Warren.Utility.ActivityManager.ILeftApplicationCallback p1)
		{
			if (id_open_Ljava_lang_String_Lcom_zenteza_warren_utility_ActivityManager_LeftApplicationCallback_ == IntPtr.Zero)
				id_open_Ljava_lang_String_Lcom_zenteza_warren_utility_ActivityManager_LeftApplicationCallback_ = JNIEnv.GetMethodID (class_ref, "open", "(Ljava/lang/String;Lcom/zenteza/warren/utility/ActivityManager$LeftApplicationCallback;)V");
			// The managed string is copied into a new Java string held as a local reference, which
			// is valid only for this JNI frame.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_open_Ljava_lang_String_Lcom_zenteza_warren_utility_ActivityManager_LeftApplicationCallback_, __args);
			// The temporary Java string is released once the call returns.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		IntPtr id_pauseWeb;
		public unsafe void PauseWeb ()
		{
			if (id_pauseWeb == IntPtr.Zero)
				id_pauseWeb = JNIEnv.GetMethodID (class_ref, "pauseWeb", "()V");
			JNIEnv.CallVoidMethod (Handle, id_pauseWeb);
		}

		IntPtr id_refreshDialogIfVisible;
		public unsafe void RefreshDialogIfVisible ()
		{
			if (id_refreshDialogIfVisible == IntPtr.Zero)
				id_refreshDialogIfVisible = JNIEnv.GetMethodID (class_ref, "refreshDialogIfVisible", "()V");
			JNIEnv.CallVoidMethod (Handle, id_refreshDialogIfVisible);
		}

		IntPtr id_removeWebView;
		public unsafe void RemoveWebView ()
		{
			if (id_removeWebView == IntPtr.Zero)
				id_removeWebView = JNIEnv.GetMethodID (class_ref, "removeWebView", "()V");
			JNIEnv.CallVoidMethod (Handle, id_removeWebView);
		}

		IntPtr id_resumeWeb;
		public unsafe void ResumeWeb ()
		{
			if (id_resumeWeb == IntPtr.Zero)
				id_resumeWeb = JNIEnv.GetMethodID (class_ref, "resumeWeb", "()V");
			JNIEnv.CallVoidMethod (Handle, id_resumeWeb);
		}

		IntPtr id_setImmersiveMode;
		public unsafe void SetImmersiveMode ()
		{
			if (id_setImmersiveMode == IntPtr.Zero)
				id_setImmersiveMode = JNIEnv.GetMethodID (class_ref, "setImmersiveMode", "()V");
			JNIEnv.CallVoidMethod (Handle, id_setImmersiveMode);
		}

		IntPtr id_setOrientation_I;
		/// <summary>
		/// Passes the int straight to Java setOrientation, (I)V, with no mapping or range check
		/// here.
		/// </summary>
		public unsafe void SetOrientation (int p0)
		{
			if (id_setOrientation_I == IntPtr.Zero)
				id_setOrientation_I = JNIEnv.GetMethodID (class_ref, "setOrientation", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_setOrientation_I, __args);
		}

		IntPtr id_setPresenter_Lcom_zenteza_warren_ui_contract_AdContract_AdvertisementPresenter_;
		/// <summary>
		/// p0 is typed as Java.Lang.Object, but the JNI signature declares
		/// AdContract$AdvertisementPresenter, so the object passed must implement that Java
		/// interface.
		/// </summary>
		public unsafe void SetPresenter (global::Java.Lang.Object p0)
		{
			if (id_setPresenter_Lcom_zenteza_warren_ui_contract_AdContract_AdvertisementPresenter_ == IntPtr.Zero)
				id_setPresenter_Lcom_zenteza_warren_ui_contract_AdContract_AdvertisementPresenter_ = JNIEnv.GetMethodID (class_ref, "setPresenter", "(Lcom/zenteza/warren/ui/contract/AdContract$AdvertisementPresenter;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_setPresenter_Lcom_zenteza_warren_ui_contract_AdContract_AdvertisementPresenter_, __args);
		}

		IntPtr id_showCloseButton;
		public unsafe void ShowCloseButton ()
		{
			if (id_showCloseButton == IntPtr.Zero)
				id_showCloseButton = JNIEnv.GetMethodID (class_ref, "showCloseButton", "()V");
			JNIEnv.CallVoidMethod (Handle, id_showCloseButton);
		}

		IntPtr id_showDialog_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Landroid_content_DialogInterface_OnClickListener_;
		/// <summary>
		/// Calls Java showDialog with four strings and a DialogInterface$OnClickListener; each
		/// string is copied into a Java string first, in the same order as the signature.
		/// </summary>
		public unsafe void ShowDialog (string p0, string p1, string p2, string p3, global::Android.Content.IDialogInterfaceOnClickListener p4)
		{
			if (id_showDialog_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Landroid_content_DialogInterface_OnClickListener_ == IntPtr.Zero)
				id_showDialog_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Landroid_content_DialogInterface_OnClickListener_ = JNIEnv.GetMethodID (class_ref, "showDialog", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Landroid/content/DialogInterface$OnClickListener;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			// Five slots: the four temporary string handles in parameter order, followed by the
			// listener's handle.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (native_p3);
			__args [4] = new JValue (p4);
			JNIEnv.CallVoidMethod (Handle, id_showDialog_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Landroid_content_DialogInterface_OnClickListener_, __args);
			// All four temporary Java strings are freed after the call, one delete for each
			// NewString above.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
			JNIEnv.DeleteLocalRef (native_p3);
		}

		IntPtr id_showWebsite_Ljava_lang_String_;
		/// <summary>
		/// Calls Java showWebsite with one string, copying it into a temporary Java string that is
		/// deleted after the call.
		/// </summary>
		public unsafe void ShowWebsite (string p0)
		{
			if (id_showWebsite_Ljava_lang_String_ == IntPtr.Zero)
				id_showWebsite_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "showWebsite", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_showWebsite_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}
}
