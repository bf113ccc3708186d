#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren.UI.Presenter {
	/// <summary>
	/// DoNotGenerateAcw=true binds this managed type to an existing Java class by its JNI name, and
	/// no Java callable wrapper is produced for it. As a Java.Lang.Object subclass, each instance
	/// holds a handle to exactly one Java object, and every call below goes through that handle.
	/// </summary>
	[global::Android.Runtime.Register ("com/zenteza/warren/ui/presenter/LocalAdPresenter", DoNotGenerateAcw=true)]
	public class LocalAdPresenter : global::Java.Lang.Object, global::Com.Zenteza.Warren.UI.View.IWebViewAPIWebClientErrorHandler {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.warren.ui.presenter']/class[@name='LocalAdPresenter']/field[@name='INCENTIVIZED_TRESHOLD']"
		[Register ("INCENTIVIZED_TRESHOLD")]
		public const int IncentivizedTreshold = (int) 75;

		/// <summary>
		/// Returns the raw JNI class handle from the shared _members table instead of looking the
		/// class up again. It is internal, so only code in this assembly can pass it to JNI calls.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// PeerReference is owned by _members. Callers must not delete this handle, because
				// every instance and static callback of this type reuses it.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Overriding this makes the Java.Lang.Object base class use this type's member table for
		/// its own lookups, instead of the table of the root Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both report this class's own Java class and managed
		/// type. The runtime compares them with an instance's actual type, which matters when a
		/// managed subclass overrides the virtual wrappers below.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// ManagedPeerType is the typeof(LocalAdPresenter) given to _members at its construction,
		/// not the runtime type of the instance.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, for when the runtime must surface an existing
		/// Java instance as this managed type. The transfer value decides whether the new peer
		/// takes over the given reference or leaves it with the caller.
		/// </summary>
		protected LocalAdPresenter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zenteza.warren.ui.presenter']/class[@name='LocalAdPresenter']/constructor[@name='LocalAdPresenter' and count(parameter)=10 and parameter[1][@type='com.zenteza.warren.model.Advertisement'] and parameter[2][@type='com.zenteza.warren.model.Placement'] and parameter[3][@type='com.zenteza.warren.persistence.Repository'] and parameter[4][@type='com.zenteza.warren.utility.Scheduler'] and parameter[5][@type='com.zenteza.warren.analytics.AdAnalytics'] and parameter[6][@type='com.zenteza.warren.analytics.AnalyticsVideoTracker'] and parameter[7][@type='com.zenteza.warren.ui.view.WebViewAPI'] and parameter[8][@type='com.zenteza.warren.ui.state.OptionsState'] and parameter[9][@type='java.io.File'] and parameter[10][@type='com.zenteza.warren.SessionData']]"
		[Register (".ctor", "(Lcom/zenteza/warren/model/Advertisement;Lcom/zenteza/warren/model/Placement;Lcom/zenteza/warren/persistence/Repository;Lcom/zenteza/warren/utility/Scheduler;Lcom/zenteza/warren/analytics/AdAnalytics;Lcom/zenteza/warren/analytics/AnalyticsVideoTracker;Lcom/zenteza/warren/ui/view/WebViewAPI;Lcom/zenteza/warren/ui/state/OptionsState;Ljava/io/File;Lcom/zenteza/warren/SessionData;)V", "")]
		public unsafe LocalAdPresenter (global::Com.Zenteza.Warren.Model.Advertisement advertisement, global::Com.Zenteza.Warren.Model.Placement placement, global::Com.Zenteza.Warren.Persistence.Repository repository, global::Com.Zenteza.Warren.Utility.IScheduler scheduler, global::Com.Zenteza.Warren.Analytics.IAdAnalytics adAnalytics, global::Com.Zenteza.Warren.Analytics.IAnalyticsVideoTracker videoTracker, global::Com.Zenteza.Warren.UI.View.IWebViewAPI webViewAPI, global::Com.Zenteza.Warren.UI.State.IOptionsState state, global::Java.IO.File assetDir, global::Com.Zenteza.Warren.SessionData sessionData) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call leaves the peer unbound. A non-zero Handle here means the peer is
			// already bound to a Java object, so creating a second Java object is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// This JNI signature must list the ten Java parameter types in the same order as the
			// constructor on the Java side, or the lookup fails at run time. It also keys the
			// cached constructor ID in _members.
			const string __id = "(Lcom/zenteza/warren/model/Advertisement;Lcom/zenteza/warren/model/Placement;Lcom/zenteza/warren/persistence/Repository;Lcom/zenteza/warren/utility/Scheduler;Lcom/zenteza/warren/analytics/AdAnalytics;Lcom/zenteza/warren/analytics/AnalyticsVideoTracker;Lcom/zenteza/warren/ui/view/WebViewAPI;Lcom/zenteza/warren/ui/state/OptionsState;Ljava/io/File;Lcom/zenteza/warren/SessionData;)V";
			// The finally is empty because every argument is the existing handle of a live peer,
			// not a new local reference that would need deleting.
			try {
				// stackalloc keeps the ten-slot argument block on the stack for the duration of
				// the call. Slot indices 0 to 9 must follow the parameter order of the signature,
				// because JNI reads them by position.
				JniArgumentValue* __args = stackalloc JniArgumentValue [10];
				// A null managed argument is sent as IntPtr.Zero, which Java receives as null.
				// Interface-typed arguments are cast to Java.Lang.Object to reach Handle, so each
				// non-null argument must be a Java peer, or the cast throws InvalidCastException.
				__args [0] = new JniArgumentValue ((advertisement == null) ? IntPtr.Zero : ((global::Java.Lang.Object) advertisement).Handle);
				__args [1] = new JniArgumentValue ((placement == null) ? IntPtr.Zero : ((global::Java.Lang.Object) placement).Handle);
				__args [2] = new JniArgumentValue ((repository == null) ? IntPtr.Zero : ((global::Java.Lang.Object) repository).Handle);
				__args [3] = new JniArgumentValue ((scheduler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) scheduler).Handle);
				__args [4] = new JniArgumentValue ((adAnalytics == null) ? IntPtr.Zero : ((global::Java.Lang.Object) adAnalytics).Handle);
				__args [5] = new JniArgumentValue ((videoTracker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) videoTracker).Handle);
				__args [6] = new JniArgumentValue ((webViewAPI == null) ? IntPtr.Zero : ((global::Java.Lang.Object) webViewAPI).Handle);
				__args [7] = new JniArgumentValue ((state == null) ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
				__args [8] = new JniArgumentValue ((assetDir == null) ? IntPtr.Zero : ((global::Java.Lang.Object) assetDir).Handle);
				__args [9] = new JniArgumentValue ((sessionData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sessionData).Handle);
				// Passing this.GetType() lets a managed subclass be created with its own Java type
				// rather than this base class. In that case the object may only be allocated here,
				// with its constructor run in FinishCreateInstance.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// SetHandle takes over the local reference returned by JNI (TransferLocalRef), so
				// the peer holds its own lasting reference. This must happen before
				// FinishCreateInstance, which receives this and needs the handle already bound.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same argument block. Where StartCreateInstance
				// only allocated the object, this is where the Java constructor body runs.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Caches the delegate for the Java-to-managed path of attach. It is static, so it is
		/// shared by all instances, created on first request and then reused.
		/// </summary>
		static Delegate cb_attach_Lcom_zenteza_warren_ui_contract_LocalAdContract_LocalView_Lcom_zenteza_warren_ui_state_OptionsState_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method through the name given in the third argument of Attach's
		/// Register attribute. It registers the returned delegate as the native implementation, so
		/// a Java call to attach on a managed subclass reaches n_Attach.
		/// </summary>
		static Delegate GetAttach_Lcom_zenteza_warren_ui_contract_LocalAdContract_LocalView_Lcom_zenteza_warren_ui_state_OptionsState_Handler ()
		{
			// JNINativeWrapper.CreateDelegate wraps the callback so that a managed exception
			// thrown inside it is handled at the JNI boundary instead of unwinding through Java
			// frames.
			if (cb_attach_Lcom_zenteza_warren_ui_contract_LocalAdContract_LocalView_Lcom_zenteza_warren_ui_state_OptionsState_ == null)
				cb_attach_Lcom_zenteza_warren_ui_contract_LocalAdContract_LocalView_Lcom_zenteza_warren_ui_state_OptionsState_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Attach_Lcom_zenteza_warren_ui_contract_LocalAdContract_LocalView_Lcom_zenteza_warren_ui_state_OptionsState_);
			return cb_attach_Lcom_zenteza_warren_ui_contract_LocalAdContract_LocalView_Lcom_zenteza_warren_ui_state_OptionsState_;
		}

		/// <summary>
		/// Every JNI native method receives jnienv and the Java receiver first, followed by the
		/// Java arguments as raw handles. The receiver is converted to its managed peer before
		/// anything else.
		/// </summary>
		static void n_Attach_Lcom_zenteza_warren_ui_contract_LocalAdContract_LocalView_Lcom_zenteza_warren_ui_state_OptionsState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adView, IntPtr native_state)
		{
			// GetObject finds or creates the managed peer for the Java receiver. DoNotTransfer
			// leaves the reference with the JNI frame, which owns it and frees it when the call
			// returns.
			global::Com.Zenteza.Warren.UI.Presenter.LocalAdPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Presenter.LocalAdPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The arguments are wrapped the same way. A null handle from Java gives a null managed
			// argument, which is passed on to Attach unchanged.
			global::Com.Zenteza.Warren.UI.Contract.ILocalAdContractLocalView adView = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Contract.ILocalAdContractLocalView> (native_adView, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenteza.Warren.UI.State.IOptionsState state = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.State.IOptionsState> (native_state, JniHandleOwnership.DoNotTransfer);
			// This is a virtual call, so a managed override of Attach runs here. That is the
			// reason Java's call is routed back through the managed class.
			__this.Attach (adView, state);
		}
#pragma warning restore 0169

#pragma warning disable 0649
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.warren.ui.presenter']/class[@name='LocalAdPresenter']/method[@name='attach' and count(parameter)=2 and parameter[1][@type='com.zenteza.warren.ui.contract.LocalAdContract.LocalView'] and parameter[2][@type='com.zenteza.warren.ui.state.OptionsState']]"
		[Register ("attach", "(Lcom/zenteza/warren/ui/contract/LocalAdContract$LocalView;Lcom/zenteza/warren/ui/state/OptionsState;)V", "GetAttach_Lcom_zenteza_warren_ui_contract_LocalAdContract_LocalView_Lcom_zenteza_warren_ui_state_OptionsState_Handler")]
		public unsafe virtual void Attach (global::Com.Zenteza.Warren.UI.Contract.ILocalAdContractLocalView adView, global::Com.Zenteza.Warren.UI.State.IOptionsState state)
		{
			// The name.signature key under which _members finds and caches the Java method ID for
			// attach. The nested type is written with $ because that is the JNI form of an inner
			// class name.
			const string __id = "attach.(Lcom/zenteza/warren/ui/contract/LocalAdContract$LocalView;Lcom/zenteza/warren/ui/state/OptionsState;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null view or state is forwarded as Java null. The callee on the Java side
				// decides what null means.
				__args [0] = new JniArgumentValue ((adView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) adView).Handle);
				__args [1] = new JniArgumentValue ((state == null) ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
				// InvokeVirtualVoidMethod calls attach on the Java object. For a managed subclass
				// it calls the Java method non-virtually, so an override that calls base.Attach
				// does not bounce back into itself through Java's virtual dispatch.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Caches the delegate for the detach(boolean) callback, built on first request by
		/// GetDetach_ZHandler.
		/// </summary>
		static Delegate cb_detach_Z;
#pragma warning disable 0169
		/// <summary>
		/// Its name is listed in Detach's Register attribute, and it follows the same lazy
		/// create-then-reuse pattern as the attach handler.
		/// </summary>
		static Delegate GetDetach_ZHandler ()
		{
			if (cb_detach_Z == null)
				cb_detach_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_Detach_Z);
			return cb_detach_Z;
		}

		/// <summary>
		/// JNI hands the boolean over already as a bool, so unlike object arguments no GetObject
		/// lookup is needed before calling Detach.
		/// </summary>
		static void n_Detach_Z (IntPtr jnienv, IntPtr native__this, bool changingConfiguration)
		{
			// The receiver is resolved to its managed peer so that an override of Detach in a
			// subclass is the method that runs.
			global::Com.Zenteza.Warren.UI.Presenter.LocalAdPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Presenter.LocalAdPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Detach (changingConfiguration);
		}
#pragma warning restore 0169

#pragma warning disable 0649
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.warren.ui.presenter']/class[@name='LocalAdPresenter']/method[@name='detach' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("detach", "(Z)V", "GetDetach_ZHandler")]
		public unsafe virtual void Detach (bool changingConfiguration)
		{
			// The signature (Z)V denotes one boolean parameter and a void return. It must match
			// the Java declaration for the cached method lookup to succeed.
			const string __id = "detach.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A value argument like this bool is packed straight into JniArgumentValue. No JNI
				// reference is created, so the finally has nothing to release.
				__args [0] = new JniArgumentValue (changingConfiguration);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Caches the delegate for the generateSaveState callback that takes an OptionsState.
		/// </summary>
		static Delegate cb_generateSaveState_Lcom_zenteza_warren_ui_state_OptionsState_;
#pragma warning disable 0169
		/// <summary>
		/// Named in GenerateSaveState's Register attribute. The delegate is created on first
		/// request and kept for later registrations.
		/// </summary>
		static Delegate GetGenerateSaveState_Lcom_zenteza_warren_ui_state_OptionsState_Handler ()
		{
			if (cb_generateSaveState_Lcom_zenteza_warren_ui_state_OptionsState_ == null)
				cb_generateSaveState_Lcom_zenteza_warren_ui_state_OptionsState_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GenerateSaveState_Lcom_zenteza_warren_ui_state_OptionsState_);
			return cb_generateSaveState_Lcom_zenteza_warren_ui_state_OptionsState_;
		}

		/// <summary>
		/// The state handle is wrapped as the IOptionsState interface. GetObject may return a
		/// managed wrapper for any Java object implementing that interface, not only a managed
		/// class.
		/// </summary>
		static void n_GenerateSaveState_Lcom_zenteza_warren_ui_state_OptionsState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_state)
		{
			global::Com.Zenteza.Warren.UI.Presenter.LocalAdPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Presenter.LocalAdPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenteza.Warren.UI.State.IOptionsState state = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.State.IOptionsState> (native_state, JniHandleOwnership.DoNotTransfer);
			// Dispatches virtually, so a managed override of GenerateSaveState receives the
			// wrapped state.
			__this.GenerateSaveState (state);
		}
