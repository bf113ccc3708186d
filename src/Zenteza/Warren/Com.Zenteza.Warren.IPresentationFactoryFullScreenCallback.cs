/*
 * Receives the outcome of IPresentationFactory.GetFullScreenPresentation: OnResult gets an Android
 * Pair and a ZentezaException, and either may be null.
 */
using Android.Runtime;

namespace Com.Zenteza.Warren {

	/// <summary>
	/// The $ in the JNI name marks FullScreenCallback as a type nested inside the Java
	/// PresentationFactory.
	/// </summary>
	[global::Android.Runtime.Register ("com/zenteza/warren/PresentationFactory$FullScreenCallback", "", "Com.Zenteza.Warren.IPresentationFactoryFullScreenCallbackInvoker")]
	public interface IPresentationFactoryFullScreenCallback : IJavaObject {

		/// <java-name>
		///  onResult</java-name>
		[global::Android.Runtime.Register ("onResult", "(Landroid/util/Pair;Lcom/zenteza/warren/error/ZentezaException;)V", "GetOnResult_Landroid_util_Pair_Lcom_zenteza_warren_error_ZentezaException_Handler:Com.Zenteza.Warren.IPresentationFactoryFullScreenCallbackInvoker, Zenteza")]
		void OnResult (global::Android.Util.Pair? result, global::Com.Zenteza.Warren.Error.ZentezaException? exception);
	}
}
