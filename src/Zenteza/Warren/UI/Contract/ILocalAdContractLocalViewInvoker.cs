/*
 * Lets managed code drive a Java object that implements the LocalAdContract$LocalView interface,
 * and lets Java call back into a managed implementation of it. The constructor checks the handle's
 * type and keeps a global reference to the object's runtime class in class_ref. Each outgoing
 * member looks up its Java method ID against that class on first use, caches it in its id_ field,
 * then makes the JNI call on Handle. Each static n_ method goes the other way: it resolves the
 * managed peer for a Java `this` and forwards the call, and a matching handler getter wraps it in
 * a delegate that is built once. Dispose releases class_ref, so no outgoing call should be made
 * after disposal.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren.UI.Contract {
	/// <summary>
	/// Binds this type to the Java name of the nested LocalView interface; DoNotGenerateAcw means
	/// no Java callable wrapper is produced for it, because it only wraps objects that already
	/// exist in Java.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/zenteza/warren/ui/contract/LocalAdContract$LocalView", DoNotGenerateAcw=true)]
	internal class ILocalAdContractLocalViewInvoker : global::Java.Lang.Object, global::Com.Zenteza.Warren.UI.Contract.ILocalAdContractLocalView {
		/// <summary>
		/// Peer metadata keyed by the interface's Java name; it supplies the interface class
		/// reference used in Validate and the managed type reported by ThresholdType.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/ui/contract/LocalAdContract$LocalView", typeof (ILocalAdContractLocalViewInvoker));

		/// <summary>
		/// Handle of the interface class itself, not of the wrapped object's class; only the type
		/// check in Validate uses it.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the wrapped object's concrete runtime class (class_ref) rather than the
		/// interface class, so the base type works against the actual class of the instance.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the runtime class of the wrapped instance, created in the
		/// constructor and freed in Dispose; every GetMethodID call below resolves against it, so
		/// it must stay non-zero while calls are made.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer already registered for the handle, or creates one; transfer
		/// tells the runtime whether it takes over the caller's JNI reference.
		/// </summary>
		public static new global::Com.Zenteza.Warren.UI.Contract.ILocalAdContractLocalView GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Contract.ILocalAdContractLocalView> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, before the wrapper takes ownership of the handle,
		/// so an object that does not implement the Java interface is rejected with
		/// InvalidCastException naming both types instead of yielding a wrapper whose calls would
		/// fail later.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.zenteza.warren.ui.contract.LocalAdContract.LocalView"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference only when one is held and then zeroes it, so a second
		/// Dispose does not delete the same reference twice; the base class is disposed last so
		/// Handle stays valid until then.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs on the handle before the base constructor stores it, so the class lookup
		/// below always sees an instance of the interface.
		/// </summary>
		public ILocalAdContractLocalViewInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is only valid in the current JNI frame;
			// it is promoted to a global reference for the wrapper's lifetime, and the local one
			// is deleted right away so it does not take a slot in the local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of isDialogVisible, built lazily by the getter below
		/// and then reused for all later requests.
		/// </summary>
		static Delegate cb_isDialogVisible;
#pragma warning disable 0169
		static Delegate GetIsDialogVisibleHandler ()
		{
			if (cb_isDialogVisible == null)
				cb_isDialogVisible = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDialogVisible);
			return cb_isDialogVisible;
		}

		/// <summary>
		/// Inbound path: finds the managed object behind the Java `this` without taking ownership
		/// of the borrowed reference (DoNotTransfer), then reads its IsDialogVisible property and
		/// returns it to Java.
		/// </summary>
		static bool n_IsDialogVisible (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Contract.ILocalAdContractLocalView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsDialogVisible;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID; zero means not looked up yet. Each id_ field below follows the same
		/// rule and is filled on first use.
		/// </summary>
		IntPtr id_isDialogVisible;
		public bool IsDialogVisible {
			get {
				if (id_isDialogVisible == IntPtr.Zero)
					id_isDialogVisible = JNIEnv.GetMethodID (class_ref, "isDialogVisible", "()Z");
				// The ()Z signature means no arguments and a boolean result, read with
				// CallBooleanMethod on the wrapped instance.
				return JNIEnv.CallBooleanMethod  (Handle, id_isDialogVisible);
			}
		}

		static Delegate cb_isVideoPlaying;
#pragma warning disable 0169
		static Delegate GetIsVideoPlayingHandler ()
		{
			if (cb_isVideoPlaying == null)
				cb_isVideoPlaying = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsVideoPlaying);
			return cb_isVideoPlaying;
		}

		/// <summary>
		/// Same inbound pattern as n_IsDialogVisible, forwarding to the managed IsVideoPlaying
		/// property.
		/// </summary>
		static bool n_IsVideoPlaying (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Contract.ILocalAdContractLocalView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsVideoPlaying;
		}
#pragma warning restore 0169

		IntPtr id_isVideoPlaying;
		public bool IsVideoPlaying {
			get {
				if (id_isVideoPlaying == IntPtr.Zero)
					id_isVideoPlaying = JNIEnv.GetMethodID (class_ref, "isVideoPlaying", "()Z");
				// Each read makes a fresh JNI call, so the value reflects the Java object's state
				// at that moment and is never cached on the managed side.
				return JNIEnv.CallBooleanMethod  (Handle, id_isVideoPlaying);
			}
		}

		static Delegate cb_getVideoPosition;
#pragma warning disable 0169
		static Delegate GetGetVideoPositionHandler ()
		{
			if (cb_getVideoPosition == null)
				cb_getVideoPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetVideoPosition);
			return cb_getVideoPosition;
		}

		static int n_GetVideoPosition (IntPtr jnienv, IntPtr native__this)
		{
			// Returns the managed VideoPosition as the Java int result.
			return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Contract.ILocalAdContractLocalView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).VideoPosition;
		}
#pragma warning restore 0169

		IntPtr id_getVideoPosition;
		public int VideoPosition {
			get {
				if (id_getVideoPosition == IntPtr.Zero)
					id_getVideoPosition = JNIEnv.GetMethodID (class_ref, "getVideoPosition", "()I");
				return JNIEnv.CallIntMethod  (Handle, id_getVideoPosition);
			}
		}

		static Delegate cb_pauseVideo;
#pragma warning disable 0169
		static Delegate GetPauseVideoHandler ()
		{
			if (cb_pauseVideo == null)
				cb_pauseVideo = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PauseVideo);
			return cb_pauseVideo;
		}

		static void n_PauseVideo (IntPtr jnienv, IntPtr native__this)
		{
			// Forwards a Java pauseVideo call to the managed implementation; a void method, so
			// nothing is returned to Java.
			global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Contract.ILocalAdContractLocalView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).PauseVideo ();
		}
#pragma warning restore 0169

		IntPtr id_pauseVideo;
		public void PauseVideo ()
		{
			if (id_pauseVideo == IntPtr.Zero)
				id_pauseVideo = JNIEnv.GetMethodID (class_ref, "pauseVideo", "()V");
			// A void call with no arguments needs no argument array.
			JNIEnv.CallVoidMethod  (Handle, id_pauseVideo);
		}

		static Delegate cb_playVideo_Ljava_io_File_ZI;
#pragma warning disable 0169
		static Delegate GetPlayVideo_Ljava_io_File_ZIHandler ()
		{
			if (cb_playVideo_Ljava_io_File_ZI == null)
				cb_playVideo_Ljava_io_File_ZI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool, int>) n_PlayVideo_Ljava_io_File_ZI);
			return cb_playVideo_Ljava_io_File_ZI;
		}

		/// <summary>
		/// The File argument is wrapped with DoNotTransfer because Java still owns the reference;
		/// the boolean and int come through as plain values.
		/// </summary>
		static void n_PlayVideo_Ljava_io_File_ZI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, int p2)
		{
			global::Com.Zenteza.Warren.UI.Contract.ILocalAdContractLocalView __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Contract.ILocalAdContractLocalView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.IO.File p0 = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PlayVideo (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_playVideo_Ljava_io_File_ZI;
		public unsafe void PlayVideo (global::Java.IO.File p0, bool p1, int p2)
		{
			// The signature (Ljava/io/File;ZI)V fixes the argument order File, boolean, int, which
			// the array below must follow.
			if (id_playVideo_Ljava_io_File_ZI == IntPtr.Zero)
				id_playVideo_Ljava_io_File_ZI = JNIEnv.GetMethodID (class_ref, "playVideo", "(Ljava/io/File;ZI)V");
			// Arguments are built in a stack buffer of three JValues, one per parameter, in
			// signature order.
			JValue* __args = stackalloc JValue [3];
			// A null File is passed as a zero handle, which Java sees as null; for a non-null File
			// the existing Handle is passed and no new reference is made, so nothing is freed
			// after the call.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (Handle, id_playVideo_Ljava_io_File_ZI, __args);
		}

		static Delegate cb_showCTAOverlay_ZZ;
#pragma warning disable 0169
		static Delegate GetShowCTAOverlay_ZZHandler ()
		{
			if (cb_showCTAOverlay_ZZ == null)
				cb_showCTAOverlay_ZZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, bool>) n_ShowCTAOverlay_ZZ);
			return cb_showCTAOverlay_ZZ;
		}

		static void n_ShowCTAOverlay_ZZ (IntPtr jnienv, IntPtr native__this, bool p0, bool p1)
		{
			// Passes both booleans through in the same order Java supplied them.
			global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Contract.ILocalAdContractLocalView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ShowCTAOverlay (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_showCTAOverlay_ZZ;
		public unsafe void ShowCTAOverlay (bool p0, bool p1)
		{
			if (id_showCTAOverlay_ZZ == IntPtr.Zero)
				id_showCTAOverlay_ZZ = JNIEnv.GetMethodID (class_ref, "showCTAOverlay", "(ZZ)V");
			// Two booleans map to the (ZZ)V signature; swapping the two assignments would swap
			// their meaning on the Java side.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_showCTAOverlay_ZZ, __args);
		}

		static Delegate cb_hasWebView;
#pragma warning disable 0169
		static Delegate GetHasWebViewHandler ()
		{
			if (cb_hasWebView == null)
				cb_hasWebView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasWebView);
			return cb_hasWebView;
		}

		static bool n_HasWebView (IntPtr jnienv, IntPtr native__this)
		{
			// Reads the managed HasWebView property and returns it as the Java boolean result.
			return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Contract.ILocalAdContractLocalView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).HasWebView;
		}
#pragma warning restore 0169

		IntPtr id_hasWebView;
		public bool HasWebView {
			get {
				if (id_hasWebView == IntPtr.Zero)
					id_hasWebView = JNIEnv.GetMethodID (class_ref, "hasWebView", "()Z");
				// Same lazy-ID and CallBooleanMethod pattern as IsDialogVisible, against
				// hasWebView.
				return JNIEnv.CallBooleanMethod  (Handle, id_hasWebView);
			}
		}

		static Delegate cb_getWebsiteUrl;
#pragma warning disable 0169
		static Delegate GetGetWebsiteUrlHandler ()
		{
			if (cb_getWebsiteUrl == null)
				cb_getWebsiteUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetWebsiteUrl);
			return cb_getWebsiteUrl;
		}

		static IntPtr n_GetWebsiteUrl (IntPtr jnienv, IntPtr native__this)
		{
			// Turns the managed string into a new Java string, which becomes the return value of
			// the Java call.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Contract.ILocalAdContractLocalView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).WebsiteUrl);
		}
#pragma warning restore 0169

		IntPtr id_getWebsiteUrl;
		public string WebsiteUrl {
			get {
				if (id_getWebsiteUrl == IntPtr.Zero)
					id_getWebsiteUrl = JNIEnv.GetMethodID (class_ref, "getWebsiteUrl", "()Ljava/lang/String;");
				// CallObjectMethod returns a local reference to a Java string; TransferLocalRef
				// makes GetString free that reference after copying it into a managed string.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getWebsiteUrl), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_close;
#pragma warning disable 0169
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			// Forwards a Java close call to the managed implementation.
			global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Contract.ILocalAdContractLocalView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Close ();
		}
#pragma warning restore 0169

		IntPtr id_close;
		public void Close ()
		{
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			// Invokes close on the wrapped Java object; the method ID cache follows the same
			// first-use rule as every other member.
			JNIEnv.CallVoidMethod  (Handle, id_close);
		}

		static Delegate cb_destroyAdView;
#pragma warning disable 0169
		static Delegate GetDestroyAdViewHandler ()
		{
			if (cb_destroyAdView == null)
				cb_destroyAdView = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DestroyAdView);
			return cb_destroyAdView;
		}

		static void n_DestroyAdView (IntPtr jnienv, IntPtr native__this)
		{
			// Forwards a Java destroyAdView call to the managed implementation.
			global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Contract.ILocalAdContractLocalView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).DestroyAdView ();
		}
#pragma warning restore 0169

		IntPtr id_destroyAdView;
		public void DestroyAdView ()
		{
			if (id_destroyAdView == IntPtr.Zero)
				id_destroyAdView = JNIEnv.GetMethodID (class_ref, "destroyAdView", "()V");
			// Invokes destroyAdView on the Java instance; the managed wrapper and its class_ref
			// stay alive until Dispose.
			JNIEnv.CallVoidMethod  (Handle, id_destroyAdView);
		}

		static Delegate cb_open_Ljava_lang_String_Lcom_zenteza_warren_utility_ActivityManager_LeftApplicationCallback_;
#pragma warning disable 0169
		static Delegate GetOpen_Ljava_lang_String_Lcom_zenteza_warren_utility_ActivityManager_LeftApplicationCallback_Handler ()
		{
			if (cb_open_Ljava_lang_String_Lcom_zenteza_warren_utility_ActivityManager_LeftApplicationCallback_ == null)
				cb_open_Ljava_lang_String_Lcom_zenteza_warren_utility_ActivityManager_LeftApplicationCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Open_Ljava_lang_String_Lcom_zenteza_warren_utility_ActivityManager_LeftApplicationCallback_);
			return cb_open_Ljava_lang_String_Lcom_zenteza_warren_utility_ActivityManager_LeftApplicationCallback_;
		}

		/// <summary>
		/// Converts the Java string to a managed string and resolves the callback's managed peer,
		/// both without taking ownership, before calling Open.
		/// </summary>
		static void n_Open_Ljava_lang_String_Lcom_zenteza_warren_utility_ActivityManager_LeftApplicationCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zenteza.Warren.UI.Contract.ILocalAdContractLocalView __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Contract.ILocalAdContractLocalView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenteza.Warren.Utility.ActivityManager.ILeftApplicationCallback p1 = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Utility.ActivityManager.ILeftApplicationCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Open (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_open_Ljava_lang_String_Lcom_zenteza_warren_utility_ActivityManager_LeftApplicationCallback_;
		public unsafe void Open (string p0, global::Com.Zenteza.Warren.Utility.ActivityManager.ILeftApplicationCallback p1)
		{
			if (id_open_Ljava_lang_String_Lcom_zenteza_warren_utility_ActivityManager_LeftApplicationCallback_ == IntPtr.Zero)
				id_open_Ljava_lang_String_Lcom_zenteza_warren_utility_ActivityManager_LeftApplicationCallback_ = JNIEnv.GetMethodID (class_ref, "open", "(Ljava/lang/String;Lcom/zenteza/warren/utility/ActivityManager$LeftApplicationCallback;)V");
			// NewString makes a Java string holding a local reference that this method owns and
			// must free.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			// The callback is passed by its existing Handle (zero for null), so unlike the string
			// it is not freed after the call.
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_open_Ljava_lang_String_Lcom_zenteza_warren_utility_ActivityManager_LeftApplicationCallback_, __args);
			// Frees the string's local reference after the call; local reference tables have
			// limited capacity, so repeated calls from one native frame would otherwise fill them.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_pauseWeb;
#pragma warning disable 0169
		static Delegate GetPauseWebHandler ()
		{
			if (cb_pauseWeb == null)
				cb_pauseWeb = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PauseWeb);
			return cb_pauseWeb;
		}

		static void n_PauseWeb (IntPtr jnienv, IntPtr native__this)
		{
			// Forwards a Java pauseWeb call to the managed implementation.
			global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Contract.ILocalAdContractLocalView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).PauseWeb ();
		}
#pragma warning restore 0169

		IntPtr id_pauseWeb;
		public void PauseWeb ()
		{
			if (id_pauseWeb == IntPtr.Zero)
				id_pauseWeb = JNIEnv.GetMethodID (class_ref, "pauseWeb", "()V");
			// Calls pauseWeb with no arguments; resumeWeb below is its counterpart.
			JNIEnv.CallVoidMethod  (Handle, id_pauseWeb);
		}

		static Delegate cb_refreshDialogIfVisible;
#pragma warning disable 0169
		static Delegate GetRefreshDialogIfVisibleHandler ()
		{
			if (cb_refreshDialogIfVisible == null)
				cb_refreshDialogIfVisible = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RefreshDialogIfVisible);
			return cb_refreshDialogIfVisible;
		}

		static void n_RefreshDialogIfVisible (IntPtr jnienv, IntPtr native__this)
		{
			// Forwards a Java refreshDialogIfVisible call to the managed implementation.
			global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Contract.ILocalAdContractLocalView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).RefreshDialogIfVisible ();
		}
#pragma warning restore 0169

		IntPtr id_refreshDialogIfVisible;
		public void RefreshDialogIfVisible ()
		{
			if (id_refreshDialogIfVisible == IntPtr.Zero)
				id_refreshDialogIfVisible = JNIEnv.GetMethodID (class_ref, "refreshDialogIfVisible", "()V");
			// Calls refreshDialogIfVisible on the wrapped object; no check is made on the managed
			// side, so any visibility test is left to the Java implementation.
			JNIEnv.CallVoidMethod  (Handle, id_refreshDialogIfVisible);
		}

		static Delegate cb_removeWebView;
#pragma warning disable 0169
		static Delegate GetRemoveWebViewHandler ()
		{
			if (cb_removeWebView == null)
				cb_removeWebView = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RemoveWebView);
			return cb_removeWebView;
		}

		static void n_RemoveWebView (IntPtr jnienv, IntPtr native__this)
		{
			// Forwards a Java removeWebView call to the managed implementation.
			global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Contract.ILocalAdContractLocalView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).RemoveWebView ();
		}
#pragma warning restore 0169

		IntPtr id_removeWebView;
		public void RemoveWebView ()
		{
			if (id_removeWebView == IntPtr.Zero)
				id_removeWebView = JNIEnv.GetMethodID (class_ref, "removeWebView", "()V");
			// Calls removeWebView with no arguments on the wrapped Java object.
			JNIEnv.CallVoidMethod  (Handle, id_removeWebView);
		}

		static Delegate cb_resumeWeb;
#pragma warning disable 0169
		static Delegate GetResumeWebHandler ()
		{
			if (cb_resumeWeb == null)
				cb_resumeWeb = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ResumeWeb);
			return cb_resumeWeb;
		}

		static void n_ResumeWeb (IntPtr jnienv, IntPtr native__this)
		{
			// Forwards a Java resumeWeb call to the managed implementation.
			global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Contract.ILocalAdContractLocalView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ResumeWeb ();
		}
#pragma warning restore 0169

		IntPtr id_resumeWeb;
		public void ResumeWeb ()
		{
			if (id_resumeWeb == IntPtr.Zero)
				id_resumeWeb = JNIEnv.GetMethodID (class_ref, "resumeWeb", "()V");
			// Calls resumeWeb with no arguments on the wrapped Java object.
			JNIEnv.CallVoidMethod  (Handle, id_resumeWeb);
		}

		static Delegate cb_setImmersiveMode;
#pragma warning disable 0169
		static Delegate GetSetImmersiveModeHandler ()
		{
			if (cb_setImmersiveMode == null)
				cb_setImmersiveMode = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetImmersiveMode);
			return cb_setImmersiveMode;
		}

		static void n_SetImmersiveMode (IntPtr jnienv, IntPtr native__this)
		{
			// Forwards a Java setImmersiveMode call to the managed implementation.
			global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Contract.ILocalAdContractLocalView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetImmersiveMode ();
		}
#pragma warning restore 0169

		IntPtr id_setImmersiveMode;
		public void SetImmersiveMode ()
		{
			if (id_setImmersiveMode == IntPtr.Zero)
				id_setImmersiveMode = JNIEnv.GetMethodID (class_ref, "setImmersiveMode", "()V");
			// Calls setImmersiveMode; it takes no arguments, so there is no mode value to pass.
			JNIEnv.CallVoidMethod  (Handle, id_setImmersiveMode);
		}

		static Delegate cb_setOrientation_I;
#pragma warning disable 0169
		static Delegate GetSetOrientation_IHandler ()
		{
			if (cb_setOrientation_I == null)
				cb_setOrientation_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetOrientation_I);
			return cb_setOrientation_I;
		}

		static void n_SetOrientation_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// Passes the Java int argument unchanged to the managed SetOrientation.
			global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Contract.ILocalAdContractLocalView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetOrientation (p0);
		}
#pragma warning restore 0169

		IntPtr id_setOrientation_I;
		public unsafe void SetOrientation (int p0)
		{
			if (id_setOrientation_I == IntPtr.Zero)
				id_setOrientation_I = JNIEnv.GetMethodID (class_ref, "setOrientation", "(I)V");
			// The int goes through as-is in a one-element argument buffer; no range check is made
			// on the managed side.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_setOrientation_I, __args);
		}

		static Delegate cb_setPresenter_Lcom_zenteza_warren_ui_contract_AdContract_AdvertisementPresenter_;
#pragma warning disable 0169
		static Delegate GetSetPresenter_Lcom_zenteza_warren_ui_contract_AdContract_AdvertisementPresenter_Handler ()
		{
			if (cb_setPresenter_Lcom_zenteza_warren_ui_contract_AdContract_AdvertisementPresenter_ == null)
				cb_setPresenter_Lcom_zenteza_warren_ui_contract_AdContract_AdvertisementPresenter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPresenter_Lcom_zenteza_warren_ui_contract_AdContract_AdvertisementPresenter_);
			return cb_setPresenter_Lcom_zenteza_warren_ui_contract_AdContract_AdvertisementPresenter_;
		}

		static void n_SetPresenter_Lcom_zenteza_warren_ui_contract_AdContract_AdvertisementPresenter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zenteza.Warren.UI.Contract.ILocalAdContractLocalView __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Contract.ILocalAdContractLocalView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The presenter argument is wrapped as a plain Java.Lang.Object rather than a typed
			// interface, without taking ownership of Java's reference.
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetPresenter (p0);
		}
#pragma warning restore 0169

		IntPtr id_setPresenter_Lcom_zenteza_warren_ui_contract_AdContract_AdvertisementPresenter_;
		/// <summary>
		/// The parameter type is plain Java.Lang.Object, but the method ID is resolved with the
		/// AdContract$AdvertisementPresenter signature, so callers must pass an object that
		/// implements that Java interface.
		/// </summary>
		public unsafe void SetPresenter (global::Java.Lang.Object p0)
		{
			if (id_setPresenter_Lcom_zenteza_warren_ui_contract_AdContract_AdvertisementPresenter_ == IntPtr.Zero)
				id_setPresenter_Lcom_zenteza_warren_ui_contract_AdContract_AdvertisementPresenter_ = JNIEnv.GetMethodID (class_ref, "setPresenter", "(Lcom/zenteza/warren/ui/contract/AdContract$AdvertisementPresenter;)V");
			// ToLocalJniHandle makes a new local reference (zero for null), unlike the .Handle
			// pattern in other members, so this reference is freed after the call below.
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_setPresenter_Lcom_zenteza_warren_ui_contract_AdContract_AdvertisementPresenter_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_showCloseButton;
#pragma warning disable 0169
		static Delegate GetShowCloseButtonHandler ()
		{
			if (cb_showCloseButton == null)
				cb_showCloseButton = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ShowCloseButton);
			return cb_showCloseButton;
		}

		static void n_ShowCloseButton (IntPtr jnienv, IntPtr native__this)
		{
			// Forwards a Java showCloseButton call to the managed implementation.
			global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Contract.ILocalAdContractLocalView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ShowCloseButton ();
		}
#pragma warning restore 0169

		IntPtr id_showCloseButton;
		public void ShowCloseButton ()
		{
			if (id_showCloseButton == IntPtr.Zero)
				id_showCloseButton = JNIEnv.GetMethodID (class_ref, "showCloseButton", "()V");
			// Calls showCloseButton with no arguments on the wrapped Java object.
			JNIEnv.CallVoidMethod  (Handle, id_showCloseButton);
		}

		static Delegate cb_showDialog_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Landroid_content_DialogInterface_OnClickListener_;
#pragma warning disable 0169
		static Delegate GetShowDialog_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Landroid_content_DialogInterface_OnClickListener_Handler ()
		{
			if (cb_showDialog_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Landroid_content_DialogInterface_OnClickListener_ == null)
				cb_showDialog_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Landroid_content_DialogInterface_OnClickListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ShowDialog_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Landroid_content_DialogInterface_OnClickListener_);
			return cb_showDialog_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Landroid_content_DialogInterface_OnClickListener_;
		}

		/// <summary>
		/// Receives four Java strings and a click listener, converts each without taking ownership,
		/// and passes them in the same order to ShowDialog.
		/// </summary>
		static void n_ShowDialog_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Landroid_content_DialogInterface_OnClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::Com.Zenteza.Warren.UI.Contract.ILocalAdContractLocalView __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Contract.ILocalAdContractLocalView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.IDialogInterfaceOnClickListener p4 = global::Java.Lang.Object.GetObject<global::Android.Content.IDialogInterfaceOnClickListener> (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.ShowDialog (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		IntPtr id_showDialog_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Landroid_content_DialogInterface_OnClickListener_;
		public unsafe void ShowDialog (string p0, string p1, string p2, string p3, global::Android.Content.IDialogInterfaceOnClickListener p4)
		{
			if (id_showDialog_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Landroid_content_DialogInterface_OnClickListener_ == IntPtr.Zero)
				id_showDialog_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Landroid_content_DialogInterface_OnClickListener_ = JNIEnv.GetMethodID (class_ref, "showDialog", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Landroid/content/DialogInterface$OnClickListener;)V");
			// Each of the four strings gets its own local reference, created in parameter order;
			// all four are freed once the Java call returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (native_p3);
			// The listener is passed by its existing Handle, or zero for null, so it is not among
			// the references freed below.
			__args [4] = new JValue (p4 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_showDialog_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Landroid_content_DialogInterface_OnClickListener_, __args);
			// The four local references are released only after CallVoidMethod, since the Java
			// method reads the strings during the call.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
			JNIEnv.DeleteLocalRef (native_p3);
		}

		static Delegate cb_showWebsite_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetShowWebsite_Ljava_lang_String_Handler ()
		{
			if (cb_showWebsite_Ljava_lang_String_ == null)
				cb_showWebsite_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ShowWebsite_Ljava_lang_String_);
			return cb_showWebsite_Ljava_lang_String_;
		}

		static void n_ShowWebsite_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zenteza.Warren.UI.Contract.ILocalAdContractLocalView __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Contract.ILocalAdContractLocalView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string before calling the managed ShowWebsite.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ShowWebsite (p0);
		}
#pragma warning restore 0169

		IntPtr id_showWebsite_Ljava_lang_String_;
		public unsafe void ShowWebsite (string p0)
		{
			if (id_showWebsite_Ljava_lang_String_ == IntPtr.Zero)
				id_showWebsite_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "showWebsite", "(Ljava/lang/String;)V");
			// Same owned-local-reference pattern as Open: create the Java string, pass it in a
			// one-element buffer, then delete the reference after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_showWebsite_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}
}
