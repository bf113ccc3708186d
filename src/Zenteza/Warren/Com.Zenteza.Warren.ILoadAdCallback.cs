using Android.Runtime;

namespace Com.Zenteza.Warren {

	/// <summary>
	///  A callback interface for LoadAdCallback.
	/// </summary>
	/// <remarks>
	///  <para>A callback interface for LoadAdCallback.</para>
	/// </remarks>
	[global::Android.Runtime.Register ("com/zenteza/warren/LoadAdCallback", "", "Com.Zenteza.Warren.ILoadAdCallbackInvoker")]
	public interface ILoadAdCallback : IJavaObject {

		/// <summary>
		///  <para>This method is called when a Zenteza SDK ad finishes downloading and is available to be played.</para>
		/// </summary>
		/// <java-name>
		///  onAdLoad</java-name>
		[global::Android.Runtime.Register ("onAdLoad", "(Ljava/lang/String;)V", "GetOnAdLoad_Ljava_lang_String_Handler:Com.Zenteza.Warren.ILoadAdCallbackInvoker, Zenteza")]
		void OnAdLoad (string? id);

		/// <summary>
		///  <para>This method is called when a Zenteza SDK ad fails download for any reason.</para>
		/// </summary>
		/// <java-name>
		///  onError</java-name>
		[global::Android.Runtime.Register ("onError", "(Ljava/lang/String;Lcom/zenteza/warren/error/ZentezaException;)V", "GetOnError_Ljava_lang_String_Lcom_zenteza_warren_error_ZentezaException_Handler:Com.Zenteza.Warren.ILoadAdCallbackInvoker, Zenteza")]
		void OnError (string? placementReferenceId, global::Com.Zenteza.Warren.Error.ZentezaException? exception);
	}
}
