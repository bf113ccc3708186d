/*
 * Lets managed code call a Java presentation factory through IPresentationFactory, and lets calls
 * from Java reach a managed implementation of it. The constructor checks the handle against the
 * factory type and holds a global reference to the object's runtime class. Each forwarding method
 * resolves its method ID against that class on first use, puts any arguments into stack-allocated
 * JValue slots in descriptor order, and calls the Java method. A placement id string is the only
 * argument turned into a new Java local reference, and it is deleted after the call; all other
 * arguments are passed as existing peers. Static n_ methods handle the Java-to-managed direction,
 * each with a cached delegate.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren {
	[global::Android.Runtime.Register ("com/zenteza/warren/PresentationFactory", DoNotGenerateAcw=true)]
	internal class IPresentationFactoryInvoker : global::Java.Lang.Object, global::Com.Zenteza.Warren.IPresentationFactory {
		/// <summary>
		/// Member table keyed by the factory's Java type name; java_class_ref reads the interface
		/// class handle from it for Validate.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/PresentationFactory", typeof (IPresentationFactoryInvoker));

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

		public static new global::Com.Zenteza.Warren.IPresentationFactory? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.IPresentationFactory> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects handles that are not instances of the factory interface, before the base
			// constructor runs.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.zenteza.warren.PresentationFactory"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Releases class_ref before the base disposal; zeroing it means a repeated Dispose
			// skips the delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPresentationFactoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Promoted to a global reference so the class handle outlives the constructor's native
			// frame; the local reference is freed right away.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for the no-argument destroy callback; its Action type carries only the
		/// environment and the target.
		/// </summary>
		static Delegate? cb_destroy;
#pragma warning disable 0169
		static Delegate GetDestroyHandler ()
		{
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Destroy);
			return cb_destroy;
		}

		/// <summary>
		/// Called from Java; resolves the managed factory for the target handle without taking
		/// ownership and runs its Destroy.
		/// </summary>
		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.IPresentationFactory __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.IPresentationFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Destroy ();
		}
#pragma warning restore 0169

		IntPtr id_destroy;
		public unsafe void Destroy ()
		{
			// The descriptor ()V takes no arguments, so the call below passes no argument array.
			if (id_destroy == IntPtr.Zero)
				id_destroy = JNIEnv.GetMethodID (class_ref, "destroy", "()V");
			JNIEnv.CallVoidMethod (Handle, id_destroy);
		}

		/// <summary>
		/// Cached delegate for the eight-argument getFullScreenPresentation callback; its Action
		/// type has ten IntPtr slots, two for environment and target plus one for each Java
		/// argument.
		/// </summary>
		static Delegate? cb_getFullScreenPresentation_Landroid_content_Context_Ljava_lang_String_Lcom_zenteza_warren_ui_view_FullAdWidget_Lcom_zenteza_warren_ui_state_OptionsState_Lcom_zenteza_warren_ui_CloseDelegate_Lcom_zenteza_warren_ui_OrientationDelegate_Landroid_os_Bundle_Lcom_zenteza_warren_PresentationFactory_FullScreenCallback_;
#pragma warning disable 0169
		static Delegate GetGetFullScreenPresentation_Landroid_content_Context_Ljava_lang_String_Lcom_zenteza_warren_ui_view_FullAdWidget_Lcom_zenteza_warren_ui_state_OptionsState_Lcom_zenteza_warren_ui_CloseDelegate_Lcom_zenteza_warren_ui_OrientationDelegate_Landroid_os_Bundle_Lcom_zenteza_warren_PresentationFactory_FullScreenCallback_Handler ()
		{
			if (cb_getFullScreenPresentation_Landroid_content_Context_Ljava_lang_String_Lcom_zenteza_warren_ui_view_FullAdWidget_Lcom_zenteza_warren_ui_state_OptionsState_Lcom_zenteza_warren_ui_CloseDelegate_Lcom_zenteza_warren_ui_OrientationDelegate_Landroid_os_Bundle_Lcom_zenteza_warren_PresentationFactory_FullScreenCallback_ == null)
				cb_getFullScreenPresentation_Landroid_content_Context_Ljava_lang_String_Lcom_zenteza_warren_ui_view_FullAdWidget_Lcom_zenteza_warren_ui_state_OptionsState_Lcom_zenteza_warren_ui_CloseDelegate_Lcom_zenteza_warren_ui_OrientationDelegate_Landroid_os_Bundle_Lcom_zenteza_warren_PresentationFactory_FullScreenCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetFullScreenPresentation_Landroid_content_Context_Ljava_lang_String_Lcom_zenteza_warren_ui_view_FullAdWidget_Lcom_zenteza_warren_ui_state_OptionsState_Lcom_zenteza_warren_ui_CloseDelegate_Lcom_zenteza_warren_ui_OrientationDelegate_Landroid_os_Bundle_Lcom_zenteza_warren_PresentationFactory_FullScreenCallback_);
			return cb_getFullScreenPresentation_Landroid_content_Context_Ljava_lang_String_Lcom_zenteza_warren_ui_view_FullAdWidget_Lcom_zenteza_warren_ui_state_OptionsState_Lcom_zenteza_warren_ui_CloseDelegate_Lcom_zenteza_warren_ui_OrientationDelegate_Landroid_os_Bundle_Lcom_zenteza_warren_PresentationFactory_FullScreenCallback_;
		}

		/// <summary>
		/// Converts each raw handle in parameter order: the placement id becomes a managed string,
		/// and each object handle is wrapped with DoNotTransfer so the Java caller keeps ownership.
		/// </summary>
		static void n_GetFullScreenPresentation_Landroid_content_Context_Ljava_lang_String_Lcom_zenteza_warren_ui_view_FullAdWidget_Lcom_zenteza_warren_ui_state_OptionsState_Lcom_zenteza_warren_ui_CloseDelegate_Lcom_zenteza_warren_ui_OrientationDelegate_Landroid_os_Bundle_Lcom_zenteza_warren_PresentationFactory_FullScreenCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_placementId, IntPtr native_fullAdWidget, IntPtr native_optionsState, IntPtr native_closeDelegate, IntPtr native_orientationDelegate, IntPtr native_presentationState, IntPtr native_callback)
		{
			global::Com.Zenteza.Warren.IPresentationFactory __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.IPresentationFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			string placementId = JNIEnv.GetString (native_placementId, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenteza.Warren.UI.View.FullAdWidget fullAdWidget = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.View.FullAdWidget> (native_fullAdWidget, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenteza.Warren.UI.State.IOptionsState optionsState = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.State.IOptionsState> (native_optionsState, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenteza.Warren.UI.ICloseDelegate closeDelegate = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.ICloseDelegate> (native_closeDelegate, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenteza.Warren.UI.IOrientationDelegate orientationDelegate = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.IOrientationDelegate> (native_orientationDelegate, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle presentationState = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_presentationState, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenteza.Warren.IPresentationFactoryFullScreenCallback callback = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.IPresentationFactoryFullScreenCallback> (native_callback, JniHandleOwnership.DoNotTransfer);
			// Passes all eight converted values to the managed implementation in the same order as
			// the Java parameters.
			__this.GetFullScreenPresentation (context, placementId, fullAdWidget, optionsState, closeDelegate, orientationDelegate, presentationState, callback);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache for the getFullScreenPresentation method ID; it stays IntPtr.Zero
		/// until the first call.
		/// </summary>
		IntPtr id_getFullScreenPresentation_Landroid_content_Context_Ljava_lang_String_Lcom_zenteza_warren_ui_view_FullAdWidget_Lcom_zenteza_warren_ui_state_OptionsState_Lcom_zenteza_warren_ui_CloseDelegate_Lcom_zenteza_warren_ui_OrientationDelegate_Landroid_os_Bundle_Lcom_zenteza_warren_PresentationFactory_FullScreenCallback_;
		public unsafe void GetFullScreenPresentation (global::Android.Content.Context context, string placementId, global::Com.Zenteza.Warren.UI.View.FullAdWidget fullAdWidget, global::Com.Zenteza.Warren.UI.State.IOptionsState optionsState, global::Com.Zenteza.Warren.UI.ICloseDelegate closeDelegate, global::Com.Zenteza.Warren.UI.IOrientationDelegate orientationDelegate, global::Android.OS.Bundle presentationState, global::Com.Zenteza.Warren.IPresentationFactoryFullScreenCallback callback)
		{
			// The descriptor lists the eight Java parameter types in order, ends with the nested
			// full-screen callback type written with $, and returns void.
			if (id_getFullScreenPresentation_Landroid_content_Context_Ljava_lang_String_Lcom_zenteza_warren_ui_view_FullAdWidget_Lcom_zenteza_warren_ui_state_OptionsState_Lcom_zenteza_warren_ui_CloseDelegate_Lcom_zenteza_warren_ui_OrientationDelegate_Landroid_os_Bundle_Lcom_zenteza_warren_PresentationFactory_FullScreenCallback_ == IntPtr.Zero)
				id_getFullScreenPresentation_Landroid_content_Context_Ljava_lang_String_Lcom_zenteza_warren_ui_view_FullAdWidget_Lcom_zenteza_warren_ui_state_OptionsState_Lcom_zenteza_warren_ui_CloseDelegate_Lcom_zenteza_warren_ui_OrientationDelegate_Landroid_os_Bundle_Lcom_zenteza_warren_PresentationFactory_FullScreenCallback_ = JNIEnv.GetMethodID (class_ref, "getFullScreenPresentation", "(Landroid/content/Context;Ljava/lang/String;Lcom/zenteza/warren/ui/view/FullAdWidget;Lcom/zenteza/warren/ui/state/OptionsState;Lcom/zenteza/warren/ui/CloseDelegate;Lcom/zenteza/warren/ui/OrientationDelegate;Landroid/os/Bundle;Lcom/zenteza/warren/PresentationFactory$FullScreenCallback;)V");
			// Only the placement id needs a new Java string; it is the one local reference this
			// method creates and must free.
			IntPtr native_placementId = JNIEnv.NewString (placementId);
			// Eight slots, indexes 0 to 7, matching the descriptor order; swapping two entries
			// would hand values to the wrong Java parameters.
			JValue* __args = stackalloc JValue [8];
			__args [0] = new JValue (context);
			__args [1] = new JValue (native_placementId);
			__args [2] = new JValue (fullAdWidget);
			__args [3] = new JValue (optionsState);
			__args [4] = new JValue (closeDelegate);
			__args [5] = new JValue (orientationDelegate);
			__args [6] = new JValue (presentationState);
			__args [7] = new JValue (callback);
			JNIEnv.CallVoidMethod (Handle, id_getFullScreenPresentation_Landroid_content_Context_Ljava_lang_String_Lcom_zenteza_warren_ui_view_FullAdWidget_Lcom_zenteza_warren_ui_state_OptionsState_Lcom_zenteza_warren_ui_CloseDelegate_Lcom_zenteza_warren_ui_OrientationDelegate_Landroid_os_Bundle_Lcom_zenteza_warren_PresentationFactory_FullScreenCallback_, __args);
			// Freed after the call returns; the other seven arguments were existing peers and need
			// no cleanup here.
			JNIEnv.DeleteLocalRef (native_placementId);
		}

		/// <summary>
		/// Delegate for getNativeViewPresentation; its six IntPtr slots are environment, target,
		/// placement id, config, close delegate and view callback.
		/// </summary>
		static Delegate? cb_getNativeViewPresentation_Ljava_lang_String_Lcom_zenteza_warren_AdConfig_Lcom_zenteza_warren_ui_CloseDelegate_Lcom_zenteza_warren_PresentationFactory_ViewCallback_;
#pragma warning disable 0169
		static Delegate GetGetNativeViewPresentation_Ljava_lang_String_Lcom_zenteza_warren_AdConfig_Lcom_zenteza_warren_ui_CloseDelegate_Lcom_zenteza_warren_PresentationFactory_ViewCallback_Handler ()
		{
			if (cb_getNativeViewPresentation_Ljava_lang_String_Lcom_zenteza_warren_AdConfig_Lcom_zenteza_warren_ui_CloseDelegate_Lcom_zenteza_warren_PresentationFactory_ViewCallback_ == null)
				cb_getNativeViewPresentation_Ljava_lang_String_Lcom_zenteza_warren_AdConfig_Lcom_zenteza_warren_ui_CloseDelegate_Lcom_zenteza_warren_PresentationFactory_ViewCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetNativeViewPresentation_Ljava_lang_String_Lcom_zenteza_warren_AdConfig_Lcom_zenteza_warren_ui_CloseDelegate_Lcom_zenteza_warren_PresentationFactory_ViewCallback_);
			return cb_getNativeViewPresentation_Ljava_lang_String_Lcom_zenteza_warren_AdConfig_Lcom_zenteza_warren_ui_CloseDelegate_Lcom_zenteza_warren_PresentationFactory_ViewCallback_;
		}

		/// <summary>
		/// Java-to-managed path for the native-view request: converts the string, wraps the three
		/// object handles without taking ownership, then calls the managed method.
		/// </summary>
		static void n_GetNativeViewPresentation_Ljava_lang_String_Lcom_zenteza_warren_AdConfig_Lcom_zenteza_warren_ui_CloseDelegate_Lcom_zenteza_warren_PresentationFactory_ViewCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_placementId, IntPtr native_adConfig, IntPtr native_closeDelegate, IntPtr native_callback)
		{
			global::Com.Zenteza.Warren.IPresentationFactory __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.IPresentationFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string placementId = JNIEnv.GetString (native_placementId, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenteza.Warren.AdConfig adConfig = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.AdConfig> (native_adConfig, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenteza.Warren.UI.ICloseDelegate closeDelegate = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.ICloseDelegate> (native_closeDelegate, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenteza.Warren.IPresentationFactoryViewCallback callback = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.IPresentationFactoryViewCallback> (native_callback, JniHandleOwnership.DoNotTransfer);
			__this.GetNativeViewPresentation (placementId, adConfig, closeDelegate, callback);
		}
#pragma warning restore 0169

		IntPtr id_getNativeViewPresentation_Ljava_lang_String_Lcom_zenteza_warren_AdConfig_Lcom_zenteza_warren_ui_CloseDelegate_Lcom_zenteza_warren_PresentationFactory_ViewCallback_;
		public unsafe void GetNativeViewPresentation (string placementId, global::Com.Zenteza.Warren.AdConfig adConfig, global::Com.Zenteza.Warren.UI.ICloseDelegate closeDelegate, global::Com.Zenteza.Warren.IPresentationFactoryViewCallback callback)
		{
			// Resolved once against class_ref; the descriptor takes a String, the config, the
			// close delegate and the nested view callback type, and returns void.
			if (id_getNativeViewPresentation_Ljava_lang_String_Lcom_zenteza_warren_AdConfig_Lcom_zenteza_warren_ui_CloseDelegate_Lcom_zenteza_warren_PresentationFactory_ViewCallback_ == IntPtr.Zero)
				id_getNativeViewPresentation_Ljava_lang_String_Lcom_zenteza_warren_AdConfig_Lcom_zenteza_warren_ui_CloseDelegate_Lcom_zenteza_warren_PresentationFactory_ViewCallback_ = JNIEnv.GetMethodID (class_ref, "getNativeViewPresentation", "(Ljava/lang/String;Lcom/zenteza/warren/AdConfig;Lcom/zenteza/warren/ui/CloseDelegate;Lcom/zenteza/warren/PresentationFactory$ViewCallback;)V");
			IntPtr native_placementId = JNIEnv.NewString (placementId);
			// Four slots with the placement id string first, whereas in getFullScreenPresentation
			// the context comes first and the string sits at index 1.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_placementId);
			__args [1] = new JValue (adConfig);
			__args [2] = new JValue (closeDelegate);
			__args [3] = new JValue (callback);
			JNIEnv.CallVoidMethod (Handle, id_getNativeViewPresentation_Ljava_lang_String_Lcom_zenteza_warren_AdConfig_Lcom_zenteza_warren_ui_CloseDelegate_Lcom_zenteza_warren_PresentationFactory_ViewCallback_, __args);
			// Releases the placement id string; the three peer arguments are left alone.
			JNIEnv.DeleteLocalRef (native_placementId);
		}

		static Delegate? cb_saveState_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetSaveState_Landroid_os_Bundle_Handler ()
		{
			if (cb_saveState_Landroid_os_Bundle_ == null)
				cb_saveState_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SaveState_Landroid_os_Bundle_);
			return cb_saveState_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Wraps the Bundle handle without taking ownership and passes it to the managed SaveState.
		/// </summary>
		static void n_SaveState_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_state)
		{
			global::Com.Zenteza.Warren.IPresentationFactory __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.IPresentationFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.OS.Bundle state = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_state, JniHandleOwnership.DoNotTransfer);
			__this.SaveState (state);
		}
#pragma warning restore 0169

		IntPtr id_saveState_Landroid_os_Bundle_;
		public unsafe void SaveState (global::Android.OS.Bundle state)
		{
			if (id_saveState_Landroid_os_Bundle_ == IntPtr.Zero)
				id_saveState_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "saveState", "(Landroid/os/Bundle;)V");
			// The Bundle goes in as an existing peer, so unlike the methods that take a string,
			// there is no local reference to delete after the call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (state);
			JNIEnv.CallVoidMethod (Handle, id_saveState_Landroid_os_Bundle_, __args);
		}
	}
}
