/*
 * Wraps a Java object implementing WebAdContract$WebAdPresenter so managed code can call it
 * through IWebAdContractWebAdPresenter. It has the same lifecycle as the other invokers: validate
 * the type, keep a global reference to the runtime class, then resolve and cache each method ID
 * against that class on first use. Besides setAdVisibility, its outgoing methods use the same JNI
 * names and signatures as the AdvertisementPresenter wrapper. setAdVisibility is the only one with
 * a Java-to-managed handler here.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren.UI.Contract {
	/// <summary>
	/// Maps this managed type to the Java WebAdPresenter interface; no Java callable wrapper is
	/// produced for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/zenteza/warren/ui/contract/WebAdContract$WebAdPresenter", DoNotGenerateAcw=true)]
	internal class IWebAdContractWebAdPresenterInvoker : global::Java.Lang.Object, global::Com.Zenteza.Warren.UI.Contract.IWebAdContractWebAdPresenter {
		/// <summary>
		/// Shared peer metadata for the WebAdPresenter interface, used for the type check and the
		/// managed peer type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/ui/contract/WebAdContract$WebAdPresenter", typeof (IWebAdContractWebAdPresenterInvoker));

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
		/// Global reference to the object's runtime class, which every cached method ID depends on;
		/// released and zeroed in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static new global::Com.Zenteza.Warren.UI.Contract.IWebAdContractWebAdPresenter? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Contract.IWebAdContractWebAdPresenter> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so an object that does not implement WebAdPresenter
		/// raises InvalidCastException naming its real Java class, and no peer is built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.zenteza.warren.ui.contract.WebAdContract.WebAdPresenter"));
			return handle;
		}

		/// <summary>
		/// Zeroing after the delete keeps a repeated Dispose from freeing the same global reference
		/// twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The runtime class arrives as a local reference, so it is promoted to a global reference
		/// to outlive this JNI frame, and the local one is released immediately.
		/// </summary>
		public IWebAdContractWebAdPresenterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Lazily created, shared delegate that lets Java call setAdVisibility on a managed
		/// implementation.
		/// </summary>
		static Delegate? cb_setAdVisibility_Z;
#pragma warning disable 0169
		static Delegate GetSetAdVisibility_ZHandler ()
		{
			if (cb_setAdVisibility_Z == null)
				cb_setAdVisibility_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetAdVisibility_Z);
			return cb_setAdVisibility_Z;
		}

		/// <summary>
		/// Java-side entry for setAdVisibility: resolves the receiver without taking ownership of
		/// its handle and passes the boolean on unchanged.
		/// </summary>
		static void n_SetAdVisibility_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Zenteza.Warren.UI.Contract.IWebAdContractWebAdPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Contract.IWebAdContractWebAdPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetAdVisibility (p0);
		}
#pragma warning restore 0169

		IntPtr id_setAdVisibility_Z;
		/// <summary>
		/// Calls Java setAdVisibility(boolean), signature (Z)V, with the flag as the single JValue.
		/// </summary>
		public unsafe void SetAdVisibility (bool p0)
		{
			if (id_setAdVisibility_Z == IntPtr.Zero)
				id_setAdVisibility_Z = JNIEnv.GetMethodID (class_ref, "setAdVisibility", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_setAdVisibility_Z, __args);
		}

		/// <summary>
		/// These outgoing calls use the same method names and signatures as the
		/// AdvertisementPresenter wrapper; they are resolved against this object's own runtime
		/// class, so the IDs are cached per instance and not shared.
		/// </summary>
		IntPtr id_attach_Lcom_zenteza_warren_ui_contract_AdContract_AdView_Lcom_zenteza_warren_ui_state_OptionsState_;
		public unsafe void Attach (global::Java.Lang.Object p0, global::Com.Zenteza.Warren.UI.State.IOptionsState p1)
		{
			if (id_attach_Lcom_zenteza_warren_ui_contract_AdContract_AdView_Lcom_zenteza_warren_ui_state_OptionsState_ == IntPtr.Zero)
				id_attach_Lcom_zenteza_warren_ui_contract_AdContract_AdView_Lcom_zenteza_warren_ui_state_OptionsState_ = JNIEnv.GetMethodID (class_ref, "attach", "(Lcom/zenteza/warren/ui/contract/AdContract$AdView;Lcom/zenteza/warren/ui/state/OptionsState;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_attach_Lcom_zenteza_warren_ui_contract_AdContract_AdView_Lcom_zenteza_warren_ui_state_OptionsState_, __args);
		}

		IntPtr id_detach_Z;
		public unsafe void Detach (bool p0)
		{
			if (id_detach_Z == IntPtr.Zero)
				id_detach_Z = JNIEnv.GetMethodID (class_ref, "detach", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_detach_Z, __args);
		}

		IntPtr id_generateSaveState_Lcom_zenteza_warren_ui_state_OptionsState_;
		public unsafe void GenerateSaveState (global::Com.Zenteza.Warren.UI.State.IOptionsState p0)
		{
			if (id_generateSaveState_Lcom_zenteza_warren_ui_state_OptionsState_ == IntPtr.Zero)
				id_generateSaveState_Lcom_zenteza_warren_ui_state_OptionsState_ = JNIEnv.GetMethodID (class_ref, "generateSaveState", "(Lcom/zenteza/warren/ui/state/OptionsState;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_generateSaveState_Lcom_zenteza_warren_ui_state_OptionsState_, __args);
		}

		IntPtr id_handleExit;
		/// <summary>
		/// Calls Java handleExit, ()Z, and returns its boolean result directly.
		/// </summary>
		public unsafe bool HandleExit ()
		{
			if (id_handleExit == IntPtr.Zero)
				id_handleExit = JNIEnv.GetMethodID (class_ref, "handleExit", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_handleExit);
		}

		IntPtr id_onViewConfigurationChanged;
		public unsafe void OnViewConfigurationChanged ()
		{
			if (id_onViewConfigurationChanged == IntPtr.Zero)
				id_onViewConfigurationChanged = JNIEnv.GetMethodID (class_ref, "onViewConfigurationChanged", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onViewConfigurationChanged);
		}

		IntPtr id_restoreFromSave_Lcom_zenteza_warren_ui_state_OptionsState_;
		public unsafe void RestoreFromSave (global::Com.Zenteza.Warren.UI.State.IOptionsState p0)
		{
			if (id_restoreFromSave_Lcom_zenteza_warren_ui_state_OptionsState_ == IntPtr.Zero)
				id_restoreFromSave_Lcom_zenteza_warren_ui_state_OptionsState_ = JNIEnv.GetMethodID (class_ref, "restoreFromSave", "(Lcom/zenteza/warren/ui/state/OptionsState;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_restoreFromSave_Lcom_zenteza_warren_ui_state_OptionsState_, __args);
		}

		IntPtr id_setEventListener_Lcom_zenteza_warren_ui_contract_AdContract_AdvertisementPresenter_EventListener_;
		public unsafe void SetEventListener (global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListener p0)
		{
			if (id_setEventListener_Lcom_zenteza_warren_ui_contract_AdContract_AdvertisementPresenter_EventListener_ == IntPtr.Zero)
				id_setEventListener_Lcom_zenteza_warren_ui_contract_AdContract_AdvertisementPresenter_EventListener_ = JNIEnv.GetMethodID (class_ref, "setEventListener", "(Lcom/zenteza/warren/ui/contract/AdContract$AdvertisementPresenter$EventListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_setEventListener_Lcom_zenteza_warren_ui_contract_AdContract_AdvertisementPresenter_EventListener_, __args);
		}

		IntPtr id_start;
		public unsafe void Start ()
		{
			if (id_start == IntPtr.Zero)
				id_start = JNIEnv.GetMethodID (class_ref, "start", "()V");
			JNIEnv.CallVoidMethod (Handle, id_start);
		}

		IntPtr id_stop_I;
		/// <summary>
		/// Calls Java stop(int), (I)V, passing the value unchanged.
		/// </summary>
		public unsafe void Stop (int p0)
		{
			if (id_stop_I == IntPtr.Zero)
				id_stop_I = JNIEnv.GetMethodID (class_ref, "stop", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_stop_I, __args);
		}
	}
}
