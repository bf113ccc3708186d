/*
 * Declares C# interfaces that stand for Java interfaces, so C# code can call Java objects and Java
 * code can call C# implementations through JNI. The Register attribute on each interface ties it
 * to a Java type and names an Invoker type. The Invoker wraps Java objects that reach C# without a
 * managed implementation. Each member's Register attribute pairs a Java method name with its JNI
 * signature and a connector naming a static handler on that Invoker. The ad contract types refer
 * to each other: a presenter attaches to a view with an IOptionsState and reports to an
 * EventListener, and a view receives its presenter through SetPresenter.
 */
namespace Com.Zenteza.Warren.Tasks.Utility
{
	/// <summary>
	/// Binds the Java type com/zenteza/warren/tasks/utility/ThreadPriorityHelper. The third
	/// argument names the Invoker used to wrap a Java object of this type that arrives in C#
	/// without a managed peer.
	/// </summary>
	[global::Android.Runtime.Register ("com/zenteza/warren/tasks/utility/ThreadPriorityHelper", "", "Com.Zenteza.Warren.Tasks.Utility.IThreadPriorityHelperInvoker")]
	public interface IThreadPriorityHelper : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// The JNI signature "(Lcom/zenteza/warren/tasks/JobInfo;)I" must match the Java method
		/// exactly. The connector string names a static handler on the Invoker, and that handler
		/// has to exist under this exact name.
		/// </summary>
		[global::Android.Runtime.Register ("makeAndroidThreadPriority", "(Lcom/zenteza/warren/tasks/JobInfo;)I", "GetMakeAndroidThreadPriority_Lcom_zenteza_warren_tasks_JobInfo_Handler:Com.Zenteza.Warren.Tasks.Utility.IThreadPriorityHelperInvoker, Zenteza")]
		int MakeAndroidThreadPriority (global::Com.Zenteza.Warren.Tasks.JobInfo p0);
	}
}
namespace Com.Zenteza.Warren.UI
{
	/// <summary>
	/// Runtime lookups match the Java type name and the Invoker name as plain strings, so renaming
	/// either side without the other breaks the binding.
	/// </summary>
	[global::Android.Runtime.Register ("com/zenteza/warren/ui/CloseDelegate", "", "Com.Zenteza.Warren.UI.ICloseDelegateInvoker")]
	public interface ICloseDelegate : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// The signature ()V means no parameters and a void return.
		/// </summary>
		[global::Android.Runtime.Register ("close", "()V", "GetCloseHandler:Com.Zenteza.Warren.UI.ICloseDelegateInvoker, Zenteza")]
		void Close ();
	}
}
namespace Com.Zenteza.Warren.UI
{
	/// <summary>
	/// Declares setOrientation with the same (I)V signature as IAdContractAdView.SetOrientation,
	/// but it is a separate type, so implementing one does not satisfy the other.
	/// </summary>
	[global::Android.Runtime.Register ("com/zenteza/warren/ui/OrientationDelegate", "", "Com.Zenteza.Warren.UI.IOrientationDelegateInvoker")]
	public interface IOrientationDelegate : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// (I)V takes one Java int, which matches a 32-bit C# int, and returns nothing.
		/// </summary>
		[global::Android.Runtime.Register ("setOrientation", "(I)V", "GetSetOrientation_IHandler:Com.Zenteza.Warren.UI.IOrientationDelegateInvoker, Zenteza")]
		void SetOrientation (int p0);
	}
}
namespace Com.Zenteza.Warren.UI.Contract
{
	/// <summary>
	/// The $ marks AdView as nested inside AdContract. JavaTypeParameters records the Java bound T
	/// extends AdvertisementPresenter, which this non-generic C# interface cannot express, so C#
	/// does not check that bound.
	/// </summary>
	[global::Android.Runtime.Register ("com/zenteza/warren/ui/contract/AdContract$AdView", "", "Com.Zenteza.Warren.UI.Contract.IAdContractAdViewInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.zenteza.warren.ui.contract.AdContract.AdvertisementPresenter"})]
	public interface IAdContractAdView : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		// For a read-only property, the Register attribute sits on the get accessor and binds the
		// Java getter, here hasWebView.
		bool HasWebView {
			// ()Z returns a Java boolean, read as a C# bool.
			[global::Android.Runtime.Register ("hasWebView", "()Z", "GetHasWebViewHandler:Com.Zenteza.Warren.UI.Contract.IAdContractAdViewInvoker, Zenteza")] get;
		}

		string WebsiteUrl {
			// ()Ljava/lang/String; returns a Java string, which is converted to a C# string on the
			// way back.
			[global::Android.Runtime.Register ("getWebsiteUrl", "()Ljava/lang/String;", "GetGetWebsiteUrlHandler:Com.Zenteza.Warren.UI.Contract.IAdContractAdViewInvoker, Zenteza")] get;
		}

		// Has the same name and signature as ICloseDelegate.Close but routes through this
		// interface's own Invoker handler.
		[global::Android.Runtime.Register ("close", "()V", "GetCloseHandler:Com.Zenteza.Warren.UI.Contract.IAdContractAdViewInvoker, Zenteza")]
		void Close ();

		[global::Android.Runtime.Register ("destroyAdView", "()V", "GetDestroyAdViewHandler:Com.Zenteza.Warren.UI.Contract.IAdContractAdViewInvoker, Zenteza")]
		void DestroyAdView ();

		// The connector is built as Get, the method name, an underscore, then each parameter's JNI
		// type with slashes, $ and semicolons turned into underscores, then Handler. For example,
		// Ljava/lang/String; becomes Ljava_lang_String_. The $ in
		// ActivityManager$LeftApplicationCallback matches the nested C# type
		// ActivityManager.ILeftApplicationCallback.
		[global::Android.Runtime.Register ("open", "(Ljava/lang/String;Lcom/zenteza/warren/utility/ActivityManager$LeftApplicationCallback;)V", "GetOpen_Ljava_lang_String_Lcom_zenteza_warren_utility_ActivityManager_LeftApplicationCallback_Handler:Com.Zenteza.Warren.UI.Contract.IAdContractAdViewInvoker, Zenteza")]
		void Open (string p0, global::Com.Zenteza.Warren.Utility.ActivityManager.ILeftApplicationCallback p1);

		[global::Android.Runtime.Register ("pauseWeb", "()V", "GetPauseWebHandler:Com.Zenteza.Warren.UI.Contract.IAdContractAdViewInvoker, Zenteza")]
		void PauseWeb ();

		[global::Android.Runtime.Register ("refreshDialogIfVisible", "()V", "GetRefreshDialogIfVisibleHandler:Com.Zenteza.Warren.UI.Contract.IAdContractAdViewInvoker, Zenteza")]
		void RefreshDialogIfVisible ();

		[global::Android.Runtime.Register ("removeWebView", "()V", "GetRemoveWebViewHandler:Com.Zenteza.Warren.UI.Contract.IAdContractAdViewInvoker, Zenteza")]
		void RemoveWebView ();

		[global::Android.Runtime.Register ("resumeWeb", "()V", "GetResumeWebHandler:Com.Zenteza.Warren.UI.Contract.IAdContractAdViewInvoker, Zenteza")]
		void ResumeWeb ();

		[global::Android.Runtime.Register ("setImmersiveMode", "()V", "GetSetImmersiveModeHandler:Com.Zenteza.Warren.UI.Contract.IAdContractAdViewInvoker, Zenteza")]
		void SetImmersiveMode ();

		// Uses the same (I)V signature as IOrientationDelegate.SetOrientation.
		[global::Android.Runtime.Register ("setOrientation", "(I)V", "GetSetOrientation_IHandler:Com.Zenteza.Warren.UI.Contract.IAdContractAdViewInvoker, Zenteza")]
		void SetOrientation (int p0);

		// The parameter is typed Java.Lang.Object because in Java it is the generic T, erased to
		// its bound. The JNI signature therefore names AdContract$AdvertisementPresenter, and the
		// C# type does not require the argument to implement that Java interface.
		[global::Android.Runtime.Register ("setPresenter", "(Lcom/zenteza/warren/ui/contract/AdContract$AdvertisementPresenter;)V", "GetSetPresenter_Lcom_zenteza_warren_ui_contract_AdContract_AdvertisementPresenter_Handler:Com.Zenteza.Warren.UI.Contract.IAdContractAdViewInvoker, Zenteza")]
		void SetPresenter (global::Java.Lang.Object p0);

		[global::Android.Runtime.Register ("showCloseButton", "()V", "GetShowCloseButtonHandler:Com.Zenteza.Warren.UI.Contract.IAdContractAdViewInvoker, Zenteza")]
		void ShowCloseButton ();

		// Takes four Java strings followed by an Android DialogInterface.OnClickListener, in that
		// order. The connector spells out all five types, so reordering parameters changes the
		// handler name too.
		[global::Android.Runtime.Register ("showDialog", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Landroid/content/DialogInterface$OnClickListener;)V", "GetShowDialog_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Landroid_content_DialogInterface_OnClickListener_Handler:Com.Zenteza.Warren.UI.Contract.IAdContractAdViewInvoker, Zenteza")]
		void ShowDialog (string p0, string p1, string p2, string p3, global::Android.Content.IDialogInterfaceOnClickListener p4);

		// (Ljava/lang/String;)V takes one string and returns nothing.
		[global::Android.Runtime.Register ("showWebsite", "(Ljava/lang/String;)V", "GetShowWebsite_Ljava_lang_String_Handler:Com.Zenteza.Warren.UI.Contract.IAdContractAdViewInvoker, Zenteza")]
		void ShowWebsite (string p0);
	}

	/// <summary>
	/// Also extends JavascriptBridge.IMraidHandler, so an implementation must meet that interface's
	/// members as well. Its bound T extends AdView mirrors the view's bound on presenters.
	/// </summary>
	[global::Android.Runtime.Register ("com/zenteza/warren/ui/contract/AdContract$AdvertisementPresenter", "", "Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.zenteza.warren.ui.contract.AdContract.AdView"})]
	public interface IAdContractAdvertisementPresenter : global::JavascriptBridge.IMraidHandler, global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		// The view parameter is Java.Lang.Object because its Java type is the generic T, erased in
		// the signature to AdContract$AdView. The second argument is the IOptionsState.
		[global::Android.Runtime.Register ("attach", "(Lcom/zenteza/warren/ui/contract/AdContract$AdView;Lcom/zenteza/warren/ui/state/OptionsState;)V", "GetAttach_Lcom_zenteza_warren_ui_contract_AdContract_AdView_Lcom_zenteza_warren_ui_state_OptionsState_Handler:Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterInvoker, Zenteza")]
		void Attach (global::Java.Lang.Object p0, global::Com.Zenteza.Warren.UI.State.IOptionsState p1);

		// (Z)V takes one boolean; the connector adds the primitive code directly, giving
		// GetDetach_ZHandler.
		[global::Android.Runtime.Register ("detach", "(Z)V", "GetDetach_ZHandler:Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterInvoker, Zenteza")]
		void Detach (bool p0);

		// Takes the same IOptionsState type as Attach and RestoreFromSave; that type stores and
		// reads values by string key.
		[global::Android.Runtime.Register ("generateSaveState", "(Lcom/zenteza/warren/ui/state/OptionsState;)V", "GetGenerateSaveState_Lcom_zenteza_warren_ui_state_OptionsState_Handler:Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterInvoker, Zenteza")]
		void GenerateSaveState (global::Com.Zenteza.Warren.UI.State.IOptionsState p0);

		// ()Z returns a boolean to the Java caller.
		[global::Android.Runtime.Register ("handleExit", "()Z", "GetHandleExitHandler:Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterInvoker, Zenteza")]
		bool HandleExit ();

		[global::Android.Runtime.Register ("onViewConfigurationChanged", "()V", "GetOnViewConfigurationChangedHandler:Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterInvoker, Zenteza")]
		void OnViewConfigurationChanged ();

		[global::Android.Runtime.Register ("restoreFromSave", "(Lcom/zenteza/warren/ui/state/OptionsState;)V", "GetRestoreFromSave_Lcom_zenteza_warren_ui_state_OptionsState_Handler:Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterInvoker, Zenteza")]
		void RestoreFromSave (global::Com.Zenteza.Warren.UI.State.IOptionsState p0);

		// The two $ signs show that EventListener is nested in AdvertisementPresenter, which is
		// itself nested in AdContract. Both nesting levels appear in the connector.
		[global::Android.Runtime.Register ("setEventListener", "(Lcom/zenteza/warren/ui/contract/AdContract$AdvertisementPresenter$EventListener;)V", "GetSetEventListener_Lcom_zenteza_warren_ui_contract_AdContract_AdvertisementPresenter_EventListener_Handler:Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterInvoker, Zenteza")]
		void SetEventListener (global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListener p0);

		[global::Android.Runtime.Register ("start", "()V", "GetStartHandler:Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterInvoker, Zenteza")]
		void Start ();

		// (I)V takes a single int.
		[global::Android.Runtime.Register ("stop", "(I)V", "GetStop_IHandler:Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterInvoker, Zenteza")]
		void Stop (int p0);
	}

	/// <summary>
	/// The callback interface that a presenter receives through SetEventListener.
	/// </summary>
	[global::Android.Runtime.Register ("com/zenteza/warren/ui/contract/AdContract$AdvertisementPresenter$EventListener", "", "Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListenerInvoker")]
	public interface IAdContractAdvertisementPresenterEventListener : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// Takes a ZentezaException, a Java exception class bound in C#, and a string.
		/// </summary>
		[global::Android.Runtime.Register ("onError", "(Lcom/zenteza/warren/error/ZentezaException;Ljava/lang/String;)V", "GetOnError_Lcom_zenteza_warren_error_ZentezaException_Ljava_lang_String_Handler:Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListenerInvoker, Zenteza")]
		void OnError (global::Com.Zenteza.Warren.Error.ZentezaException p0, string p1);

		/// <summary>
		/// Takes three strings and returns nothing.
		/// </summary>
		[global::Android.Runtime.Register ("onNext", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetOnNext_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListenerInvoker, Zenteza")]
		void OnNext (string p0, string p1, string p2);
	}

	/// <summary>
	/// Extends IAdContractAdView, so an implementation must provide every AdView member too. The
	/// extra members here route through the LocalView Invoker.
	/// </summary>
	[global::Android.Runtime.Register ("com/zenteza/warren/ui/contract/LocalAdContract$LocalView", "", "Com.Zenteza.Warren.UI.Contract.ILocalAdContractLocalViewInvoker")]
	public interface ILocalAdContractLocalView : global::Com.Zenteza.Warren.UI.Contract.IAdContractAdView {
		bool IsDialogVisible {
			[global::Android.Runtime.Register ("isDialogVisible", "()Z", "GetIsDialogVisibleHandler:Com.Zenteza.Warren.UI.Contract.ILocalAdContractLocalViewInvoker, Zenteza")] get;
		}

		bool IsVideoPlaying {
			[global::Android.Runtime.Register ("isVideoPlaying", "()Z", "GetIsVideoPlayingHandler:Com.Zenteza.Warren.UI.Contract.ILocalAdContractLocalViewInvoker, Zenteza")] get;
		}

		int VideoPosition {
			[global::Android.Runtime.Register ("getVideoPosition", "()I", "GetGetVideoPositionHandler:Com.Zenteza.Warren.UI.Contract.ILocalAdContractLocalViewInvoker, Zenteza")] get;
		}

		[global::Android.Runtime.Register ("pauseVideo", "()V", "GetPauseVideoHandler:Com.Zenteza.Warren.UI.Contract.ILocalAdContractLocalViewInvoker, Zenteza")]
		void PauseVideo ();

		[global::Android.Runtime.Register ("playVideo", "(Ljava/io/File;ZI)V", "GetPlayVideo_Ljava_io_File_ZIHandler:Com.Zenteza.Warren.UI.Contract.ILocalAdContractLocalViewInvoker, Zenteza")]
		void PlayVideo (global::Java.IO.File p0, bool p1, int p2);

		/// <summary>
		/// (ZZ)V takes two booleans, so the connector becomes GetShowCTAOverlay_ZZHandler.
		/// </summary>
		[global::Android.Runtime.Register ("showCTAOverlay", "(ZZ)V", "GetShowCTAOverlay_ZZHandler:Com.Zenteza.Warren.UI.Contract.ILocalAdContractLocalViewInvoker, Zenteza")]
		void ShowCTAOverlay (bool p0, bool p1);
	}

	/// <summary>
	/// Extends AdvertisementPresenter and also lists IMraidHandler directly, which
	/// AdvertisementPresenter already extends. C# accepts the repeated base interface.
	/// </summary>
	[global::Android.Runtime.Register ("com/zenteza/warren/ui/contract/WebAdContract$WebAdPresenter", "", "Com.Zenteza.Warren.UI.Contract.IWebAdContractWebAdPresenterInvoker")]
	public interface IWebAdContractWebAdPresenter : global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenter, global::JavascriptBridge.IMraidHandler {
		/// <summary>
		/// Has the same Java name and signature as IWebViewAPI.SetAdVisibility, but each routes
		/// through its own Invoker.
		/// </summary>
		[global::Android.Runtime.Register ("setAdVisibility", "(Z)V", "GetSetAdVisibility_ZHandler:Com.Zenteza.Warren.UI.Contract.IWebAdContractWebAdPresenterInvoker, Zenteza")]
		void SetAdVisibility (bool p0);
	}

	/// <summary>
	/// Extends IAdContractAdView, so every AdView member is required alongside the two here.
	/// </summary>
	[global::Android.Runtime.Register ("com/zenteza/warren/ui/contract/WebAdContract$WebAdView", "", "Com.Zenteza.Warren.UI.Contract.IWebAdContractWebAdViewInvoker")]
	public interface IWebAdContractWebAdView : global::Com.Zenteza.Warren.UI.Contract.IAdContractAdView {
		/// <summary>
		/// (Z)V takes one boolean.
		/// </summary>
		[global::Android.Runtime.Register ("setVisibility", "(Z)V", "GetSetVisibility_ZHandler:Com.Zenteza.Warren.UI.Contract.IWebAdContractWebAdViewInvoker, Zenteza")]
		void SetVisibility (bool p0);

		/// <summary>
		/// ()V takes no arguments and returns nothing.
		/// </summary>
		[global::Android.Runtime.Register ("updateWindow", "()V", "GetUpdateWindowHandler:Com.Zenteza.Warren.UI.Contract.IWebAdContractWebAdViewInvoker, Zenteza")]
		void UpdateWindow ();
	}
}
namespace Com.Zenteza.Warren.UI.State
{
	/// <summary>
	/// A keyed store passed to presenters by Attach, GenerateSaveState and RestoreFromSave. Every
	/// key is a Java string.
	/// </summary>
	[global::Android.Runtime.Register ("com/zenteza/warren/ui/state/OptionsState", "", "Com.Zenteza.Warren.UI.State.IOptionsStateInvoker")]
	public interface IOptionsState : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// Takes a key and a boolean, and returns a boolean.
		/// </summary>
		[global::Android.Runtime.Register ("getBoolean", "(Ljava/lang/String;Z)Z", "GetGetBoolean_Ljava_lang_String_ZHandler:Com.Zenteza.Warren.UI.State.IOptionsStateInvoker, Zenteza")]
		bool GetBoolean (string p0, bool p1);

