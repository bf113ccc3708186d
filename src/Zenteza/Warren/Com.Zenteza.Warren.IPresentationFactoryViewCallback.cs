/*
 * Receives the outcome of IPresentationFactory.GetNativeViewPresentation through OnResult, which
 * has the same Pair-and-exception signature as the fullscreen callback.
 */
using Android.Runtime;

namespace Com.Zenteza.Warren {

	/// <summary>
	/// The $ in the JNI name marks ViewCallback as a type nested inside the Java
	/// PresentationFactory.
	/// </summary>
	[global::Android.Runtime.Register ("com/zenteza/warren/PresentationFactory$ViewCallback", "", "Com.Zenteza.Warren.IPresentationFactoryViewCallbackInvoker")]
	public interface IPresentationFactoryViewCallback : IJavaObject {

		/// <java-name>
		///  onResult</java-name>
		[global::Android.Runtime.Register ("onResult", "(Landroid/util/Pair;Lcom/zenteza/warren/error/ZentezaException;)V", "GetOnResult_Landroid_util_Pair_Lcom_zenteza_warren_error_ZentezaException_Handler:Com.Zenteza.Warren.IPresentationFactoryViewCallbackInvoker, Zenteza")]
		void OnResult (global::Android.Util.Pair? result, global::Com.Zenteza.Warren.Error.ZentezaException? exception);
	}
}
