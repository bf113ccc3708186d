using Android.Runtime;

namespace Com.Zenteza.Warren.Network {

	/// <java-name>
	///  com/zenteza/warren/network/Call
	/// </java-name>
	[global::Android.Runtime.Register ("com/zenteza/warren/network/Call", "", "Com.Zenteza.Warren.Network.ICallInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public interface ICall : IJavaObject {

		/// <java-name>
		///  enqueue
		/// </java-name>
		/// <summary>
		///  <para>Asynchronously send the request and deliver the response to callback.</para>
		/// </summary>
		[global::Android.Runtime.Register ("enqueue", "(Lcom/zenteza/warren/network/Callback;)V", "GetEnqueue_Lcom_zenteza_warren_network_Callback_Handler:Com.Zenteza.Warren.Network.ICallInvoker, Zenteza")]
		void Enqueue (global::Com.Zenteza.Warren.Network.ICallback? callback);

		/// <java-name>
		///  execute
		/// </java-name>
		/// <summary>
		///  <para>Invoke the request and block until the response can be processed.</para>
		/// </summary>
		[global::Android.Runtime.Register ("execute", "()Lcom/zenteza/warren/network/Response;", "GetExecuteHandler:Com.Zenteza.Warren.Network.ICallInvoker, Zenteza")]
		global::Com.Zenteza.Warren.Network.Response? Execute ();
	}
}
