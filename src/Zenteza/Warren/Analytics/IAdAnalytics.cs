using System;
using Android.Runtime;

namespace Com.Zenteza.Warren.Analytics {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.warren.analytics']/interface[@name='AdAnalytics']"
	[Register ("com/zenteza/warren/analytics/AdAnalytics", DoNotGenerateAcw=true)]
	public interface IAdAnalytics : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.analytics']/interface[@name='AdAnalytics']/method[@name='ping' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
		[Register ("ping", "([Ljava/lang/String;)[Ljava/lang/String;", "")]
		string[] Ping (string[] p0);

	}
}