#pragma warning restore 0169

#pragma warning disable 0649
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.warren.ui.presenter']/class[@name='LocalAdPresenter']/method[@name='generateSaveState' and count(parameter)=1 and parameter[1][@type='com.zenteza.warren.ui.state.OptionsState']]"
		[Register ("generateSaveState", "(Lcom/zenteza/warren/ui/state/OptionsState;)V", "GetGenerateSaveState_Lcom_zenteza_warren_ui_state_OptionsState_Handler")]
		public unsafe virtual void GenerateSaveState (global::Com.Zenteza.Warren.UI.State.IOptionsState state)
		{
			// Key for generateSaveState. The state object travels by handle, so the Java method
			// works on the same Java object the caller's peer refers to.
			const string __id = "generateSaveState.(Lcom/zenteza/warren/ui/state/OptionsState;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null state is forwarded as Java null. Any other value must be a
				// Java.Lang.Object peer for the cast to succeed.
				__args [0] = new JniArgumentValue ((state == null) ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Caches the delegate for handleExit, the only callback here taking no arguments and
		/// returning a value.
		/// </summary>
		static Delegate cb_handleExit;
#pragma warning disable 0169
		/// <summary>
		/// Func rather than Action because the Java method returns a boolean that must flow back to
		/// Java.
		/// </summary>
		static Delegate GetHandleExitHandler ()
		{
			if (cb_handleExit == null)
				cb_handleExit = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HandleExit);
			return cb_handleExit;
		}

		/// <summary>
		/// The bool returned here becomes the Java boolean result of handleExit, so a managed
		/// override controls what Java code sees.
		/// </summary>
		static bool n_HandleExit (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.UI.Presenter.LocalAdPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Presenter.LocalAdPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HandleExit ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.ui.presenter']/class[@name='LocalAdPresenter']/method[@name='handleExit' and count(parameter)=0]"
		[Register ("handleExit", "()Z", "GetHandleExitHandler")]
		public unsafe virtual bool HandleExit ()
		{
			// ()Z means no parameters and a boolean result.
			const string __id = "handleExit.()Z";
			try {
				// The args pointer is null because handleExit takes no parameters.
				// InvokeVirtualBooleanMethod returns the Java boolean directly as a bool.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Caches the delegate for onDownload, a void method with no parameters.
		/// </summary>
		static Delegate cb_onDownload;
#pragma warning disable 0169
		/// <summary>
		/// Named in OnDownload's Register attribute, and created once on first request.
		/// </summary>
		static Delegate GetOnDownloadHandler ()
		{
			if (cb_onDownload == null)
				cb_onDownload = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDownload);
			return cb_onDownload;
		}

		/// <summary>
		/// Only the receiver needs converting, because onDownload carries no arguments.
		/// </summary>
		static void n_OnDownload (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.UI.Presenter.LocalAdPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Presenter.LocalAdPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnDownload ();
		}
#pragma warning restore 0169

#pragma warning disable 0649
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.ui.presenter']/class[@name='LocalAdPresenter']/method[@name='onDownload' and count(parameter)=0]"
		[Register ("onDownload", "()V", "GetOnDownloadHandler")]
		public unsafe virtual void OnDownload ()
		{
			// Key for onDownload with signature ()V.
			const string __id = "onDownload.()V";
			try {
				// The null args pointer matches the empty parameter list of ()V.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Caches the delegate for onMediaError, which takes a string and returns a boolean.
		/// </summary>
		static Delegate cb_onMediaError_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The Func delegate has three IntPtr inputs (env, receiver, string handle) and a bool
		/// result.
		/// </summary>
		static Delegate GetOnMediaError_Ljava_lang_String_Handler ()
		{
			if (cb_onMediaError_Ljava_lang_String_ == null)
				cb_onMediaError_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnMediaError_Ljava_lang_String_);
			return cb_onMediaError_Ljava_lang_String_;
		}

		/// <summary>
		/// The string arrives as a JNI handle and must be converted before the managed method can
		/// use it.
		/// </summary>
		static bool n_OnMediaError_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_description)
		{
			global::Com.Zenteza.Warren.UI.Presenter.LocalAdPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Presenter.LocalAdPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java string into a new managed string. DoNotTransfer leaves the
			// caller's reference untouched, since JNI frees it when the call returns.
			string description = global::Android.Runtime.JNIEnv.GetString (native_description, JniHandleOwnership.DoNotTransfer);
			// The bool result is returned to Java unchanged.
			return __this.OnMediaError (description);
		}
#pragma warning restore 0169

#pragma warning disable 0649
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.warren.ui.presenter']/class[@name='LocalAdPresenter']/method[@name='onMediaError' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onMediaError", "(Ljava/lang/String;)Z", "GetOnMediaError_Ljava_lang_String_Handler")]
		public unsafe virtual bool OnMediaError (string description)
		{
			// Key for onMediaError, (Ljava/lang/String;)Z: one String parameter and a boolean
			// result.
			const string __id = "onMediaError.(Ljava/lang/String;)Z";
			// NewString creates a JNI local reference for the description. It is made before the
			// try, so the finally deletes only a reference that was actually created.
			IntPtr native_description = global::Android.Runtime.JNIEnv.NewString (description);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_description);
				// The boolean returned by the Java method is returned to the managed caller as is.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				// Local references are limited per JNI frame. Deleting here frees this one whether
				// the Java call returns or throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_description);
			}
		}

		/// <summary>
		/// Caches the delegate for onMraidAction, which takes one string and returns nothing.
		/// </summary>
		static Delegate cb_onMraidAction_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnMraidAction_Ljava_lang_String_Handler ()
		{
			// Like every handler here, it is created lazily on first request and reused
			// afterwards.
			if (cb_onMraidAction_Ljava_lang_String_ == null)
				cb_onMraidAction_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnMraidAction_Ljava_lang_String_);
			return cb_onMraidAction_Ljava_lang_String_;
		}

		static void n_OnMraidAction_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_action)
		{
			global::Com.Zenteza.Warren.UI.Presenter.LocalAdPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Presenter.LocalAdPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The action string is copied out of Java before dispatch, so OnMraidAction works only
			// with managed data.
			string action = global::Android.Runtime.JNIEnv.GetString (native_action, JniHandleOwnership.DoNotTransfer);
			__this.OnMraidAction (action);
		}
