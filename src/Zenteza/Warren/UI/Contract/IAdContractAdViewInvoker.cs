/*
 * Lets managed code drive a Java object implementing AdContract$AdView over JNI, and supplies
 * static callbacks for calls in the other direction. Each Java method gets three members. The
 * first is a cached delegate created once by its Get...Handler. The second is a static n_ method
 * that resolves the Java caller to its managed peer and forwards the call. The third is an
 * instance member that looks up the JNI method ID on first use and calls the Java method on
 * Handle. The constructor validates the handle's type and pins the object's runtime class, which
 * every lookup uses until Dispose deletes it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren.UI.Contract {
	[global::Android.Runtime.Register ("com/zenteza/warren/ui/contract/AdContract$AdView", DoNotGenerateAcw=true)]
	internal class IAdContractAdViewInvoker : global::Java.Lang.Object, global::Com.Zenteza.Warren.UI.Contract.IAdContractAdView {
		/// <summary>
		/// Describes the interface class by its JNI name; java_class_ref and so Validate read the
		/// class from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/ui/contract/AdContract$AdView", typeof (IAdContractAdViewInvoker));

		/// <summary>
		/// The interface class, used only for the instance check. It is distinct from class_ref,
		/// which holds the object's concrete class.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Lookups go through the concrete class pinned by the constructor; after Dispose this
		/// returns zero.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete class, owned by this instance. It is
		/// created in the constructor, deleted in Dispose, and passed to every GetMethodID call
		/// below.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for the handle, typed as the interface; the nullable return
		/// type allows null.
		/// </summary>
		public static new global::Com.Zenteza.Warren.UI.Contract.IAdContractAdView? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Contract.IAdContractAdView> (handle, transfer);
		}

		/// <summary>
		/// Evaluated before the base constructor runs. A handle of the wrong type throws
		/// InvalidCastException naming the real Java class, so no peer is ever built for it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.zenteza.warren.ui.contract.AdContract.AdView"));
			return handle;
		}

		/// <summary>
		/// Frees the class reference before the base disposes the object handle. The field is set
		/// to zero, so a repeated Dispose skips the deletion.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Handle is valid only once the base constructor has run, so the class is queried here.
		/// The local class reference is then promoted to a global one because local references do
		/// not outlive the current JNI frame.
		/// </summary>
		public IAdContractAdViewInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_hasWebView;
#pragma warning disable 0169
		/// <summary>
		/// Builds the JNI-callable delegate around n_HasWebView on the first request and returns
		/// the cached one afterwards.
		/// </summary>
		static Delegate GetHasWebViewHandler ()
		{
			if (cb_hasWebView == null)
				cb_hasWebView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasWebView);
			return cb_hasWebView;
		}

		/// <summary>
		/// Called from Java on a managed implementer. It finds the peer without taking ownership of
		/// the handle and returns that peer's HasWebView value as the JNI boolean.
		/// </summary>
		static bool n_HasWebView (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.UI.Contract.IAdContractAdView __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Contract.IAdContractAdView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.HasWebView;
		}
#pragma warning restore 0169

		IntPtr id_hasWebView;
		/// <summary>
		/// The signature "()Z" means no arguments and a boolean result. The method ID is resolved
		/// once per instance and then reused.
		/// </summary>
		public unsafe bool HasWebView {
			get {
				if (id_hasWebView == IntPtr.Zero)
					id_hasWebView = JNIEnv.GetMethodID (class_ref, "hasWebView", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_hasWebView);
			}
		}

		static Delegate? cb_getWebsiteUrl;
#pragma warning disable 0169
		static Delegate GetGetWebsiteUrlHandler ()
		{
			if (cb_getWebsiteUrl == null)
				cb_getWebsiteUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetWebsiteUrl);
			return cb_getWebsiteUrl;
		}

		/// <summary>
		/// Converts the managed result into a new Java string and returns that reference to the
		/// Java caller.
		/// </summary>
		static IntPtr n_GetWebsiteUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.UI.Contract.IAdContractAdView __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Contract.IAdContractAdView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.WebsiteUrl);
		}
#pragma warning restore 0169

		IntPtr id_getWebsiteUrl;
		/// <summary>
		/// The signature "()Ljava/lang/String;" declares a Java string result, which is read back
		/// into a managed string.
		/// </summary>
		public unsafe string WebsiteUrl {
			get {
				if (id_getWebsiteUrl == IntPtr.Zero)
					id_getWebsiteUrl = JNIEnv.GetMethodID (class_ref, "getWebsiteUrl", "()Ljava/lang/String;");
				// CallObjectMethod returns a local reference. With TransferLocalRef, GetString
				// copies it into a managed string and releases that reference, so nothing is left
				// to free here.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getWebsiteUrl), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_close;
#pragma warning disable 0169
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		/// <summary>
		/// Java-side entry for close on a managed implementer; there are no arguments to unwrap.
		/// </summary>
		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.UI.Contract.IAdContractAdView __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Contract.IAdContractAdView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Close ();
		}
#pragma warning restore 0169

		IntPtr id_close;
		/// <summary>
		/// A no-argument void call ("()V"). The ID is looked up lazily and cached like the other
		/// members.
		/// </summary>
		public unsafe void Close ()
		{
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			JNIEnv.CallVoidMethod (Handle, id_close);
		}

		static Delegate? cb_destroyAdView;
#pragma warning disable 0169
		static Delegate GetDestroyAdViewHandler ()
		{
			if (cb_destroyAdView == null)
				cb_destroyAdView = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DestroyAdView);
			return cb_destroyAdView;
		}

		/// <summary>
		/// Forwards Java's destroyAdView to the managed implementer found for native__this.
		/// </summary>
		static void n_DestroyAdView (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.UI.Contract.IAdContractAdView __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Contract.IAdContractAdView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DestroyAdView ();
		}
#pragma warning restore 0169

		IntPtr id_destroyAdView;
		/// <summary>
		/// Same lazy lookup and void call as Close, using the Java method destroyAdView.
		/// </summary>
		public unsafe void DestroyAdView ()
		{
			if (id_destroyAdView == IntPtr.Zero)
				id_destroyAdView = JNIEnv.GetMethodID (class_ref, "destroyAdView", "()V");
			JNIEnv.CallVoidMethod (Handle, id_destroyAdView);
		}

		static Delegate? cb_open_Ljava_lang_String_Lcom_zenteza_warren_utility_ActivityManager_LeftApplicationCallback_;
#pragma warning disable 0169
		static Delegate GetOpen_Ljava_lang_String_Lcom_zenteza_warren_utility_ActivityManager_LeftApplicationCallback_Handler ()
		{
			if (cb_open_Ljava_lang_String_Lcom_zenteza_warren_utility_ActivityManager_LeftApplicationCallback_ == null)
				cb_open_Ljava_lang_String_Lcom_zenteza_warren_utility_ActivityManager_LeftApplicationCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Open_Ljava_lang_String_Lcom_zenteza_warren_utility_ActivityManager_LeftApplicationCallback_);
			return cb_open_Ljava_lang_String_Lcom_zenteza_warren_utility_ActivityManager_LeftApplicationCallback_;
		}

		/// <summary>
		/// Unwraps both arguments without taking ownership: the string is copied into managed
		/// memory and the callback becomes its managed peer before Open runs.
		/// </summary>
		static void n_Open_Ljava_lang_String_Lcom_zenteza_warren_utility_ActivityManager_LeftApplicationCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zenteza.Warren.UI.Contract.IAdContractAdView __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Contract.IAdContractAdView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenteza.Warren.Utility.ActivityManager.ILeftApplicationCallback p1 = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Utility.ActivityManager.ILeftApplicationCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Open (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_open_Ljava_lang_String_Lcom_zenteza_warren_utility_ActivityManager_LeftApplicationCallback_;
		/// <summary>
		/// The string argument is turned into a Java string, while the callback is passed by its
		/// existing handle.
		/// </summary>
		public unsafe void Open (string p0, global::Com.Zenteza.Warren.Utility.ActivityManager.ILeftApplicationCallback p1)
		{
			if (id_open_Ljava_lang_String_Lcom_zenteza_warren_utility_ActivityManager_LeftApplicationCallback_ == IntPtr.Zero)
				id_open_Ljava_lang_String_Lcom_zenteza_warren_utility_ActivityManager_LeftApplicationCallback_ = JNIEnv.GetMethodID (class_ref, "open", "(Ljava/lang/String;Lcom/zenteza/warren/utility/ActivityManager$LeftApplicationCallback;)V");
			// NewString makes a local reference that belongs to this call only; it is deleted once
			// the Java method returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_open_Ljava_lang_String_Lcom_zenteza_warren_utility_ActivityManager_LeftApplicationCallback_, __args);
			// Deleting the reference at once stops repeated calls from piling up local references
			// in the current JNI frame.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate? cb_pauseWeb;
#pragma warning disable 0169
		static Delegate GetPauseWebHandler ()
		{
			if (cb_pauseWeb == null)
				cb_pauseWeb = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PauseWeb);
			return cb_pauseWeb;
		}

		/// <summary>
		/// Forwards Java's pauseWeb to the managed implementer.
		/// </summary>
		static void n_PauseWeb (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.UI.Contract.IAdContractAdView __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Contract.IAdContractAdView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.PauseWeb ();
		}
#pragma warning restore 0169

		IntPtr id_pauseWeb;
		/// <summary>
		/// Calls pauseWeb with no arguments. It pairs in name with ResumeWeb, but nothing here
		/// enforces an order between the two calls.
		/// </summary>
		public unsafe void PauseWeb ()
		{
			if (id_pauseWeb == IntPtr.Zero)
				id_pauseWeb = JNIEnv.GetMethodID (class_ref, "pauseWeb", "()V");
			JNIEnv.CallVoidMethod (Handle, id_pauseWeb);
		}

		static Delegate? cb_refreshDialogIfVisible;
#pragma warning disable 0169
		static Delegate GetRefreshDialogIfVisibleHandler ()
		{
			if (cb_refreshDialogIfVisible == null)
				cb_refreshDialogIfVisible = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RefreshDialogIfVisible);
			return cb_refreshDialogIfVisible;
		}

		/// <summary>
		/// Forwards Java's refreshDialogIfVisible to the managed implementer without arguments.
		/// </summary>
		static void n_RefreshDialogIfVisible (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.UI.Contract.IAdContractAdView __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Contract.IAdContractAdView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RefreshDialogIfVisible ();
		}
#pragma warning restore 0169

		IntPtr id_refreshDialogIfVisible;
		/// <summary>
		/// Only issues the call; whether a dialog is visible is decided on the Java side.
		/// </summary>
		public unsafe void RefreshDialogIfVisible ()
		{
			if (id_refreshDialogIfVisible == IntPtr.Zero)
				id_refreshDialogIfVisible = JNIEnv.GetMethodID (class_ref, "refreshDialogIfVisible", "()V");
			JNIEnv.CallVoidMethod (Handle, id_refreshDialogIfVisible);
		}

		static Delegate? cb_removeWebView;
#pragma warning disable 0169
		static Delegate GetRemoveWebViewHandler ()
		{
			if (cb_removeWebView == null)
				cb_removeWebView = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RemoveWebView);
			return cb_removeWebView;
		}

		/// <summary>
		/// Forwards Java's removeWebView to the managed implementer.
		/// </summary>
		static void n_RemoveWebView (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.UI.Contract.IAdContractAdView __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Contract.IAdContractAdView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveWebView ();
		}
#pragma warning restore 0169

		IntPtr id_removeWebView;
		/// <summary>
		/// No-argument void call; nothing is cached here apart from the method ID.
		/// </summary>
		public unsafe void RemoveWebView ()
		{
			if (id_removeWebView == IntPtr.Zero)
				id_removeWebView = JNIEnv.GetMethodID (class_ref, "removeWebView", "()V");
			JNIEnv.CallVoidMethod (Handle, id_removeWebView);
		}

		static Delegate? cb_resumeWeb;
#pragma warning disable 0169
		static Delegate GetResumeWebHandler ()
		{
			if (cb_resumeWeb == null)
				cb_resumeWeb = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ResumeWeb);
			return cb_resumeWeb;
		}

		/// <summary>
		/// Forwards Java's resumeWeb to the managed implementer.
		/// </summary>
		static void n_ResumeWeb (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.UI.Contract.IAdContractAdView __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Contract.IAdContractAdView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ResumeWeb ();
		}
#pragma warning restore 0169

		IntPtr id_resumeWeb;
		public unsafe void ResumeWeb ()
		{
			if (id_resumeWeb == IntPtr.Zero)
				id_resumeWeb = JNIEnv.GetMethodID (class_ref, "resumeWeb", "()V");
			JNIEnv.CallVoidMethod (Handle, id_resumeWeb);
		}

		static Delegate? cb_setImmersiveMode;
#pragma warning disable 0169
		static Delegate GetSetImmersiveModeHandler ()
		{
			if (cb_setImmersiveMode == null)
				cb_setImmersiveMode = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetImmersiveMode);
			return cb_setImmersiveMode;
		}

		/// <summary>
		/// Forwards Java's setImmersiveMode to the managed implementer; the call takes no
		/// arguments.
		/// </summary>
		static void n_SetImmersiveMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.UI.Contract.IAdContractAdView __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Contract.IAdContractAdView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetImmersiveMode ();
		}
#pragma warning restore 0169

		IntPtr id_setImmersiveMode;
		public unsafe void SetImmersiveMode ()
		{
			if (id_setImmersiveMode == IntPtr.Zero)
				id_setImmersiveMode = JNIEnv.GetMethodID (class_ref, "setImmersiveMode", "()V");
			JNIEnv.CallVoidMethod (Handle, id_setImmersiveMode);
		}

		static Delegate? cb_setOrientation_I;
#pragma warning disable 0169
		/// <summary>
		/// The delegate type takes a plain int as its third parameter because the Java argument is
		/// a primitive, so no handle has to be unwrapped.
		/// </summary>
		static Delegate GetSetOrientation_IHandler ()
		{
			if (cb_setOrientation_I == null)
				cb_setOrientation_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetOrientation_I);
			return cb_setOrientation_I;
		}

		/// <summary>
		/// The int arrives by value from Java and is passed on with no conversion.
		/// </summary>
		static void n_SetOrientation_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Zenteza.Warren.UI.Contract.IAdContractAdView __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Contract.IAdContractAdView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetOrientation (p0);
		}
#pragma warning restore 0169

		IntPtr id_setOrientation_I;
		/// <summary>
		/// The int goes into a one-slot JValue array unchanged. No range check is made here, so any
		/// int value, including a negative one, reaches Java.
		/// </summary>
		public unsafe void SetOrientation (int p0)
		{
			if (id_setOrientation_I == IntPtr.Zero)
				id_setOrientation_I = JNIEnv.GetMethodID (class_ref, "setOrientation", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_setOrientation_I, __args);
		}

		static Delegate? cb_setPresenter_Lcom_zenteza_warren_ui_contract_AdContract_AdvertisementPresenter_;
#pragma warning disable 0169
		static Delegate GetSetPresenter_Lcom_zenteza_warren_ui_contract_AdContract_AdvertisementPresenter_Handler ()
		{
			if (cb_setPresenter_Lcom_zenteza_warren_ui_contract_AdContract_AdvertisementPresenter_ == null)
				cb_setPresenter_Lcom_zenteza_warren_ui_contract_AdContract_AdvertisementPresenter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPresenter_Lcom_zenteza_warren_ui_contract_AdContract_AdvertisementPresenter_);
			return cb_setPresenter_Lcom_zenteza_warren_ui_contract_AdContract_AdvertisementPresenter_;
		}

		/// <summary>
		/// The Java parameter is declared as an AdvertisementPresenter but is unwrapped here as a
		/// plain Java.Lang.Object peer.
		/// </summary>
		static void n_SetPresenter_Lcom_zenteza_warren_ui_contract_AdContract_AdvertisementPresenter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zenteza.Warren.UI.Contract.IAdContractAdView __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Contract.IAdContractAdView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetPresenter (p0);
		}
#pragma warning restore 0169

		IntPtr id_setPresenter_Lcom_zenteza_warren_ui_contract_AdContract_AdvertisementPresenter_;
		/// <summary>
		/// Accepts any Java.Lang.Object. Its handle is passed as the AdvertisementPresenter
		/// argument with no type check on the managed side.
		/// </summary>
		public unsafe void SetPresenter (global::Java.Lang.Object p0)
		{
			if (id_setPresenter_Lcom_zenteza_warren_ui_contract_AdContract_AdvertisementPresenter_ == IntPtr.Zero)
				id_setPresenter_Lcom_zenteza_warren_ui_contract_AdContract_AdvertisementPresenter_ = JNIEnv.GetMethodID (class_ref, "setPresenter", "(Lcom/zenteza/warren/ui/contract/AdContract$AdvertisementPresenter;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_setPresenter_Lcom_zenteza_warren_ui_contract_AdContract_AdvertisementPresenter_, __args);
		}

		static Delegate? cb_showCloseButton;
#pragma warning disable 0169
		static Delegate GetShowCloseButtonHandler ()
		{
			if (cb_showCloseButton == null)
				cb_showCloseButton = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ShowCloseButton);
			return cb_showCloseButton;
		}

		/// <summary>
		/// Forwards Java's showCloseButton to the managed implementer.
		/// </summary>
		static void n_ShowCloseButton (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.UI.Contract.IAdContractAdView __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Contract.IAdContractAdView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ShowCloseButton ();
		}
#pragma warning restore 0169

		IntPtr id_showCloseButton;
		public unsafe void ShowCloseButton ()
		{
			if (id_showCloseButton == IntPtr.Zero)
				id_showCloseButton = JNIEnv.GetMethodID (class_ref, "showCloseButton", "()V");
			JNIEnv.CallVoidMethod (Handle, id_showCloseButton);
		}

		static Delegate? cb_showDialog_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Landroid_content_DialogInterface_OnClickListener_;
#pragma warning disable 0169
		static Delegate GetShowDialog_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Landroid_content_DialogInterface_OnClickListener_Handler ()
		{
			if (cb_showDialog_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Landroid_content_DialogInterface_OnClickListener_ == null)
				cb_showDialog_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Landroid_content_DialogInterface_OnClickListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ShowDialog_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Landroid_content_DialogInterface_OnClickListener_);
			return cb_showDialog_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Landroid_content_DialogInterface_OnClickListener_;
		}

		/// <summary>
		/// Copies all four strings into managed memory and wraps the click listener as its peer,
		/// taking ownership of none of the Java references. ShowDialog then runs with the arguments
		/// in the same order.
		/// </summary>
		static void n_ShowDialog_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Landroid_content_DialogInterface_OnClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::Com.Zenteza.Warren.UI.Contract.IAdContractAdView __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Contract.IAdContractAdView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.IDialogInterfaceOnClickListener p4 = global::Java.Lang.Object.GetObject<global::Android.Content.IDialogInterfaceOnClickListener> (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.ShowDialog (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		IntPtr id_showDialog_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Landroid_content_DialogInterface_OnClickListener_;
		/// <summary>
		/// The Java signature fixes the order as four strings followed by a DialogInterface click
		/// listener.
		/// </summary>
		public unsafe void ShowDialog (string p0, string p1, string p2, string p3, global::Android.Content.IDialogInterfaceOnClickListener p4)
		{
			if (id_showDialog_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Landroid_content_DialogInterface_OnClickListener_ == IntPtr.Zero)
				id_showDialog_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Landroid_content_DialogInterface_OnClickListener_ = JNIEnv.GetMethodID (class_ref, "showDialog", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Landroid/content/DialogInterface$OnClickListener;)V");
			// Four local Java strings are made and placed in slots 0 to 3, with the listener's
			// handle in slot 4.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (native_p3);
			__args [4] = new JValue (p4);
			JNIEnv.CallVoidMethod (Handle, id_showDialog_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Landroid_content_DialogInterface_OnClickListener_, __args);
			// Each string's local reference is deleted after the call; the listener is not freed
			// because this method never created a reference for it.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
			JNIEnv.DeleteLocalRef (native_p3);
		}

		static Delegate? cb_showWebsite_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetShowWebsite_Ljava_lang_String_Handler ()
		{
			if (cb_showWebsite_Ljava_lang_String_ == null)
				cb_showWebsite_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ShowWebsite_Ljava_lang_String_);
			return cb_showWebsite_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the single string into managed memory without taking over Java's reference, then
		/// calls ShowWebsite.
		/// </summary>
		static void n_ShowWebsite_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zenteza.Warren.UI.Contract.IAdContractAdView __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Contract.IAdContractAdView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ShowWebsite (p0);
		}
#pragma warning restore 0169

		IntPtr id_showWebsite_Ljava_lang_String_;
		public unsafe void ShowWebsite (string p0)
		{
			if (id_showWebsite_Ljava_lang_String_ == IntPtr.Zero)
				id_showWebsite_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "showWebsite", "(Ljava/lang/String;)V");
			// Same pattern as Open: one local Java string, passed in the only slot and deleted
			// after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_showWebsite_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}
}