		/// <summary>
		/// The Java return type is the boxed java.lang.Integer, not the primitive int, so the C#
		/// result is a Java.Lang.Integer object that callers unwrap, for example with IntValue().
		/// </summary>
		[global::Android.Runtime.Register ("getInt", "(Ljava/lang/String;I)Ljava/lang/Integer;", "GetGetInt_Ljava_lang_String_IHandler:Com.Zenteza.Warren.UI.State.IOptionsStateInvoker, Zenteza")]
		global::Java.Lang.Integer GetInt (string p0, int p1);

		/// <summary>
		/// Takes only the key and returns a Java string.
		/// </summary>
		[global::Android.Runtime.Register ("getString", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetString_Ljava_lang_String_Handler:Com.Zenteza.Warren.UI.State.IOptionsStateInvoker, Zenteza")]
		string GetString (string p0);

		/// <summary>
		/// The three put overloads share one Java name and differ only in their last parameter
		/// type. Their connectors append those codes, giving GetPut_Ljava_lang_String_ZHandler and
		/// the like, so C# overload resolution picks the Java method by argument type.
		/// </summary>
		[global::Android.Runtime.Register ("put", "(Ljava/lang/String;Z)V", "GetPut_Ljava_lang_String_ZHandler:Com.Zenteza.Warren.UI.State.IOptionsStateInvoker, Zenteza")]
		void Put (string p0, bool p1);

		/// <summary>
		/// (Ljava/lang/String;I)V stores an int under a key.
		/// </summary>
		[global::Android.Runtime.Register ("put", "(Ljava/lang/String;I)V", "GetPut_Ljava_lang_String_IHandler:Com.Zenteza.Warren.UI.State.IOptionsStateInvoker, Zenteza")]
		void Put (string p0, int p1);

		/// <summary>
		/// (Ljava/lang/String;Ljava/lang/String;)V stores a string under a key.
		/// </summary>
		[global::Android.Runtime.Register ("put", "(Ljava/lang/String;Ljava/lang/String;)V", "GetPut_Ljava_lang_String_Ljava_lang_String_Handler:Com.Zenteza.Warren.UI.State.IOptionsStateInvoker, Zenteza")]
		void Put (string p0, string p1);
	}
}
namespace Com.Zenteza.Warren.UI.View
{
	[global::Android.Runtime.Register ("com/zenteza/warren/ui/view/WebViewAPI", "", "Com.Zenteza.Warren.UI.View.IWebViewAPIInvoker")]
	public interface IWebViewAPI : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// (Z)V takes one boolean.
		/// </summary>
		[global::Android.Runtime.Register ("notifyPropertiesChange", "(Z)V", "GetNotifyPropertiesChange_ZHandler:Com.Zenteza.Warren.UI.View.IWebViewAPIInvoker, Zenteza")]
		void NotifyPropertiesChange (bool p0);

