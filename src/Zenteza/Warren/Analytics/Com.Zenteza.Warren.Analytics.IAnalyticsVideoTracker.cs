using Android.Runtime;

namespace Com.Zenteza.Warren.Analytics {

	/// <summary>
	/// Binds the Java video tracker. Start takes an int duration, OnProgress an int position, and
	/// Stop takes no arguments.
	/// </summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.warren.analytics']/interface[@name='AnalyticsVideoTracker']"
	[global::Android.Runtime.Register ("com/zenteza/warren/analytics/AnalyticsVideoTracker", "", "Com.Zenteza.Warren.Analytics.IAnalyticsVideoTrackerInvoker")]
	public interface IAnalyticsVideoTracker : IJavaObject {

		/// <summary>
		/// The position is a JNI int, so it must fit in 32 bits.
		/// </summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.analytics']/interface[@name='AnalyticsVideoTracker']/method[@name='onProgress' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("onProgress", "(I)V", "GetOnProgress_IHandler:Com.Zenteza.Warren.Analytics.IAnalyticsVideoTrackerInvoker, Zenteza")]
		void OnProgress (int position);

		/// <summary>
		/// The flag means muted, not volume on: pass true to report the player as muted.
		/// </summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.analytics']/interface[@name='AnalyticsVideoTracker']/method[@name='setPlayerVolume' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setPlayerVolume", "(Z)V", "GetSetPlayerVolume_ZHandler:Com.Zenteza.Warren.Analytics.IAnalyticsVideoTrackerInvoker, Zenteza")]
		void SetPlayerVolume (bool muted);

		/// <summary>
		/// The duration is a JNI int, like the position passed to OnProgress.
		/// </summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.analytics']/interface[@name='AnalyticsVideoTracker']/method[@name='start' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("start", "(I)V", "GetStart_IHandler:Com.Zenteza.Warren.Analytics.IAnalyticsVideoTrackerInvoker, Zenteza")]
		void Start (int duration);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.analytics']/interface[@name='AnalyticsVideoTracker']/method[@name='stop' and count(parameter)=0]"
		[global::Android.Runtime.Register ("stop", "()V", "GetStopHandler:Com.Zenteza.Warren.Analytics.IAnalyticsVideoTrackerInvoker, Zenteza")]
		void Stop ();
	}
}