#pragma warning restore 0169

#pragma warning disable 0649
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.warren.ui.presenter']/class[@name='LocalAdPresenter']/method[@name='onMraidAction' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onMraidAction", "(Ljava/lang/String;)V", "GetOnMraidAction_Ljava_lang_String_Handler")]
		public unsafe virtual void OnMraidAction (string action)
		{
			// Key for onMraidAction with signature (Ljava/lang/String;)V.
			const string __id = "onMraidAction.(Ljava/lang/String;)V";
			// This string is converted to a local reference in the same way as in OnMediaError.
			IntPtr native_action = global::Android.Runtime.JNIEnv.NewString (action);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_action);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The local reference is released even if the Java method throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_action);
			}
		}

		/// <summary>
		/// Caches the delegate for onMute(boolean).
		/// </summary>
		static Delegate cb_onMute_Z;
#pragma warning disable 0169
		/// <summary>
		/// Named in OnMute's Register attribute.
		/// </summary>
		static Delegate GetOnMute_ZHandler ()
		{
			if (cb_onMute_Z == null)
				cb_onMute_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnMute_Z);
			return cb_onMute_Z;
		}

		/// <summary>
		/// The muted flag arrives as a bool and is passed through without conversion.
		/// </summary>
		static void n_OnMute_Z (IntPtr jnienv, IntPtr native__this, bool muted)
		{
			global::Com.Zenteza.Warren.UI.Presenter.LocalAdPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Presenter.LocalAdPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnMute (muted);
		}