		[global::Android.Runtime.Register ("setAdVisibility", "(Z)V", "GetSetAdVisibility_ZHandler:Com.Zenteza.Warren.UI.View.IWebViewAPIInvoker, Zenteza")]
		void SetAdVisibility (bool p0);

		/// <summary>
		/// Takes a boolean followed by four strings. In the connector, Z runs straight into the
		/// first Ljava_lang_String_, and the other three follow with no extra separators.
		/// </summary>
		[global::Android.Runtime.Register ("setConsentStatus", "(ZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetSetConsentStatus_ZLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Com.Zenteza.Warren.UI.View.IWebViewAPIInvoker, Zenteza")]
		void SetConsentStatus (bool p0, string p1, string p2, string p3, string p4);

		/// <summary>
		/// Takes the nested Java interface WebViewAPI$WebClientErrorHandler, bound in C# as
		/// IWebViewAPIWebClientErrorHandler.
		/// </summary>
		[global::Android.Runtime.Register ("setErrorHandler", "(Lcom/zenteza/warren/ui/view/WebViewAPI$WebClientErrorHandler;)V", "GetSetErrorHandler_Lcom_zenteza_warren_ui_view_WebViewAPI_WebClientErrorHandler_Handler:Com.Zenteza.Warren.UI.View.IWebViewAPIInvoker, Zenteza")]
		void SetErrorHandler (global::Com.Zenteza.Warren.UI.View.IWebViewAPIWebClientErrorHandler p0);

