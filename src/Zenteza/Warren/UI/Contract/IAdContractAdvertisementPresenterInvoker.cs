/*
 * Wraps a Java object that implements AdContract$AdvertisementPresenter so managed code can call
 * it through IAdContractAdvertisementPresenter, and also gives Java the entry points for calling a
 * managed implementation of that interface. Managed-to-Java calls go through an instance: the
 * constructor checks the object's type and keeps a global reference to its runtime class. Each
 * method then looks up its JNI method ID against that class on first use and caches it, packs its
 * arguments into a stack-allocated JValue array and invokes the Java method. Java-to-managed calls
 * use static handler getters that build and cache a delegate around a static n_ method. That
 * method turns the raw JNI handles back into managed objects and calls the interface member.
 * Dispose releases the class reference that every method lookup depends on.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren.UI.Contract {
	/// <summary>
	/// Ties this managed type to the Java interface name, so handles of that Java type can be
	/// wrapped by it; DoNotGenerateAcw keeps a Java callable wrapper from being produced for this
	/// class.
	/// </summary>
	[global::Android.Runtime.Register ("com/zenteza/warren/ui/contract/AdContract$AdvertisementPresenter", DoNotGenerateAcw=true)]
	internal class IAdContractAdvertisementPresenterInvoker : global::Java.Lang.Object, global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenter {
		/// <summary>
		/// Peer metadata for the Java interface type, shared by all instances; it supplies both the
		/// interface class handle used in Validate and the managed peer type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/ui/contract/AdContract$AdvertisementPresenter", typeof (IAdContractAdvertisementPresenterInvoker));

		/// <summary>
		/// Handle of the interface class itself (not the object's concrete class), used only to
		/// test whether an incoming object implements the interface.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Given to the Java.Lang.Object base as the class this peer's calls are made against; it
		/// is the wrapped object's runtime class rather than the interface.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, taken in the constructor
		/// and released in Dispose; every method ID below is resolved against it, so IntPtr.Zero
		/// here means the instance is disposed or not yet built.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for a JNI handle, typed as the interface, with transfer
		/// deciding who owns the handle afterwards; hides the untyped base GetObject.
		/// </summary>
		public static new global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenter? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenter> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base-constructor argument, so a handle whose object does not implement the
		/// interface is rejected before any peer is created; the exception text carries the
		/// object's actual Java class name.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.zenteza.warren.ui.contract.AdContract.AdvertisementPresenter"));
			return handle;
		}

		/// <summary>
		/// Deletes the class reference at most once, because it is zeroed straight after, even if
		/// Dispose runs again; then lets the base release the object handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// After Validate passes, the base constructor takes the handle according to transfer.
		/// GetObjectClass only yields a local reference, which is valid just for the current JNI
		/// frame, so it is promoted to a global one and the local reference is freed at once rather
		/// than left to fill the local reference table.
		/// </summary>
		public IAdContractAdvertisementPresenterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for Java calls into attach; it stays null until the handler getter first
		/// runs and is then shared by every instance.
		/// </summary>
		static Delegate? cb_attach_Lcom_zenteza_warren_ui_contract_AdContract_AdView_Lcom_zenteza_warren_ui_state_OptionsState_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate around n_Attach on the first call and returns the same object
		/// afterwards, so repeated lookups do not build new wrappers.
		/// </summary>
		static Delegate GetAttach_Lcom_zenteza_warren_ui_contract_AdContract_AdView_Lcom_zenteza_warren_ui_state_OptionsState_Handler ()
		{
			if (cb_attach_Lcom_zenteza_warren_ui_contract_AdContract_AdView_Lcom_zenteza_warren_ui_state_OptionsState_ == null)
				cb_attach_Lcom_zenteza_warren_ui_contract_AdContract_AdView_Lcom_zenteza_warren_ui_state_OptionsState_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Attach_Lcom_zenteza_warren_ui_contract_AdContract_AdView_Lcom_zenteza_warren_ui_state_OptionsState_);
			return cb_attach_Lcom_zenteza_warren_ui_contract_AdContract_AdView_Lcom_zenteza_warren_ui_state_OptionsState_;
		}

		/// <summary>
		/// Java-side entry for attach: the handles belong to the JNI call, so DoNotTransfer is used
		/// and nothing is released here. The receiver is resolved as the interface, and p0 is kept
		/// as a plain Java.Lang.Object even though the JNI signature declares AdContract$AdView.
		/// </summary>
		static void n_Attach_Lcom_zenteza_warren_ui_contract_AdContract_AdView_Lcom_zenteza_warren_ui_state_OptionsState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenteza.Warren.UI.State.IOptionsState p1 = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.State.IOptionsState> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Attach (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the attach method ID; zero means not looked up yet, so the first
		/// call pays for GetMethodID and later calls reuse the ID.
		/// </summary>
		IntPtr id_attach_Lcom_zenteza_warren_ui_contract_AdContract_AdView_Lcom_zenteza_warren_ui_state_OptionsState_;
		/// <summary>
		/// Calls Java attach with the view and options state; both wrapped objects are passed by
		/// their handles, and the JNI signature fixes the Java types as AdContract$AdView and
		/// OptionsState with a void result.
		/// </summary>
		public unsafe void Attach (global::Java.Lang.Object p0, global::Com.Zenteza.Warren.UI.State.IOptionsState p1)
		{
			if (id_attach_Lcom_zenteza_warren_ui_contract_AdContract_AdView_Lcom_zenteza_warren_ui_state_OptionsState_ == IntPtr.Zero)
				id_attach_Lcom_zenteza_warren_ui_contract_AdContract_AdView_Lcom_zenteza_warren_ui_state_OptionsState_ = JNIEnv.GetMethodID (class_ref, "attach", "(Lcom/zenteza/warren/ui/contract/AdContract$AdView;Lcom/zenteza/warren/ui/state/OptionsState;)V");
			// Argument slots live on the stack only for the duration of this call; their count and
			// order must match the parameter list in the JNI signature or the Java method reads
			// the wrong values.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_attach_Lcom_zenteza_warren_ui_contract_AdContract_AdView_Lcom_zenteza_warren_ui_state_OptionsState_, __args);
		}

		/// <summary>
		/// Cached delegate for Java calls into detach(boolean), created lazily by the getter below.
		/// </summary>
		static Delegate? cb_detach_Z;
#pragma warning disable 0169
		static Delegate GetDetach_ZHandler ()
		{
			if (cb_detach_Z == null)
				cb_detach_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_Detach_Z);
			return cb_detach_Z;
		}

		/// <summary>
		/// Java-side entry for detach: the JNI boolean arrives as a managed bool and is passed
		/// straight to the managed implementation.
		/// </summary>
		static void n_Detach_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Detach (p0);
		}
#pragma warning restore 0169

		IntPtr id_detach_Z;
		/// <summary>
		/// Calls Java detach with one boolean, signature (Z)V, packed as the only JValue.
		/// </summary>
		public unsafe void Detach (bool p0)
		{
			if (id_detach_Z == IntPtr.Zero)
				id_detach_Z = JNIEnv.GetMethodID (class_ref, "detach", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_detach_Z, __args);
		}

		static Delegate? cb_generateSaveState_Lcom_zenteza_warren_ui_state_OptionsState_;
#pragma warning disable 0169
		static Delegate GetGenerateSaveState_Lcom_zenteza_warren_ui_state_OptionsState_Handler ()
		{
			if (cb_generateSaveState_Lcom_zenteza_warren_ui_state_OptionsState_ == null)
				cb_generateSaveState_Lcom_zenteza_warren_ui_state_OptionsState_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GenerateSaveState_Lcom_zenteza_warren_ui_state_OptionsState_);
			return cb_generateSaveState_Lcom_zenteza_warren_ui_state_OptionsState_;
		}

		static void n_GenerateSaveState_Lcom_zenteza_warren_ui_state_OptionsState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Zenteza.Warren.UI.State.IOptionsState p0 = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.State.IOptionsState> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GenerateSaveState (p0);
		}
#pragma warning restore 0169

		IntPtr id_generateSaveState_Lcom_zenteza_warren_ui_state_OptionsState_;
		public unsafe void GenerateSaveState (global::Com.Zenteza.Warren.UI.State.IOptionsState p0)
		{
			if (id_generateSaveState_Lcom_zenteza_warren_ui_state_OptionsState_ == IntPtr.Zero)
				id_generateSaveState_Lcom_zenteza_warren_ui_state_OptionsState_ = JNIEnv.GetMethodID (class_ref, "generateSaveState", "(Lcom/zenteza/warren/ui/state/OptionsState;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_generateSaveState_Lcom_zenteza_warren_ui_state_OptionsState_, __args);
		}

		static Delegate? cb_handleExit;
#pragma warning disable 0169
		static Delegate GetHandleExitHandler ()
		{
			if (cb_handleExit == null)
				cb_handleExit = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HandleExit);
			return cb_handleExit;
		}

		/// <summary>
		/// Java-side entry for handleExit; the bool returned by the managed implementation becomes
		/// the JNI boolean result.
		/// </summary>
		static bool n_HandleExit (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.HandleExit ();
		}
#pragma warning restore 0169

		IntPtr id_handleExit;
		/// <summary>
		/// Calls Java handleExit, signature ()Z, and returns its boolean result directly; there are
		/// no arguments, so no JValue array is built.
		/// </summary>
		public unsafe bool HandleExit ()
		{
			if (id_handleExit == IntPtr.Zero)
				id_handleExit = JNIEnv.GetMethodID (class_ref, "handleExit", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_handleExit);
		}

		static Delegate? cb_onViewConfigurationChanged;
#pragma warning disable 0169
		static Delegate GetOnViewConfigurationChangedHandler ()
		{
			if (cb_onViewConfigurationChanged == null)
				cb_onViewConfigurationChanged = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnViewConfigurationChanged);
			return cb_onViewConfigurationChanged;
		}

		static void n_OnViewConfigurationChanged (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnViewConfigurationChanged ();
		}
#pragma warning restore 0169

		IntPtr id_onViewConfigurationChanged;
		/// <summary>
		/// Calls Java onViewConfigurationChanged with no arguments, using the argument-free
		/// CallVoidMethod overload.
		/// </summary>
		public unsafe void OnViewConfigurationChanged ()
		{
			if (id_onViewConfigurationChanged == IntPtr.Zero)
				id_onViewConfigurationChanged = JNIEnv.GetMethodID (class_ref, "onViewConfigurationChanged", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onViewConfigurationChanged);
		}

		static Delegate? cb_restoreFromSave_Lcom_zenteza_warren_ui_state_OptionsState_;
#pragma warning disable 0169
		static Delegate GetRestoreFromSave_Lcom_zenteza_warren_ui_state_OptionsState_Handler ()
		{
			if (cb_restoreFromSave_Lcom_zenteza_warren_ui_state_OptionsState_ == null)
				cb_restoreFromSave_Lcom_zenteza_warren_ui_state_OptionsState_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RestoreFromSave_Lcom_zenteza_warren_ui_state_OptionsState_);
			return cb_restoreFromSave_Lcom_zenteza_warren_ui_state_OptionsState_;
		}

		static void n_RestoreFromSave_Lcom_zenteza_warren_ui_state_OptionsState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Zenteza.Warren.UI.State.IOptionsState p0 = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.State.IOptionsState> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RestoreFromSave (p0);
		}
#pragma warning restore 0169

		IntPtr id_restoreFromSave_Lcom_zenteza_warren_ui_state_OptionsState_;
		public unsafe void RestoreFromSave (global::Com.Zenteza.Warren.UI.State.IOptionsState p0)
		{
			if (id_restoreFromSave_Lcom_zenteza_warren_ui_state_OptionsState_ == IntPtr.Zero)
				id_restoreFromSave_Lcom_zenteza_warren_ui_state_OptionsState_ = JNIEnv.GetMethodID (class_ref, "restoreFromSave", "(Lcom/zenteza/warren/ui/state/OptionsState;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_restoreFromSave_Lcom_zenteza_warren_ui_state_OptionsState_, __args);
		}

		static Delegate? cb_setEventListener_Lcom_zenteza_warren_ui_contract_AdContract_AdvertisementPresenter_EventListener_;
#pragma warning disable 0169
		static Delegate GetSetEventListener_Lcom_zenteza_warren_ui_contract_AdContract_AdvertisementPresenter_EventListener_Handler ()
		{
			if (cb_setEventListener_Lcom_zenteza_warren_ui_contract_AdContract_AdvertisementPresenter_EventListener_ == null)
				cb_setEventListener_Lcom_zenteza_warren_ui_contract_AdContract_AdvertisementPresenter_EventListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetEventListener_Lcom_zenteza_warren_ui_contract_AdContract_AdvertisementPresenter_EventListener_);
			return cb_setEventListener_Lcom_zenteza_warren_ui_contract_AdContract_AdvertisementPresenter_EventListener_;
		}

		/// <summary>
		/// Java-side entry for setEventListener: the listener handle is wrapped as
		/// IAdContractAdvertisementPresenterEventListener without taking ownership, then given to
		/// the managed implementation.
		/// </summary>
		static void n_SetEventListener_Lcom_zenteza_warren_ui_contract_AdContract_AdvertisementPresenter_EventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListener p0 = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetEventListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_setEventListener_Lcom_zenteza_warren_ui_contract_AdContract_AdvertisementPresenter_EventListener_;
		/// <summary>
		/// Calls Java setEventListener; the JNI signature names the nested type
		/// AdContract$AdvertisementPresenter$EventListener, so the listener must implement that
		/// Java interface.
		/// </summary>
		public unsafe void SetEventListener (global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListener p0)
		{
			if (id_setEventListener_Lcom_zenteza_warren_ui_contract_AdContract_AdvertisementPresenter_EventListener_ == IntPtr.Zero)
				id_setEventListener_Lcom_zenteza_warren_ui_contract_AdContract_AdvertisementPresenter_EventListener_ = JNIEnv.GetMethodID (class_ref, "setEventListener", "(Lcom/zenteza/warren/ui/contract/AdContract$AdvertisementPresenter$EventListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_setEventListener_Lcom_zenteza_warren_ui_contract_AdContract_AdvertisementPresenter_EventListener_, __args);
		}

		static Delegate? cb_start;
#pragma warning disable 0169
		static Delegate GetStartHandler ()
		{
			if (cb_start == null)
				cb_start = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Start);
			return cb_start;
		}

		static void n_Start (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Start ();
		}
#pragma warning restore 0169

		IntPtr id_start;
		/// <summary>
		/// Calls Java start with no arguments; the method ID is resolved on first use like the
		/// others.
		/// </summary>
		public unsafe void Start ()
		{
			if (id_start == IntPtr.Zero)
				id_start = JNIEnv.GetMethodID (class_ref, "start", "()V");
			JNIEnv.CallVoidMethod (Handle, id_start);
		}

		static Delegate? cb_stop_I;
#pragma warning disable 0169
		static Delegate GetStop_IHandler ()
		{
			if (cb_stop_I == null)
				cb_stop_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_Stop_I);
			return cb_stop_I;
		}

		/// <summary>
		/// Java-side entry for stop: the JNI int arrives as a 32-bit managed int and is passed
		/// through unchanged.
		/// </summary>
		static void n_Stop_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Stop (p0);
		}
#pragma warning restore 0169

		IntPtr id_stop_I;
		/// <summary>
		/// Calls Java stop with one int, signature (I)V; the value is passed as is, with no range
		/// check on the managed side.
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
