using Android.Runtime;

namespace Com.Zenteza.Warren.Analytics {

	/// <summary>
	/// Binds the Java AdAnalytics interface. Ping takes an array of URL strings and returns a
	/// string array.
	/// </summary>
	[global::Android.Runtime.Register ("com/zenteza/warren/analytics/AdAnalytics", "", "Com.Zenteza.Warren.Analytics.IAdAnalyticsInvoker")]
	public interface IAdAnalytics : IJavaObject {
		/// <summary>
		/// Both the argument and the result are nullable arrays, and elements of the result may
		/// themselves be null.
		/// </summary>
		[global::Android.Runtime.Register ("ping", "([Ljava/lang/String;)[Ljava/lang/String;", "GetPing_arrayLjava_lang_String_Handler:Com.Zenteza.Warren.Analytics.IAdAnalyticsInvoker, Zenteza")]
		string?[]? Ping (string[]? urls);
	}
}