		/// <summary>
		/// Takes the nested WebViewAPI$MRAIDDelegate, bound in C# as IWebViewAPIMRAIDDelegate.
		/// </summary>
		[global::Android.Runtime.Register ("setMRAIDDelegate", "(Lcom/zenteza/warren/ui/view/WebViewAPI$MRAIDDelegate;)V", "GetSetMRAIDDelegate_Lcom_zenteza_warren_ui_view_WebViewAPI_MRAIDDelegate_Handler:Com.Zenteza.Warren.UI.View.IWebViewAPIInvoker, Zenteza")]
		void SetMRAIDDelegate (global::Com.Zenteza.Warren.UI.View.IWebViewAPIMRAIDDelegate p0);
	}

	/// <summary>
	/// Both of its methods are called from the Java side when a C# object implements it, with each
	/// call routed by the connector's handler.
	/// </summary>
	[global::Android.Runtime.Register ("com/zenteza/warren/ui/view/WebViewAPI$WebClientErrorHandler", "", "Com.Zenteza.Warren.UI.View.IWebViewAPIWebClientErrorHandlerInvoker")]
	public interface IWebViewAPIWebClientErrorHandler : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// Takes one string and returns nothing.
		/// </summary>
		[global::Android.Runtime.Register ("onReceivedError", "(Ljava/lang/String;)V", "GetOnReceivedError_Ljava_lang_String_Handler:Com.Zenteza.Warren.UI.View.IWebViewAPIWebClientErrorHandlerInvoker, Zenteza")]
		void OnReceivedError (string p0);

