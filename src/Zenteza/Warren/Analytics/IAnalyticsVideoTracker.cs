using Android.Runtime;

namespace Com.Zenteza.Warren.Analytics {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.warren.analytics']/interface[@name='AnalyticsVideoTracker']"
	[Register ("com/zenteza/warren/analytics/AnalyticsVideoTracker", DoNotGenerateAcw=true)]
	public interface IAnalyticsVideoTracker : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.analytics']/interface[@name='AnalyticsVideoTracker']/method[@name='onProgress' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onProgress", "(I)V", "")]
		void OnProgress (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.analytics']/interface[@name='AnalyticsVideoTracker']/method[@name='setPlayerVolume' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setPlayerVolume", "(Z)V", "")]
		void SetPlayerVolume (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.analytics']/interface[@name='AnalyticsVideoTracker']/method[@name='start' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("start", "(I)V", "")]
		void Start (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.analytics']/interface[@name='AnalyticsVideoTracker']/method[@name='stop' and count(parameter)=0]"
		[Register ("stop", "()V", "")]
		void Stop ();

	}
}
