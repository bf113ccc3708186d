using Android.Runtime;

namespace Com.Zenteza.Warren {

	/// <summary>
	///  A callback interface for PlayAdCallback.
	/// </summary>
	/// <remarks>
	///  <para>A callback interface for PlayAdCallback.</para>
	/// </remarks>
	[global::Android.Runtime.Register ("com/zenteza/warren/PlayAdCallback", "", "Com.Zenteza.Warren.IPlayAdCallbackInvoker")]
	public interface IPlayAdCallback : IJavaObject {

		/// <summary>
		///  <para>This method is called when a Zenteza SDK ad has been clicked.</para>
		/// </summary>
		/// <java-name>
		///  onAdClick</java-name>
		[global::Android.Runtime.Register ("onAdClick", "(Ljava/lang/String;)V", "GetOnAdClick_Ljava_lang_String_Handler:Com.Zenteza.Warren.IPlayAdCallbackInvoker, Zenteza")]
		void OnAdClick (string? placementReferenceId);

		/// <summary>
		///  <para>Will be called when the ad ends.</para>
		/// </summary>
		/// <java-name>
		///  onAdEnd</java-name>
		[global::Android.Runtime.Register ("onAdEnd", "(Ljava/lang/String;)V", "GetOnAdEnd_Ljava_lang_String_Handler:Com.Zenteza.Warren.IPlayAdCallbackInvoker, Zenteza")]
		void OnAdEnd (string? placementReferenceId);

		/// <summary>
		///  This method is deprecated.
		/// </summary>
		/// <java-name>
		///  onAdEnd</java-name>
		[global::Android.Runtime.Register ("onAdEnd", "(Ljava/lang/String;ZZ)V", "GetOnAdEnd_Ljava_lang_String_ZZHandler:Com.Zenteza.Warren.IPlayAdCallbackInvoker, Zenteza")]
		[global::System.Obsolete ("deprecated")]
		void OnAdEnd (string? placementReferenceId, bool completed, bool isCTAClicked);

		/// <summary>
		///  <para>This method is called when a Zenteza SDK ad sends the user out of the application.</para>
		/// </summary>
		/// <java-name>
		///  onAdLeftApplication</java-name>
		[global::Android.Runtime.Register ("onAdLeftApplication", "(Ljava/lang/String;)V", "GetOnAdLeftApplication_Ljava_lang_String_Handler:Com.Zenteza.Warren.IPlayAdCallbackInvoker, Zenteza")]
		void OnAdLeftApplication (string? placementReferenceId);

		/// <summary>
		///  <para>This method is called if a reward is being given by Zenteza.</para>
		/// </summary>
		/// <java-name>
		///  onAdRewarded</java-name>
		[global::Android.Runtime.Register ("onAdRewarded", "(Ljava/lang/String;)V", "GetOnAdRewarded_Ljava_lang_String_Handler:Com.Zenteza.Warren.IPlayAdCallbackInvoker, Zenteza")]
		void OnAdRewarded (string? placementReferenceId);

		/// <summary>
		///  <para>Will be called when the Zenteza SDK ad starts.</para>
		/// </summary>
		/// <java-name>
		///  onAdStart</java-name>
		[global::Android.Runtime.Register ("onAdStart", "(Ljava/lang/String;)V", "GetOnAdStart_Ljava_lang_String_Handler:Com.Zenteza.Warren.IPlayAdCallbackInvoker, Zenteza")]
		void OnAdStart (string? placementReferenceId);

		/// <summary>
		///  <para>This method is called when a Zenteza SDK ad has been shown.</para>
		/// </summary>
		/// <java-name>
		///  onAdViewed</java-name>
		[global::Android.Runtime.Register ("onAdViewed", "(Ljava/lang/String;)V", "GetOnAdViewed_Ljava_lang_String_Handler:Com.Zenteza.Warren.IPlayAdCallbackInvoker, Zenteza")]
		void OnAdViewed (string? placementReferenceId);

		/// <summary>
		///  <para>This method is called when a Zenteza SDK ad fails to show for any reason.</para>
		/// </summary>
		/// <java-name>
		///  onError</java-name>
		[global::Android.Runtime.Register ("onError", "(Ljava/lang/String;Lcom/zenteza/warren/error/ZentezaException;)V", "GetOnError_Ljava_lang_String_Lcom_zenteza_warren_error_ZentezaException_Handler:Com.Zenteza.Warren.IPlayAdCallbackInvoker, Zenteza")]
		void OnError (string? placementReferenceId, global::Com.Zenteza.Warren.Error.ZentezaException? exception);
	}
}