		/// <summary>
		/// (Landroid/webkit/WebView;Z)Z takes an Android WebView and a boolean, and returns a
		/// boolean to the Java caller.
		/// </summary>
		[global::Android.Runtime.Register ("onWebRenderingProcessGone", "(Landroid/webkit/WebView;Z)Z", "GetOnWebRenderingProcessGone_Landroid_webkit_WebView_ZHandler:Com.Zenteza.Warren.UI.View.IWebViewAPIWebClientErrorHandlerInvoker, Zenteza")]
		bool OnWebRenderingProcessGone (global::Android.Webkit.WebView p0, bool p1);
	}
}
namespace Com.Zenteza.Warren.Utility
{
	/// <summary>
	/// Exposes six read-only properties, each returning a java.util.concurrent.ExecutorService
	/// bound as IExecutorService.
	/// </summary>
	[global::Android.Runtime.Register ("com/zenteza/warren/utility/Executors", "", "Com.Zenteza.Warren.Utility.IExecutorsInvoker")]
	public interface IExecutors : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		global::Java.Util.Concurrent.IExecutorService ApiExecutor {
			// The Java getter getApiExecutor surfaces as the property ApiExecutor; the get prefix
			// is dropped from the C# name.
			[global::Android.Runtime.Register ("getApiExecutor", "()Ljava/util/concurrent/ExecutorService;", "GetGetApiExecutorHandler:Com.Zenteza.Warren.Utility.IExecutorsInvoker, Zenteza")] get;
		}