#pragma warning restore 0169

#pragma warning disable 0649
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.ui.presenter']/class[@name='LocalAdPresenter']/method[@name='onMute' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("onMute", "(Z)V", "GetOnMute_ZHandler")]
		public unsafe virtual void OnMute (bool muted)
		{
			// Key for onMute, (Z)V.
			const string __id = "onMute.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A plain value slot, so no reference cleanup is needed in finally.
				__args [0] = new JniArgumentValue (muted);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Caches the delegate for onPrivacy, a no-argument void method.
		/// </summary>
		static Delegate cb_onPrivacy;
#pragma warning disable 0169
		/// <summary>
		/// Created on first request and returned unchanged on later calls.
		/// </summary>
		static Delegate GetOnPrivacyHandler ()
		{
			if (cb_onPrivacy == null)
				cb_onPrivacy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPrivacy);
			return cb_onPrivacy;
		}

		/// <summary>
		/// Resolves the receiver and dispatches to the virtual OnPrivacy.
		/// </summary>
		static void n_OnPrivacy (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.UI.Presenter.LocalAdPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Presenter.LocalAdPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnPrivacy ();
		}
#pragma warning restore 0169

#pragma warning disable 0649
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.ui.presenter']/class[@name='LocalAdPresenter']/method[@name='onPrivacy' and count(parameter)=0]"
		[Register ("onPrivacy", "()V", "GetOnPrivacyHandler")]
		public unsafe virtual void OnPrivacy ()
		{
			// Key for onPrivacy with signature ()V.
			const string __id = "onPrivacy.()V";
			try {
				// No arguments, so a null argument pointer is passed.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Caches the delegate for onProgressUpdate(int, float).
		/// </summary>
		static Delegate cb_onProgressUpdate_IF;
#pragma warning disable 0169
		/// <summary>
		/// The delegate type Action&lt;IntPtr, IntPtr, int, float&gt; must line up with the (IF)V
		/// signature, or the native registration and the call would mismatch.
		/// </summary>
		static Delegate GetOnProgressUpdate_IFHandler ()
		{
			if (cb_onProgressUpdate_IF == null)
				cb_onProgressUpdate_IF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, float>) n_OnProgressUpdate_IF);
			return cb_onProgressUpdate_IF;
		}

		/// <summary>
		/// The int and float arrive as plain values, in the order int then float.
		/// </summary>
		static void n_OnProgressUpdate_IF (IntPtr jnienv, IntPtr native__this, int position, float duration)
		{
			global::Com.Zenteza.Warren.UI.Presenter.LocalAdPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Presenter.LocalAdPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnProgressUpdate (position, duration);
		}
