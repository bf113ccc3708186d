using Android.Runtime;

namespace Com.Zenteza.Warren.Network {

	/// <java-name>
	///  com/zenteza/warren/network/Callback
	/// </java-name>
	[global::Android.Runtime.Register ("com/zenteza/warren/network/Callback", "", "Com.Zenteza.Warren.Network.ICallbackInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public interface ICallback : IJavaObject {

		/// <java-name>
		///  onFailure
		/// </java-name>
		/// <summary>
		///  <para>Invoked if the request fails to be delivered to server.</para>
		/// </summary>
		[global::Android.Runtime.Register ("onFailure", "(Lcom/zenteza/warren/network/Call;Ljava/lang/Throwable;)V", "GetOnFailure_Lcom_zenteza_warren_network_Call_Ljava_lang_Throwable_Handler:Com.Zenteza.Warren.Network.ICallbackInvoker, Zenteza")]
		void OnFailure (global::Com.Zenteza.Warren.Network.ICall? call, global::Java.Lang.Throwable? throwable);

		/// <java-name>
		///  onResponse
		/// </java-name>
		/// <summary>
		///  <para>Invoked for a received HTTP response.</para>
		/// </summary>
		[global::Android.Runtime.Register ("onResponse", "(Lcom/zenteza/warren/network/Call;Lcom/zenteza/warren/network/Response;)V", "GetOnResponse_Lcom_zenteza_warren_network_Call_Lcom_zenteza_warren_network_Response_Handler:Com.Zenteza.Warren.Network.ICallbackInvoker, Zenteza")]
		void OnResponse (global::Com.Zenteza.Warren.Network.ICall? call, global::Com.Zenteza.Warren.Network.Response? response);
	}
}