		global::Java.Util.Concurrent.IExecutorService BackgroundExecutor {
			// ()Ljava/util/concurrent/ExecutorService; returns the Java executor object wrapped as
			// IExecutorService.
			[global::Android.Runtime.Register ("getBackgroundExecutor", "()Ljava/util/concurrent/ExecutorService;", "GetGetBackgroundExecutorHandler:Com.Zenteza.Warren.Utility.IExecutorsInvoker, Zenteza")] get;
		}

		global::Java.Util.Concurrent.IExecutorService IOExecutor {
			// The getter getIOExecutor becomes the property IOExecutor.
			[global::Android.Runtime.Register ("getIOExecutor", "()Ljava/util/concurrent/ExecutorService;", "GetGetIOExecutorHandler:Com.Zenteza.Warren.Utility.IExecutorsInvoker, Zenteza")] get;
		}

		global::Java.Util.Concurrent.IExecutorService JobExecutor {
			// The getter getJobExecutor becomes the property JobExecutor.
			[global::Android.Runtime.Register ("getJobExecutor", "()Ljava/util/concurrent/ExecutorService;", "GetGetJobExecutorHandler:Com.Zenteza.Warren.Utility.IExecutorsInvoker, Zenteza")] get;
		}

		global::Java.Util.Concurrent.IExecutorService LoggerExecutor {
			// The getter getLoggerExecutor becomes the property LoggerExecutor.
			[global::Android.Runtime.Register ("getLoggerExecutor", "()Ljava/util/concurrent/ExecutorService;", "GetGetLoggerExecutorHandler:Com.Zenteza.Warren.Utility.IExecutorsInvoker, Zenteza")] get;
		}

