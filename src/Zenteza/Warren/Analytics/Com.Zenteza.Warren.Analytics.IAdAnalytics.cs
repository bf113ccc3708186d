using Android.Runtime;

namespace Com.Zenteza.Warren.Analytics {

	/// <summary>
	/// Binds the Java AdAnalytics interface. Ping takes an array of URL strings and returns a
	/// string array.
	/// </summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.warren.analytics']/interface[@name='AdAnalytics']"
	[global::Android.Runtime.Register ("com/zenteza/warren/analytics/AdAnalytics", "", "Com.Zenteza.Warren.Analytics.IAdAnalyticsInvoker")]
	public interface IAdAnalytics : IJavaObject {
		/// <summary>
		/// Both the argument and the result are nullable arrays, and elements of the result may
		/// themselves be null.
		/// </summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.analytics']/interface[@name='AdAnalytics']/method[@name='ping' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
		[global::Android.Runtime.Register ("ping", "([Ljava/lang/String;)[Ljava/lang/String;", "GetPing_arrayLjava_lang_String_Handler:Com.Zenteza.Warren.Analytics.IAdAnalyticsInvoker, Zenteza")]
		string?[]? Ping (string[]? urls);
	}
}
