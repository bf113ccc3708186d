using Android.Runtime;

namespace Com.Zenteza.Warren {

	/// <summary>
	///  Will be called when a Zenteza SDK finishes initializing.
	/// </summary>
	[global::Android.Runtime.Register ("com/zenteza/warren/InitCallback", "", "Com.Zenteza.Warren.IInitCallbackInvoker")]
	public interface IInitCallback : IJavaObject {

		/// <summary>
		///  This method is called when an ad has been cached and is available for a particular app placement.
		/// </summary>
		/// <java-name>
		///                     onAutoCacheAdAvailable
		///                 </java-name>
		[Register ("onAutoCacheAdAvailable", "(Ljava/lang/String;)V", "GetOnAutoCacheAdAvailable_Ljava_lang_String_Handler:Com.Zenteza.Warren.IInitCallbackInvoker, Zenteza")]
		void OnAutoCacheAdAvailable (string? placementId);

		/// <summary>
		///  This method is called when initialization fails.
		/// </summary>
		/// <java-name>
		///                     onError
		///                 </java-name>
		[Register ("onError", "(Lcom/zenteza/warren/error/ZentezaException;)V", "GetOnError_Lcom_zenteza_warren_error_ZentezaException_Handler:Com.Zenteza.Warren.IInitCallbackInvoker, Zenteza")]
		void OnError (global::Com.Zenteza.Warren.Error.ZentezaException? exception);

		/// <summary>
		///  This method is called when initialization succeeds.
		/// </summary>
		/// <java-name>
		///                     onSuccess
		///                 </java-name>
		[Register ("onSuccess", "()V", "GetOnSuccessHandler:Com.Zenteza.Warren.IInitCallbackInvoker, Zenteza")]
		void OnSuccess ();

	}
}