		global::Java.Util.Concurrent.IExecutorService UIExecutor {
			// The getter getUIExecutor becomes the property UIExecutor.
			[global::Android.Runtime.Register ("getUIExecutor", "()Ljava/util/concurrent/ExecutorService;", "GetGetUIExecutorHandler:Com.Zenteza.Warren.Utility.IExecutorsInvoker, Zenteza")] get;
		}
	}
}
namespace Com.Zenteza.Warren.Utility
{
	[global::Android.Runtime.Register ("com/zenteza/warren/utility/Scheduler", "", "Com.Zenteza.Warren.Utility.ISchedulerInvoker")]
	public interface IScheduler : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// Takes one string and returns nothing.
		/// </summary>
		[global::Android.Runtime.Register ("cancel", "(Ljava/lang/String;)V", "GetCancel_Ljava_lang_String_Handler:Com.Zenteza.Warren.Utility.ISchedulerInvoker, Zenteza")]
		void Cancel (string p0);

		/// <summary>
		/// ()V takes no arguments.
		/// </summary>
		[global::Android.Runtime.Register ("cancelAll", "()V", "GetCancelAllHandler:Com.Zenteza.Warren.Utility.ISchedulerInvoker, Zenteza")]
		void CancelAll ();

		/// <summary>
		/// The two schedule overloads take (Runnable, String, long) and (Runnable, long). J is the
		/// JNI code for a 64-bit Java long, matched by a C# long.
		/// </summary>
		[global::Android.Runtime.Register ("schedule", "(Ljava/lang/Runnable;Ljava/lang/String;J)V", "GetSchedule_Ljava_lang_Runnable_Ljava_lang_String_JHandler:Com.Zenteza.Warren.Utility.ISchedulerInvoker, Zenteza")]
		void Schedule (global::Java.Lang.IRunnable p0, string p1, long p2);

		/// <summary>
		/// Differs from the overload above only by dropping the string, and its connector drops the
		/// matching Ljava_lang_String_ segment.
		/// </summary>
		[global::Android.Runtime.Register ("schedule", "(Ljava/lang/Runnable;J)V", "GetSchedule_Ljava_lang_Runnable_JHandler:Com.Zenteza.Warren.Utility.ISchedulerInvoker, Zenteza")]
		void Schedule (global::Java.Lang.IRunnable p0, long p1);
	}
}
namespace Com.Zenteza.Warren.Utility
{
	[global::Android.Runtime.Register ("com/zenteza/warren/utility/TimeoutProvider", "", "Com.Zenteza.Warren.Utility.ITimeoutProviderInvoker")]
	public interface ITimeoutProvider : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		long Timeout {
			// ()J returns a Java long, exposed as the C# long property Timeout.
			[global::Android.Runtime.Register ("getTimeout", "()J", "GetGetTimeoutHandler:Com.Zenteza.Warren.Utility.ITimeoutProviderInvoker, Zenteza")] get;
		}
	}
}
