/*
 * Keeps an obsolete alias of AnalyticsEventAd bound to the same Java class. The error flag on
 * Obsolete makes any use a compile error, and the private constructor blocks instances.
 */
using System;
using Android.Runtime;

namespace Com.Zenteza.Warren.Analytics {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.warren.analytics']/class[@name='AnalyticsEvent.Ad']"
	[global::System.Obsolete ("Use the 'AnalyticsEventAd' type. This type will be removed in a future release.", true)]
	[Register ("com/zenteza/warren/analytics/AnalyticsEvent$Ad", DoNotGenerateAcw=true)]
	public abstract class AnalyticsEventAdConsts : global::Com.Zenteza.Warren.Analytics.AnalyticsEventAd {

		private AnalyticsEventAdConsts ()
		{
		}
	}
}
