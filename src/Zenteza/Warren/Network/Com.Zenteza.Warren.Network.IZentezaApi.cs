using Android.Runtime;

namespace Com.Zenteza.Warren.Network {

	/// <java-name>
	///  com/zenteza/warren/network/ZentezaApi
	/// </java-name>
	[global::Android.Runtime.Register ("com/zenteza/warren/network/ZentezaApi", "", "Com.Zenteza.Warren.Network.IZentezaApiInvoker")]
	public interface IZentezaApi : IJavaObject {

		/// <java-name>
		///  pingTPAT
		/// </java-name>
		[global::Android.Runtime.Register ("pingTPAT", "(Ljava/lang/String;Ljava/lang/String;)Lcom/zenteza/warren/network/Call;", "GetPingTPAT_Ljava_lang_String_Ljava_lang_String_Handler:Com.Zenteza.Warren.Network.IZentezaApiInvoker, Zenteza")]
		global::Com.Zenteza.Warren.Network.ICall? PingTPAT (string? baseUrl, string? url);
	}
}
