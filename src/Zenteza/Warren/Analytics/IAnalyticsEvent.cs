using Android.Runtime;

namespace Com.Zenteza.Warren.Analytics {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.warren.analytics']/interface[@name='AnalyticsEvent']"
	[Register ("com/zenteza/warren/analytics/AnalyticsEvent", DoNotGenerateAcw=true)]
	public interface IAnalyticsEvent : IJavaObject {
	}
}
