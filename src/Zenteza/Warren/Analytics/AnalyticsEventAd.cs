using System;
using Android.Runtime;

namespace Com.Zenteza.Warren.Analytics {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.warren.analytics']/class[@name='AnalyticsEvent.Ad']"
	[Register ("com/zenteza/warren/analytics/AnalyticsEvent$Ad", DoNotGenerateAcw=true)]
	public abstract class AnalyticsEventAd : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.warren.analytics']/class[@name='AnalyticsEvent.Ad']/field[@name='CLICK_URL']"
		[Register ("CLICK_URL")]
		public const string ClickUrl = (string) "click_url";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.warren.analytics']/class[@name='AnalyticsEvent.Ad']/field[@name='MUTE']"
		[Register ("MUTE")]
		public const string Mute = (string) "mute";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.warren.analytics']/class[@name='AnalyticsEvent.Ad']/field[@name='POSTROLL_CLICK']"
		[Register ("POSTROLL_CLICK")]
		public const string PostrollClick = (string) "postroll_click";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.warren.analytics']/class[@name='AnalyticsEvent.Ad']/field[@name='POSTROLL_VIEW']"
		[Register ("POSTROLL_VIEW")]
		public const string PostrollView = (string) "postroll_view";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.warren.analytics']/class[@name='AnalyticsEvent.Ad']/field[@name='UNMUTE']"
		[Register ("UNMUTE")]
		public const string Unmute = (string) "unmute";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.warren.analytics']/class[@name='AnalyticsEvent.Ad']/field[@name='VIDEO_CLICK']"
		[Register ("VIDEO_CLICK")]
		public const string VideoClick = (string) "video_click";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.warren.analytics']/class[@name='AnalyticsEvent.Ad']/field[@name='VIDEO_CLOSE']"
		[Register ("VIDEO_CLOSE")]
		public const string VideoClose = (string) "video_close";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.warren.analytics']/class[@name='AnalyticsEvent.Ad']/field[@name='VIDEO_LENGTH']"
		[Register ("VIDEO_LENGTH")]
		public const string VideoLength = (string) "videoLength";

		// This class has no exposed constructors -- refusing binding
		internal AnalyticsEventAd ()
		{
		}
	}
}