#pragma warning restore 0169

#pragma warning disable 0649
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.ui.presenter']/class[@name='LocalAdPresenter']/method[@name='onProgressUpdate' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='float']]"
		[Register ("onProgressUpdate", "(IF)V", "GetOnProgressUpdate_IFHandler")]
		public unsafe virtual void OnProgressUpdate (int position, float duration)
		{
			const string __id = "onProgressUpdate.(IF)V";
			try {
				// Two slots are needed: position in slot 0 and duration in slot 1. Swapping them
				// would misread both values on the Java side, because JNI reads the slots by
				// position, not by type.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (position);
				__args [1] = new JniArgumentValue (duration);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Caches the delegate for onReceivedError(String).
		/// </summary>
		static Delegate cb_onReceivedError_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in OnReceivedError's Register attribute.
		/// </summary>
		static Delegate GetOnReceivedError_Ljava_lang_String_Handler ()
		{
			if (cb_onReceivedError_Ljava_lang_String_ == null)
				cb_onReceivedError_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnReceivedError_Ljava_lang_String_);
			return cb_onReceivedError_Ljava_lang_String_;
		}

		/// <summary>
		/// The error description arrives as a Java string handle.
		/// </summary>
		static void n_OnReceivedError_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorDesc)
		{
			global::Com.Zenteza.Warren.UI.Presenter.LocalAdPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Presenter.LocalAdPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copied into a managed string before dispatch. The Java reference stays with the
			// caller.
			string errorDesc = global::Android.Runtime.JNIEnv.GetString (native_errorDesc, JniHandleOwnership.DoNotTransfer);
			__this.OnReceivedError (errorDesc);
		}
#pragma warning restore 0169

#pragma warning disable 0649
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.warren.ui.presenter']/class[@name='LocalAdPresenter']/method[@name='onReceivedError' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onReceivedError", "(Ljava/lang/String;)V", "GetOnReceivedError_Ljava_lang_String_Handler")]
		public unsafe virtual void OnReceivedError (string errorDesc)
		{
			// Key for onReceivedError with signature (Ljava/lang/String;)V.
			const string __id = "onReceivedError.(Ljava/lang/String;)V";
			// A local reference is created for the description and deleted in the finally below.
			IntPtr native_errorDesc = global::Android.Runtime.JNIEnv.NewString (errorDesc);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_errorDesc);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The local reference is freed regardless of how the Java call ended.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_errorDesc);
			}
		}

		/// <summary>
		/// Caches the delegate for onVideoStart(int, float). It has the same shape as the
		/// onProgressUpdate handler.
		/// </summary>
		static Delegate cb_onVideoStart_IF;
