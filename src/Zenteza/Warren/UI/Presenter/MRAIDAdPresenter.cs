/*
 * Lets managed code create and drive a Java ad presenter object through JNI, and lets Java call
 * back into managed overrides of the same methods. Each Java method is reached through three
 * members. A public virtual method packs its arguments into JNI values and invokes the Java method
 * by name and signature through the shared _members table. A static n_ callback is what Java
 * enters; it recovers the managed peer and arguments and calls the virtual method. A Get...Handler
 * method builds that callback's delegate on first use and caches it in a static field; the
 * Register attribute names this method. Error and Next events share one listener object, held
 * weakly and handed to Java through SetEventListener.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren.UI.Presenter {
	/// <summary>
	/// DoNotGenerateAcw binds this type to an existing Java class rather than having a new Java
	/// wrapper class produced for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/zenteza/warren/ui/presenter/MRAIDAdPresenter", DoNotGenerateAcw=true)]
	public class MRAIDAdPresenter : global::Java.Lang.Object, global::Com.Zenteza.Warren.UI.Contract.IWebAdContractWebAdPresenter, global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenter, JavascriptBridge.IMraidHandler, global::Com.Zenteza.Warren.UI.View.IWebViewAPIMRAIDDelegate, global::Com.Zenteza.Warren.UI.View.IWebViewAPIWebClientErrorHandler {
		/// <summary>
		/// JNI class handle taken from the shared peer-member table; ThresholdClass hands it to the
		/// runtime.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the static table rather than a per-instance one, so every instance resolves
		/// method IDs against the same cached class data.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime compares an instance's type against ThresholdClass and ThresholdType to
		/// choose between a direct call on this class and virtual dispatch. Virtual dispatch lets
		/// Java subclass overrides run.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; transfer says whether
		/// this peer takes over the given reference or only borrows it.
		/// </summary>
		protected MRAIDAdPresenter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The Java constructor takes nine reference arguments in this order, and the managed
		/// parameters map onto them one to one.
		/// </summary>
		[Register (".ctor", "(Lcom/zenteza/warren/model/Advertisement;Lcom/zenteza/warren/model/Placement;Lcom/zenteza/warren/persistence/Repository;Lcom/zenteza/warren/utility/Scheduler;Lcom/zenteza/warren/analytics/AdAnalytics;Lcom/zenteza/warren/ui/view/WebViewAPI;Lcom/zenteza/warren/ui/state/OptionsState;Ljava/io/File;Lcom/zenteza/warren/SessionData;)V", "")]
		public unsafe MRAIDAdPresenter (global::Com.Zenteza.Warren.Model.Advertisement advertisement, global::Com.Zenteza.Warren.Model.Placement placement, global::Com.Zenteza.Warren.Persistence.Repository repository, global::Com.Zenteza.Warren.Utility.IScheduler scheduler, global::Com.Zenteza.Warren.Analytics.IAdAnalytics adAnalytics, global::Com.Zenteza.Warren.UI.View.IWebViewAPI webViewAPI, global::Com.Zenteza.Warren.UI.State.IOptionsState state, global::Java.IO.File assetDir, global::Com.Zenteza.Warren.SessionData sessionData) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already exists when Java itself created the object and this managed peer is
			// being built for it; creating a second Java instance here would orphan the first.
			if (Handle != IntPtr.Zero)
				return;

			// The signature must match __args slot for slot, or the JNI constructor lookup or call
			// fails.
			const string __id = "(Lcom/zenteza/warren/model/Advertisement;Lcom/zenteza/warren/model/Placement;Lcom/zenteza/warren/persistence/Repository;Lcom/zenteza/warren/utility/Scheduler;Lcom/zenteza/warren/analytics/AdAnalytics;Lcom/zenteza/warren/ui/view/WebViewAPI;Lcom/zenteza/warren/ui/state/OptionsState;Ljava/io/File;Lcom/zenteza/warren/SessionData;)V";
			// Object arguments lend their existing handles and no new local references are made,
			// so nothing needs releasing afterwards.
			try {
				// Nine stack slots, one per constructor parameter; stack allocation avoids a heap
				// array for a short-lived buffer.
				JniArgumentValue* __args = stackalloc JniArgumentValue [9];
				// A null managed argument becomes a zero handle, which Java receives as null; the
				// same pattern repeats for all nine slots.
				__args [0] = new JniArgumentValue ((advertisement == null) ? IntPtr.Zero : ((global::Java.Lang.Object) advertisement).Handle);
				__args [1] = new JniArgumentValue ((placement == null) ? IntPtr.Zero : ((global::Java.Lang.Object) placement).Handle);
				__args [2] = new JniArgumentValue ((repository == null) ? IntPtr.Zero : ((global::Java.Lang.Object) repository).Handle);
				__args [3] = new JniArgumentValue ((scheduler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) scheduler).Handle);
				__args [4] = new JniArgumentValue ((adAnalytics == null) ? IntPtr.Zero : ((global::Java.Lang.Object) adAnalytics).Handle);
				__args [5] = new JniArgumentValue ((webViewAPI == null) ? IntPtr.Zero : ((global::Java.Lang.Object) webViewAPI).Handle);
				__args [6] = new JniArgumentValue ((state == null) ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
				__args [7] = new JniArgumentValue ((assetDir == null) ? IntPtr.Zero : ((global::Java.Lang.Object) assetDir).Handle);
				__args [8] = new JniArgumentValue ((sessionData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sessionData).Handle);
				// The order matters. StartCreateInstance allocates the Java object. SetHandle
				// binds this peer to it and takes over the local reference. FinishCreateInstance
				// then runs the Java constructor with the same arguments on the object this peer
				// now refers to.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Overload taking a plain Java object: it casts p0 to the web-ad view interface and
		/// forwards. A null passes through the cast. An object that does not implement the
		/// interface throws InvalidCastException before any Java call is made.
		/// </summary>
		public void Attach (global::Java.Lang.Object p0, global::Com.Zenteza.Warren.UI.State.IOptionsState p1)
		{
			Attach ((global::Com.Zenteza.Warren.UI.Contract.IWebAdContractWebAdView) p0, p1);
		}

		/// <summary>
		/// Cache for the delegate that Java uses to enter n_Attach; it stays null until the runtime
		/// first asks for the handler.
		/// </summary>
		static Delegate cb_attach_Lcom_zenteza_warren_ui_contract_WebAdContract_WebAdView_Lcom_zenteza_warren_ui_state_OptionsState_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily wraps n_Attach with JNINativeWrapper.CreateDelegate, which routes managed
		/// exceptions back to the Java caller. The cached delegate is reused for every later
		/// registration.
		/// </summary>
		static Delegate GetAttach_Lcom_zenteza_warren_ui_contract_WebAdContract_WebAdView_Lcom_zenteza_warren_ui_state_OptionsState_Handler ()
		{
			if (cb_attach_Lcom_zenteza_warren_ui_contract_WebAdContract_WebAdView_Lcom_zenteza_warren_ui_state_OptionsState_ == null)
				cb_attach_Lcom_zenteza_warren_ui_contract_WebAdContract_WebAdView_Lcom_zenteza_warren_ui_state_OptionsState_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Attach_Lcom_zenteza_warren_ui_contract_WebAdContract_WebAdView_Lcom_zenteza_warren_ui_state_OptionsState_);
			return cb_attach_Lcom_zenteza_warren_ui_contract_WebAdContract_WebAdView_Lcom_zenteza_warren_ui_state_OptionsState_;
		}

		/// <summary>
		/// Entry point from Java. It finds the managed peer for native__this and wraps both
		/// arguments without taking ownership, because Java still owns those references for the
		/// call. It then calls the virtual Attach so a managed override runs.
		/// </summary>
		static void n_Attach_Lcom_zenteza_warren_ui_contract_WebAdContract_WebAdView_Lcom_zenteza_warren_ui_state_OptionsState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adView, IntPtr native_state)
		{
			global::Com.Zenteza.Warren.UI.Presenter.MRAIDAdPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Presenter.MRAIDAdPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenteza.Warren.UI.Contract.IWebAdContractWebAdView adView = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Contract.IWebAdContractWebAdView> (native_adView, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenteza.Warren.UI.State.IOptionsState state = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.State.IOptionsState> (native_state, JniHandleOwnership.DoNotTransfer);
			__this.Attach (adView, state);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java attach method; a managed subclass that overrides Attach and calls base
		/// ends up here, reaching the Java implementation.
		/// </summary>
		[Register ("attach", "(Lcom/zenteza/warren/ui/contract/WebAdContract$WebAdView;Lcom/zenteza/warren/ui/state/OptionsState;)V", "GetAttach_Lcom_zenteza_warren_ui_contract_WebAdContract_WebAdView_Lcom_zenteza_warren_ui_state_OptionsState_Handler")]
		public virtual unsafe void Attach (global::Com.Zenteza.Warren.UI.Contract.IWebAdContractWebAdView adView, global::Com.Zenteza.Warren.UI.State.IOptionsState state)
		{
			const string __id = "attach.(Lcom/zenteza/warren/ui/contract/WebAdContract$WebAdView;Lcom/zenteza/warren/ui/state/OptionsState;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((adView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) adView).Handle);
			__args [1] = new JniArgumentValue ((state == null) ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for n_Detach_Z; the Z suffix matches the single boolean in the Java
		/// signature.
		/// </summary>
		static Delegate cb_detach_Z;
#pragma warning disable 0169
		static Delegate GetDetach_ZHandler ()
		{
			if (cb_detach_Z == null)
				cb_detach_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_Detach_Z);
			return cb_detach_Z;
		}

		/// <summary>
		/// The boolean arrives as a plain value, so no handle lookup is needed for it, only for the
		/// presenter itself.
		/// </summary>
		static void n_Detach_Z (IntPtr jnienv, IntPtr native__this, bool changingConfiguration)
		{
			global::Com.Zenteza.Warren.UI.Presenter.MRAIDAdPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Presenter.MRAIDAdPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Detach (changingConfiguration);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends changingConfiguration to the Java detach method by value in a one-slot argument
		/// buffer.
		/// </summary>
		[Register ("detach", "(Z)V", "GetDetach_ZHandler")]
		public virtual unsafe void Detach (bool changingConfiguration)
		{
			const string __id = "detach.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (changingConfiguration);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for the generateSaveState callback, built on first request.
		/// </summary>
		static Delegate cb_generateSaveState_Lcom_zenteza_warren_ui_state_OptionsState_;
#pragma warning disable 0169
		static Delegate GetGenerateSaveState_Lcom_zenteza_warren_ui_state_OptionsState_Handler ()
		{
			if (cb_generateSaveState_Lcom_zenteza_warren_ui_state_OptionsState_ == null)
				cb_generateSaveState_Lcom_zenteza_warren_ui_state_OptionsState_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GenerateSaveState_Lcom_zenteza_warren_ui_state_OptionsState_);
			return cb_generateSaveState_Lcom_zenteza_warren_ui_state_OptionsState_;
		}

		/// <summary>
		/// Wraps the incoming options-state handle as IOptionsState without ownership, then
		/// dispatches to the virtual GenerateSaveState.
		/// </summary>
		static void n_GenerateSaveState_Lcom_zenteza_warren_ui_state_OptionsState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_state)
		{
			global::Com.Zenteza.Warren.UI.Presenter.MRAIDAdPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Presenter.MRAIDAdPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenteza.Warren.UI.State.IOptionsState state = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.State.IOptionsState> (native_state, JniHandleOwnership.DoNotTransfer);
			__this.GenerateSaveState (state);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes the state object's existing handle, or zero when state is null, to the Java
		/// generateSaveState method.
		/// </summary>
		[Register ("generateSaveState", "(Lcom/zenteza/warren/ui/state/OptionsState;)V", "GetGenerateSaveState_Lcom_zenteza_warren_ui_state_OptionsState_Handler")]
		public virtual unsafe void GenerateSaveState (global::Com.Zenteza.Warren.UI.State.IOptionsState state)
		{
			const string __id = "generateSaveState.(Lcom/zenteza/warren/ui/state/OptionsState;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((state == null) ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for n_HandleExit, typed as Func because the Java method returns a
		/// boolean.
		/// </summary>
		static Delegate cb_handleExit;
#pragma warning disable 0169
		static Delegate GetHandleExitHandler ()
		{
			if (cb_handleExit == null)
				cb_handleExit = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HandleExit);
			return cb_handleExit;
		}

		/// <summary>
		/// Returns the managed result straight back to Java as the method's boolean return value.
		/// </summary>
		static bool n_HandleExit (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.UI.Presenter.MRAIDAdPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Presenter.MRAIDAdPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HandleExit ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Takes no parameters, so a null argument pointer is passed, and the Java boolean result
		/// is returned unchanged.
		/// </summary>
		[Register ("handleExit", "()Z", "GetHandleExitHandler")]
		public virtual unsafe bool HandleExit ()
		{
			const string __id = "handleExit.()Z";
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for the onMraidAction callback.
		/// </summary>
		static Delegate cb_onMraidAction_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnMraidAction_Ljava_lang_String_Handler ()
		{
			if (cb_onMraidAction_Ljava_lang_String_ == null)
				cb_onMraidAction_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnMraidAction_Ljava_lang_String_);
			return cb_onMraidAction_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string reference into a managed string before dispatching; the
		/// reference stays owned by the Java caller.
		/// </summary>
		static void n_OnMraidAction_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_action)
		{
			global::Com.Zenteza.Warren.UI.Presenter.MRAIDAdPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Presenter.MRAIDAdPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string action = JNIEnv.GetString (native_action, JniHandleOwnership.DoNotTransfer);
			__this.OnMraidAction (action);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends a string action to the Java onMraidAction method.
		/// </summary>
		[Register ("onMraidAction", "(Ljava/lang/String;)V", "GetOnMraidAction_Ljava_lang_String_Handler")]
		public virtual unsafe void OnMraidAction (string action)
		{
			const string __id = "onMraidAction.(Ljava/lang/String;)V";
			// NewString creates a JNI local reference that this method owns. The finally block
			// deletes it even when the Java call throws, so repeated calls do not fill the
			// thread's local reference table.
			IntPtr native_action = JNIEnv.NewString (action);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_action);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_action);
			}
		}

		/// <summary>
		/// Cached delegate for the onReceivedError callback.
		/// </summary>
		static Delegate cb_onReceivedError_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnReceivedError_Ljava_lang_String_Handler ()
		{
			if (cb_onReceivedError_Ljava_lang_String_ == null)
				cb_onReceivedError_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnReceivedError_Ljava_lang_String_);
			return cb_onReceivedError_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java error text into a managed string, then calls the virtual
		/// OnReceivedError.
		/// </summary>
		static void n_OnReceivedError_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorDesc)
		{
			global::Com.Zenteza.Warren.UI.Presenter.MRAIDAdPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Presenter.MRAIDAdPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string errorDesc = JNIEnv.GetString (native_errorDesc, JniHandleOwnership.DoNotTransfer);
			__this.OnReceivedError (errorDesc);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends the error description to the Java onReceivedError method.
		/// </summary>
		[Register ("onReceivedError", "(Ljava/lang/String;)V", "GetOnReceivedError_Ljava_lang_String_Handler")]
		public virtual unsafe void OnReceivedError (string errorDesc)
		{
			const string __id = "onReceivedError.(Ljava/lang/String;)V";
			// Local string reference owned here and released in the finally block below, just as
			// in OnMraidAction.
			IntPtr native_errorDesc = JNIEnv.NewString (errorDesc);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_errorDesc);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_errorDesc);
			}
		}

		/// <summary>
		/// Cached delegate for the parameterless onViewConfigurationChanged callback.
		/// </summary>
		static Delegate cb_onViewConfigurationChanged;
#pragma warning disable 0169
		static Delegate GetOnViewConfigurationChangedHandler ()
		{
			if (cb_onViewConfigurationChanged == null)
				cb_onViewConfigurationChanged = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnViewConfigurationChanged);
			return cb_onViewConfigurationChanged;
		}

		/// <summary>
		/// Only the presenter needs resolving, as the Java method takes no arguments.
		/// </summary>
		static void n_OnViewConfigurationChanged (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.UI.Presenter.MRAIDAdPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Presenter.MRAIDAdPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnViewConfigurationChanged ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java method with a null argument pointer because its signature has no
		/// parameters.
		/// </summary>
		[Register ("onViewConfigurationChanged", "()V", "GetOnViewConfigurationChangedHandler")]
		public virtual unsafe void OnViewConfigurationChanged ()
		{
			const string __id = "onViewConfigurationChanged.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate whose Func type matches the Java signature: a WebView, a boolean in, and
		/// a boolean out.
		/// </summary>
		static Delegate cb_onWebRenderingProcessGone_Landroid_webkit_WebView_Z;
#pragma warning disable 0169
		static Delegate GetOnWebRenderingProcessGone_Landroid_webkit_WebView_ZHandler ()
		{
			if (cb_onWebRenderingProcessGone_Landroid_webkit_WebView_Z == null)
				cb_onWebRenderingProcessGone_Landroid_webkit_WebView_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, bool>) n_OnWebRenderingProcessGone_Landroid_webkit_WebView_Z);
			return cb_onWebRenderingProcessGone_Landroid_webkit_WebView_Z;
		}

		/// <summary>
		/// Wraps the Android WebView handle as a managed WebView without ownership, passes didCrash
		/// as is, and returns the override's boolean to Java.
		/// </summary>
		static bool n_OnWebRenderingProcessGone_Landroid_webkit_WebView_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_view, bool didCrash)
		{
			global::Com.Zenteza.Warren.UI.Presenter.MRAIDAdPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Presenter.MRAIDAdPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Webkit.WebView view = global::Java.Lang.Object.GetObject<global::Android.Webkit.WebView> (native_view, JniHandleOwnership.DoNotTransfer);
			return __this.OnWebRenderingProcessGone (view, didCrash);
		}
#pragma warning restore 0169

		/// <summary>
		/// Packs the WebView handle, or zero for null, and the didCrash flag into two slots, then
		/// returns the Java method's boolean result.
		/// </summary>
		[Register ("onWebRenderingProcessGone", "(Landroid/webkit/WebView;Z)Z", "GetOnWebRenderingProcessGone_Landroid_webkit_WebView_ZHandler")]
		public virtual unsafe bool OnWebRenderingProcessGone (global::Android.Webkit.WebView view, bool didCrash)
		{
			const string __id = "onWebRenderingProcessGone.(Landroid/webkit/WebView;Z)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			__args [1] = new JniArgumentValue (didCrash);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for the two-string reportAction callback.
		/// </summary>
		static Delegate cb_reportAction_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetReportAction_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_reportAction_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_reportAction_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_ReportAction_Ljava_lang_String_Ljava_lang_String_);
			return cb_reportAction_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts both Java strings to managed strings before calling the virtual ReportAction.
		/// </summary>
		static void n_ReportAction_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_action, IntPtr native_value)
		{
			global::Com.Zenteza.Warren.UI.Presenter.MRAIDAdPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Presenter.MRAIDAdPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string action = JNIEnv.GetString (native_action, JniHandleOwnership.DoNotTransfer);
			string value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.ReportAction (action, value);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends an action name and its value to the Java reportAction method.
		/// </summary>
		[Register ("reportAction", "(Ljava/lang/String;Ljava/lang/String;)V", "GetReportAction_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void ReportAction (string action, string value)
		{
			const string __id = "reportAction.(Ljava/lang/String;Ljava/lang/String;)V";
			// Two local string references are created here; the finally block deletes both after
			// the Java call returns or throws.
			IntPtr native_action = JNIEnv.NewString (action);
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_action);
				__args [1] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_action);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cached delegate for the restoreFromSave callback.
		/// </summary>
		static Delegate cb_restoreFromSave_Lcom_zenteza_warren_ui_state_OptionsState_;
#pragma warning disable 0169
		static Delegate GetRestoreFromSave_Lcom_zenteza_warren_ui_state_OptionsState_Handler ()
		{
			if (cb_restoreFromSave_Lcom_zenteza_warren_ui_state_OptionsState_ == null)
				cb_restoreFromSave_Lcom_zenteza_warren_ui_state_OptionsState_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RestoreFromSave_Lcom_zenteza_warren_ui_state_OptionsState_);
			return cb_restoreFromSave_Lcom_zenteza_warren_ui_state_OptionsState_;
		}

		/// <summary>
		/// Wraps the saved options state handle and dispatches to the virtual RestoreFromSave.
		/// </summary>
		static void n_RestoreFromSave_Lcom_zenteza_warren_ui_state_OptionsState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_state)
		{
			global::Com.Zenteza.Warren.UI.Presenter.MRAIDAdPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Presenter.MRAIDAdPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenteza.Warren.UI.State.IOptionsState state = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.State.IOptionsState> (native_state, JniHandleOwnership.DoNotTransfer);
			__this.RestoreFromSave (state);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes the state handle, or zero for null, to the Java restoreFromSave method.
		/// </summary>
		[Register ("restoreFromSave", "(Lcom/zenteza/warren/ui/state/OptionsState;)V", "GetRestoreFromSave_Lcom_zenteza_warren_ui_state_OptionsState_Handler")]
		public virtual unsafe void RestoreFromSave (global::Com.Zenteza.Warren.UI.State.IOptionsState state)
		{
			const string __id = "restoreFromSave.(Lcom/zenteza/warren/ui/state/OptionsState;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((state == null) ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for setAdVisibility, which takes one boolean.
		/// </summary>
		static Delegate cb_setAdVisibility_Z;
#pragma warning disable 0169
		static Delegate GetSetAdVisibility_ZHandler ()
		{
			if (cb_setAdVisibility_Z == null)
				cb_setAdVisibility_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetAdVisibility_Z);
			return cb_setAdVisibility_Z;
		}

		/// <summary>
		/// Forwards isViewable by value to the virtual SetAdVisibility.
		/// </summary>
		static void n_SetAdVisibility_Z (IntPtr jnienv, IntPtr native__this, bool isViewable)
		{
			global::Com.Zenteza.Warren.UI.Presenter.MRAIDAdPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Presenter.MRAIDAdPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetAdVisibility (isViewable);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends the visibility flag to the Java setAdVisibility method.
		/// </summary>
		[Register ("setAdVisibility", "(Z)V", "GetSetAdVisibility_ZHandler")]
		public virtual unsafe void SetAdVisibility (bool isViewable)
		{
			const string __id = "setAdVisibility.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (isViewable);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for the setEventListener callback.
		/// </summary>
		static Delegate cb_setEventListener_Lcom_zenteza_warren_ui_contract_AdContract_AdvertisementPresenter_EventListener_;
		/// <summary>
		/// Weak reference to the one listener implementor that the Error and Next events share. The
		/// event accessors reuse it while it is alive and build a new one through the factory below
		/// when it is not.
		/// </summary>
		WeakReference weak_implementor_SetEventListener;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and caches the delegate for n_SetEventListener.
		/// </summary>
		static Delegate GetSetEventListener_Lcom_zenteza_warren_ui_contract_AdContract_AdvertisementPresenter_EventListener_Handler ()
		{
			if (cb_setEventListener_Lcom_zenteza_warren_ui_contract_AdContract_AdvertisementPresenter_EventListener_ == null)
				cb_setEventListener_Lcom_zenteza_warren_ui_contract_AdContract_AdvertisementPresenter_EventListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetEventListener_Lcom_zenteza_warren_ui_contract_AdContract_AdvertisementPresenter_EventListener_);
			return cb_setEventListener_Lcom_zenteza_warren_ui_contract_AdContract_AdvertisementPresenter_EventListener_;
		}

		/// <summary>
		/// Wraps the Java listener as the managed listener interface without ownership and passes
		/// it to the virtual SetEventListener.
		/// </summary>
		static void n_SetEventListener_Lcom_zenteza_warren_ui_contract_AdContract_AdvertisementPresenter_EventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Zenteza.Warren.UI.Presenter.MRAIDAdPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Presenter.MRAIDAdPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListener listener = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.SetEventListener (listener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Installs the listener on the Java object; a null listener is sent as a zero handle,
		/// which the remove accessors below use to detach it.
		/// </summary>
		[Register ("setEventListener", "(Lcom/zenteza/warren/ui/contract/AdContract$AdvertisementPresenter$EventListener;)V", "GetSetEventListener_Lcom_zenteza_warren_ui_contract_AdContract_AdvertisementPresenter_EventListener_Handler")]
		public virtual unsafe void SetEventListener (global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListener listener)
		{
			const string __id = "setEventListener.(Lcom/zenteza/warren/ui/contract/AdContract$AdvertisementPresenter$EventListener;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for the parameterless start callback.
		/// </summary>
		static Delegate cb_start;
#pragma warning disable 0169
		static Delegate GetStartHandler ()
		{
			if (cb_start == null)
				cb_start = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Start);
			return cb_start;
		}

		/// <summary>
		/// Resolves the managed peer and calls its virtual Start.
		/// </summary>
		static void n_Start (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.UI.Presenter.MRAIDAdPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Presenter.MRAIDAdPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Start ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Invokes the Java start method with no arguments.
		/// </summary>
		[Register ("start", "()V", "GetStartHandler")]
		public virtual unsafe void Start ()
		{
			const string __id = "start.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_stop_I;
#pragma warning disable 0169
		static Delegate GetStop_IHandler ()
		{
			if (cb_stop_I == null)
				cb_stop_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_Stop_I);
			return cb_stop_I;
		}

		/// <summary>
		/// Passes the int stopReason through unchanged to the virtual Stop.
		/// </summary>
		static void n_Stop_I (IntPtr jnienv, IntPtr native__this, int stopReason)
		{
			global::Com.Zenteza.Warren.UI.Presenter.MRAIDAdPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Presenter.MRAIDAdPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Stop (stopReason);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends stopReason as a 32-bit int to the Java stop method; its meaning is defined on the
		/// Java side.
		/// </summary>
		[Register ("stop", "(I)V", "GetStop_IHandler")]
		public virtual unsafe void Stop (int stopReason)
		{
			const string __id = "stop.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (stopReason);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// On add, EventHelper takes the live shared implementor or creates one and passes it to
		/// SetEventListener, then appends the handler. On remove, it drops the handler and calls
		/// SetEventListener(null) once __IsEmpty reports the implementor has none left.
		/// </summary>
		public event EventHandler<global::Com.Zenteza.Warren.UI.Contract.ErrorEventArgs> Error {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListener, global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListenerImplementor>(
						ref weak_implementor_SetEventListener,
						__CreateIAdContractAdvertisementPresenterEventListenerImplementor,
						SetEventListener,
						__h => __h.OnErrorHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListener, global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListenerImplementor>(
						ref weak_implementor_SetEventListener,
						global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListenerImplementor.__IsEmpty,
						__v => SetEventListener (null),
						__h => __h.OnErrorHandler -= value);
			}
		}

		/// <summary>
		/// Uses the same implementor and weak reference as Error, so subscribing to both events
		/// installs only one Java listener. Whether removing handlers clears that listener is
		/// decided by __IsEmpty on the shared implementor.
		/// </summary>
		public event EventHandler<global::Com.Zenteza.Warren.UI.Contract.NextEventArgs> Next {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListener, global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListenerImplementor>(
						ref weak_implementor_SetEventListener,
						__CreateIAdContractAdvertisementPresenterEventListenerImplementor,
						SetEventListener,
						__h => __h.OnNextHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListener, global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListenerImplementor>(
						ref weak_implementor_SetEventListener,
						global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListenerImplementor.__IsEmpty,
						__v => SetEventListener (null),
						__h => __h.OnNextHandler -= value);
			}
		}

		/// <summary>
		/// Factory passed to EventHelper; it gives the new implementor this presenter so that the
		/// events it raises are tied to this instance.
		/// </summary>
		private global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListenerImplementor __CreateIAdContractAdvertisementPresenterEventListenerImplementor ()
		{
			return new global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListenerImplementor (this);
		}
		/// <summary>
		/// One static table shared by every instance. It binds the Java class name to this managed
		/// type and caches the method and constructor IDs used by every invocation above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/ui/presenter/MRAIDAdPresenter", typeof (MRAIDAdPresenter));
	}
}
