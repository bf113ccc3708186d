/*
 * Lets C# code call a Java object that implements com/zenteza/warren/PresentationFactory. Neither
 * Get method returns a value. Each one passes its result to the callback given as its last
 * argument, and that callback's OnResult receives an Android Pair and a ZentezaException. The
 * fullscreen path needs a Context, a FullAdWidget, option state, close and orientation delegates
 * and a Bundle of presentation state. The native view path needs only a placement id, an AdConfig,
 * a close delegate and its callback. SaveState writes into a Bundle the caller supplies, which is
 * the same type GetFullScreenPresentation takes as presentationState.
 */
using Android.Runtime;

namespace Com.Zenteza.Warren {

	/// <summary>
	/// The first argument is the JNI name of the Java interface. The method signatures write nested
	/// types with a $, as in PresentationFactory$FullScreenCallback. The third argument names
	/// IPresentationFactoryInvoker, the class that wraps a Java instance as this interface. Each
	/// method's Register signature must list the Java parameters in their exact order, or the call
	/// cannot be bound.
	/// </summary>
	[global::Android.Runtime.Register ("com/zenteza/warren/PresentationFactory", "", "Com.Zenteza.Warren.IPresentationFactoryInvoker")]
	public interface IPresentationFactory : IJavaObject {

		/// <java-name>
		///  destroy</java-name>
		/// <summary>
		///  Cleans up any resources allocated to creating presentations
		/// </summary>
		[global::Android.Runtime.Register ("destroy", "()V", "GetDestroyHandler:Com.Zenteza.Warren.IPresentationFactoryInvoker, Zenteza")]
		void Destroy ();

		/// <java-name>
		///  getFullScreenPresentation</java-name>
		/// <summary>
		///  <para>Creates a fullscreen presentation; the result is delivered to the callback.</para>
		/// </summary>
		[global::Android.Runtime.Register ("getFullScreenPresentation", "(Landroid/content/Context;Ljava/lang/String;Lcom/zenteza/warren/ui/view/FullAdWidget;Lcom/zenteza/warren/ui/state/OptionsState;Lcom/zenteza/warren/ui/CloseDelegate;Lcom/zenteza/warren/ui/OrientationDelegate;Landroid/os/Bundle;Lcom/zenteza/warren/PresentationFactory$FullScreenCallback;)V", "GetGetFullScreenPresentation_Landroid_content_Context_Ljava_lang_String_Lcom_zenteza_warren_ui_view_FullAdWidget_Lcom_zenteza_warren_ui_state_OptionsState_Lcom_zenteza_warren_ui_CloseDelegate_Lcom_zenteza_warren_ui_OrientationDelegate_Landroid_os_Bundle_Lcom_zenteza_warren_PresentationFactory_FullScreenCallback_Handler:Com.Zenteza.Warren.IPresentationFactoryInvoker, Zenteza")]
		void GetFullScreenPresentation (global::Android.Content.Context? context, string? placementId, global::Com.Zenteza.Warren.UI.View.FullAdWidget? fullAdWidget, global::Com.Zenteza.Warren.UI.State.IOptionsState? optionsState, global::Com.Zenteza.Warren.UI.ICloseDelegate? closeDelegate, global::Com.Zenteza.Warren.UI.IOrientationDelegate? orientationDelegate, global::Android.OS.Bundle? presentationState, global::Com.Zenteza.Warren.IPresentationFactoryFullScreenCallback? callback);

		/// <java-name>
		///  getNativeViewPresentation</java-name>
		/// <summary>
		///  <para>Creates a native view presentation; the result is delivered to the callback.</para>
		/// </summary>
		[global::Android.Runtime.Register ("getNativeViewPresentation", "(Ljava/lang/String;Lcom/zenteza/warren/AdConfig;Lcom/zenteza/warren/ui/CloseDelegate;Lcom/zenteza/warren/PresentationFactory$ViewCallback;)V", "GetGetNativeViewPresentation_Ljava_lang_String_Lcom_zenteza_warren_AdConfig_Lcom_zenteza_warren_ui_CloseDelegate_Lcom_zenteza_warren_PresentationFactory_ViewCallback_Handler:Com.Zenteza.Warren.IPresentationFactoryInvoker, Zenteza")]
		void GetNativeViewPresentation (string? placementId, global::Com.Zenteza.Warren.AdConfig? adConfig, global::Com.Zenteza.Warren.UI.ICloseDelegate? closeDelegate, global::Com.Zenteza.Warren.IPresentationFactoryViewCallback? callback);

		/// <java-name>
		///  saveState</java-name>
		[global::Android.Runtime.Register ("saveState", "(Landroid/os/Bundle;)V", "GetSaveState_Landroid_os_Bundle_Handler:Com.Zenteza.Warren.IPresentationFactoryInvoker, Zenteza")]
		void SaveState (global::Android.OS.Bundle? state);
	}
}