#pragma warning disable 0169
		/// <summary>
		/// Named in OnVideoStart's Register attribute.
		/// </summary>
		static Delegate GetOnVideoStart_IFHandler ()
		{
			if (cb_onVideoStart_IF == null)
				cb_onVideoStart_IF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, float>) n_OnVideoStart_IF);
			return cb_onVideoStart_IF;
		}

		/// <summary>
		/// As with onProgressUpdate, the int comes first and the float second.
		/// </summary>
		static void n_OnVideoStart_IF (IntPtr jnienv, IntPtr native__this, int position, float duration)
		{
			global::Com.Zenteza.Warren.UI.Presenter.LocalAdPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Presenter.LocalAdPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnVideoStart (position, duration);
		}
#pragma warning restore 0169

#pragma warning disable 0649
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.ui.presenter']/class[@name='LocalAdPresenter']/method[@name='onVideoStart' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='float']]"
		[Register ("onVideoStart", "(IF)V", "GetOnVideoStart_IFHandler")]
		public unsafe virtual void OnVideoStart (int position, float duration)
		{
			// Key for onVideoStart, (IF)V.
			const string __id = "onVideoStart.(IF)V";
			try {
				// Slot 0 holds position and slot 1 holds duration, matching the signature order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (position);
				__args [1] = new JniArgumentValue (duration);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Caches the delegate for onViewConfigurationChanged, which takes no arguments.
		/// </summary>
		static Delegate cb_onViewConfigurationChanged;
#pragma warning disable 0169
		/// <summary>
		/// Created lazily and reused, like the other handler getters.
		/// </summary>
		static Delegate GetOnViewConfigurationChangedHandler ()
		{
			if (cb_onViewConfigurationChanged == null)
				cb_onViewConfigurationChanged = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnViewConfigurationChanged);
			return cb_onViewConfigurationChanged;
		}

		/// <summary>
		/// Only the receiver is converted before the virtual call.
		/// </summary>
		static void n_OnViewConfigurationChanged (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.UI.Presenter.LocalAdPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Presenter.LocalAdPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnViewConfigurationChanged ();
		}
#pragma warning restore 0169

#pragma warning disable 0649
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.ui.presenter']/class[@name='LocalAdPresenter']/method[@name='onViewConfigurationChanged' and count(parameter)=0]"
		[Register ("onViewConfigurationChanged", "()V", "GetOnViewConfigurationChangedHandler")]
		public unsafe virtual void OnViewConfigurationChanged ()
		{
			// Key for onViewConfigurationChanged with signature ()V.
			const string __id = "onViewConfigurationChanged.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Caches the delegate for onWebRenderingProcessGone(WebView, boolean), which returns a
		/// boolean.
		/// </summary>
		static Delegate cb_onWebRenderingProcessGone_Landroid_webkit_WebView_Z;
#pragma warning disable 0169
		/// <summary>
		/// Named in OnWebRenderingProcessGone's Register attribute.
		/// </summary>
		static Delegate GetOnWebRenderingProcessGone_Landroid_webkit_WebView_ZHandler ()
		{
			// The Func type lists env, receiver, WebView handle and didCrash as inputs, with the
			// boolean result last.
			if (cb_onWebRenderingProcessGone_Landroid_webkit_WebView_Z == null)
				cb_onWebRenderingProcessGone_Landroid_webkit_WebView_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, bool>) n_OnWebRenderingProcessGone_Landroid_webkit_WebView_Z);
			return cb_onWebRenderingProcessGone_Landroid_webkit_WebView_Z;
		}

		/// <summary>
		/// Mixes one object handle and one value argument. Only the handle needs GetObject.
		/// </summary>
		static bool n_OnWebRenderingProcessGone_Landroid_webkit_WebView_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_view, bool didCrash)
		{
			global::Com.Zenteza.Warren.UI.Presenter.LocalAdPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Presenter.LocalAdPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the WebView handle as an Android.Webkit.WebView peer. A null handle gives
			// null.
			global::Android.Webkit.WebView view = global::Java.Lang.Object.GetObject<global::Android.Webkit.WebView> (native_view, JniHandleOwnership.DoNotTransfer);
			// The managed result becomes the Java return value of onWebRenderingProcessGone.
			return __this.OnWebRenderingProcessGone (view, didCrash);
		}
#pragma warning restore 0169

#pragma warning disable 0649
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.warren.ui.presenter']/class[@name='LocalAdPresenter']/method[@name='onWebRenderingProcessGone' and count(parameter)=2 and parameter[1][@type='android.webkit.WebView'] and parameter[2][@type='boolean']]"
		[Register ("onWebRenderingProcessGone", "(Landroid/webkit/WebView;Z)Z", "GetOnWebRenderingProcessGone_Landroid_webkit_WebView_ZHandler")]
		public unsafe virtual bool OnWebRenderingProcessGone (global::Android.Webkit.WebView view, bool didCrash)
		{
			// Key for onWebRenderingProcessGone, (Landroid/webkit/WebView;Z)Z: a WebView, a
			// boolean, and a boolean result.
			const string __id = "onWebRenderingProcessGone.(Landroid/webkit/WebView;Z)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null view is forwarded as Java null. didCrash goes into slot 1 as a plain
				// value.
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [1] = new JniArgumentValue (didCrash);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Caches the delegate for reportAction, which takes two strings.
		/// </summary>
		static Delegate cb_reportAction_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in ReportAction's Register attribute.
		/// </summary>
		static Delegate GetReportAction_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_reportAction_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_reportAction_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_ReportAction_Ljava_lang_String_Ljava_lang_String_);
			return cb_reportAction_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both string arguments arrive as separate handles.
		/// </summary>
		static void n_ReportAction_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_action, IntPtr native_value)
		{
			global::Com.Zenteza.Warren.UI.Presenter.LocalAdPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Presenter.LocalAdPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string action = global::Android.Runtime.JNIEnv.GetString (native_action, JniHandleOwnership.DoNotTransfer);
			// Each string is copied separately, so a null handle in either position does not
			// affect the other.
			string value = global::Android.Runtime.JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.ReportAction (action, value);
		}
#pragma warning restore 0169

#pragma warning disable 0649
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.ui.presenter']/class[@name='LocalAdPresenter']/method[@name='reportAction' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("reportAction", "(Ljava/lang/String;Ljava/lang/String;)V", "GetReportAction_Ljava_lang_String_Ljava_lang_String_Handler")]
		public unsafe virtual void ReportAction (string action, string value)
		{
			// Key for reportAction, with two String parameters and a void result.
			const string __id = "reportAction.(Ljava/lang/String;Ljava/lang/String;)V";
			// Both local references are created before the try, so the finally always has both to
			// delete.
			IntPtr native_action = global::Android.Runtime.JNIEnv.NewString (action);
			IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_action);
				// Slot order is action then value, as in the signature.
				__args [1] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both references are deleted, each independently, once the call finishes or
				// throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_action);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Caches the delegate for restoreFromSave(OptionsState).
		/// </summary>
		static Delegate cb_restoreFromSave_Lcom_zenteza_warren_ui_state_OptionsState_;
#pragma warning disable 0169
		/// <summary>
		/// Named in RestoreFromSave's Register attribute.
		/// </summary>
		static Delegate GetRestoreFromSave_Lcom_zenteza_warren_ui_state_OptionsState_Handler ()
		{
			if (cb_restoreFromSave_Lcom_zenteza_warren_ui_state_OptionsState_ == null)
				cb_restoreFromSave_Lcom_zenteza_warren_ui_state_OptionsState_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RestoreFromSave_Lcom_zenteza_warren_ui_state_OptionsState_);
			return cb_restoreFromSave_Lcom_zenteza_warren_ui_state_OptionsState_;
		}

		/// <summary>
		/// The state handle is wrapped as IOptionsState before dispatch.
		/// </summary>
		static void n_RestoreFromSave_Lcom_zenteza_warren_ui_state_OptionsState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_state)
		{
			global::Com.Zenteza.Warren.UI.Presenter.LocalAdPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Presenter.LocalAdPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenteza.Warren.UI.State.IOptionsState state = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.State.IOptionsState> (native_state, JniHandleOwnership.DoNotTransfer);
			// A managed override of RestoreFromSave receives the wrapped state here.
			__this.RestoreFromSave (state);
		}
#pragma warning restore 0169

#pragma warning disable 0649
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.warren.ui.presenter']/class[@name='LocalAdPresenter']/method[@name='restoreFromSave' and count(parameter)=1 and parameter[1][@type='com.zenteza.warren.ui.state.OptionsState']]"
		[Register ("restoreFromSave", "(Lcom/zenteza/warren/ui/state/OptionsState;)V", "GetRestoreFromSave_Lcom_zenteza_warren_ui_state_OptionsState_Handler")]
		public unsafe virtual void RestoreFromSave (global::Com.Zenteza.Warren.UI.State.IOptionsState state)
		{
			// Key for restoreFromSave with an OptionsState parameter.
			const string __id = "restoreFromSave.(Lcom/zenteza/warren/ui/state/OptionsState;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// As in GenerateSaveState, the state is passed by handle and a null state becomes
				// Java null.
				__args [0] = new JniArgumentValue ((state == null) ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Caches the delegate for setEventListener, which takes the nested EventListener type.
		/// </summary>
		static Delegate cb_setEventListener_Lcom_zenteza_warren_ui_contract_AdContract_AdvertisementPresenter_EventListener_;
#pragma warning disable 0169
		/// <summary>
		/// Named in SetEventListener's Register attribute.
		/// </summary>
		static Delegate GetSetEventListener_Lcom_zenteza_warren_ui_contract_AdContract_AdvertisementPresenter_EventListener_Handler ()
		{
			if (cb_setEventListener_Lcom_zenteza_warren_ui_contract_AdContract_AdvertisementPresenter_EventListener_ == null)
				cb_setEventListener_Lcom_zenteza_warren_ui_contract_AdContract_AdvertisementPresenter_EventListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetEventListener_Lcom_zenteza_warren_ui_contract_AdContract_AdvertisementPresenter_EventListener_);
			return cb_setEventListener_Lcom_zenteza_warren_ui_contract_AdContract_AdvertisementPresenter_EventListener_;
		}

		/// <summary>
		/// The listener handle is wrapped as the managed listener interface.
		/// </summary>
		static void n_SetEventListener_Lcom_zenteza_warren_ui_contract_AdContract_AdvertisementPresenter_EventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Zenteza.Warren.UI.Presenter.LocalAdPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Presenter.LocalAdPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListener listener = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			// Dispatches virtually, so an override sees every listener Java sets.
			__this.SetEventListener (listener);
		}
#pragma warning restore 0169

#pragma warning disable 0649
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.warren.ui.presenter']/class[@name='LocalAdPresenter']/method[@name='setEventListener' and count(parameter)=1 and parameter[1][@type='com.zenteza.warren.ui.contract.AdContract.AdvertisementPresenter.EventListener']]"
		[Register ("setEventListener", "(Lcom/zenteza/warren/ui/contract/AdContract$AdvertisementPresenter$EventListener;)V", "GetSetEventListener_Lcom_zenteza_warren_ui_contract_AdContract_AdvertisementPresenter_EventListener_Handler")]
		public unsafe virtual void SetEventListener (global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListener listener)
		{
			// The Error and Next events also install their listener through this method. Calling
			// it directly replaces, on the Java side, whatever listener those events installed.
			const string __id = "setEventListener.(Lcom/zenteza/warren/ui/contract/AdContract$AdvertisementPresenter$EventListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passing null clears the Java listener. The event remove accessors rely on this
				// when no handlers remain.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Caches the delegate for start, which takes no arguments.
		/// </summary>
		static Delegate cb_start;
#pragma warning disable 0169
		/// <summary>
		/// Named in Start's Register attribute.
		/// </summary>
		static Delegate GetStartHandler ()
		{
			if (cb_start == null)
				cb_start = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Start);
			return cb_start;
		}

		/// <summary>
		/// Resolves the receiver and dispatches to the virtual Start.
		/// </summary>
		static void n_Start (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.UI.Presenter.LocalAdPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Presenter.LocalAdPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Start ();
		}
#pragma warning restore 0169

#pragma warning disable 0649
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.ui.presenter']/class[@name='LocalAdPresenter']/method[@name='start' and count(parameter)=0]"
		[Register ("start", "()V", "GetStartHandler")]
		public unsafe virtual void Start ()
		{
			// Key for start with signature ()V.
			const string __id = "start.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Caches the delegate for stop(int).
		/// </summary>
		static Delegate cb_stop_I;
#pragma warning disable 0169
		/// <summary>
		/// Named in Stop's Register attribute.
		/// </summary>
		static Delegate GetStop_IHandler ()
		{
			if (cb_stop_I == null)
				cb_stop_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_Stop_I);
			return cb_stop_I;
		}

		/// <summary>
		/// stopReason arrives as a plain int and is passed on unchanged.
		/// </summary>
		static void n_Stop_I (IntPtr jnienv, IntPtr native__this, int stopReason)
		{
			global::Com.Zenteza.Warren.UI.Presenter.LocalAdPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Presenter.LocalAdPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Stop (stopReason);
		}
#pragma warning restore 0169

#pragma warning disable 0649
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.ui.presenter']/class[@name='LocalAdPresenter']/method[@name='stop' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("stop", "(I)V", "GetStop_IHandler")]
		public unsafe virtual void Stop (int stopReason)
		{
			// Key for stop with signature (I)V.
			const string __id = "stop.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The int goes over to Java as is. This wrapper does no range checking.
				__args [0] = new JniArgumentValue (stopReason);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Adding a handler reuses the implementor held in weak_implementor_SetEventListener if it
		/// is still alive. Otherwise the factory creates one and SetEventListener installs it on
		/// the Java side. Either way, the handler is then attached to OnErrorHandler.
		/// </summary>
		public event global::System.EventHandler<global::Com.Zenteza.Warren.UI.Contract.ErrorEventArgs> Error {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListener, global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListenerImplementor> (
						ref weak_implementor_SetEventListener,
						__CreateIAdContractAdvertisementPresenterEventListenerImplementor,
						SetEventListener,
						self => self.OnErrorHandler += value);
			}
			// Removing detaches the handler from OnErrorHandler. When __IsEmpty reports the
			// implementor as empty, SetEventListener(null) clears the Java listener.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListener, global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListenerImplementor> (
						ref weak_implementor_SetEventListener,
						global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListenerImplementor.__IsEmpty,
						__v => SetEventListener (null),
						self => self.OnErrorHandler -= value);
			}
		}

		/// <summary>
		/// Next uses the same implementor and weak reference as Error, so one Java listener serves
		/// both events. Whether removing a handler clears it depends on __IsEmpty for that shared
		/// implementor.
		/// </summary>
		public event global::System.EventHandler<global::Com.Zenteza.Warren.UI.Contract.NextEventArgs> Next {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListener, global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListenerImplementor> (
						ref weak_implementor_SetEventListener,
						__CreateIAdContractAdvertisementPresenterEventListenerImplementor,
						SetEventListener,
						self => self.OnNextHandler += value);
			}
			// Mirrors Error's remove path but detaches from OnNextHandler. The same null listener
			// is set once the implementor counts as empty.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListener, global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListenerImplementor> (
						ref weak_implementor_SetEventListener,
						global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListenerImplementor.__IsEmpty,
						__v => SetEventListener (null),
						self => self.OnNextHandler -= value);
			}
		}

		/// <summary>
		/// Factory handed to AddEventHandler. The new implementor is given this presenter, and it
		/// is created only when no live implementor remains.
		/// </summary>
		private global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListenerImplementor __CreateIAdContractAdvertisementPresenterEventListenerImplementor ()
		{
			return new global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListenerImplementor (this);
		}
		/// <summary>
		/// Held through a WeakReference, so this field alone does not keep the implementor alive.
		/// If the implementor has been collected, the next added handler creates and installs a new
		/// one.
		/// </summary>
		private System.WeakReference weak_implementor_SetEventListener;

		/// <summary>
		/// Member table for the Java class, named by its JNI type name and tied to this managed
		/// type. It caches constructor and method IDs under the __id strings, and because it is
		/// static readonly, every instance and every static callback share it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/ui/presenter/LocalAdPresenter", typeof (LocalAdPresenter));
	}
}
#pragma warning restore 0169
