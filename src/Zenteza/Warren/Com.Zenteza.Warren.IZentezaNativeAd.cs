using Android.Runtime;

namespace Com.Zenteza.Warren {

	/// <java-name>
	///  com/zenteza/warren/ZentezaNativeAd
	/// </java-name>
	[global::Android.Runtime.Register ("com/zenteza/warren/ZentezaNativeAd", "", "Com.Zenteza.Warren.IZentezaNativeAdInvoker")]
	public interface IZentezaNativeAd : IJavaObject {

		/// <java-name>
		///  finishDisplayingAd</java-name>
		/// <summary>
		///  <para>Call this function after ad view hierarchy has been dismissed and all references to the view cleared.</para>
		/// </summary>
		[global::Android.Runtime.Register ("finishDisplayingAd", "()V", "GetFinishDisplayingAdHandler:Com.Zenteza.Warren.IZentezaNativeAdInvoker, Zenteza")]
		void FinishDisplayingAd ();

		/// <java-name>
		///  renderNativeView</java-name>
		/// <summary>
		///  <para>Returns the ad's view hierarchy.</para>
		/// </summary>
		[global::Android.Runtime.Register ("renderNativeView", "()Landroid/view/View;", "GetRenderNativeViewHandler:Com.Zenteza.Warren.IZentezaNativeAdInvoker, Zenteza")]
		global::Android.Views.View? RenderNativeView ();

		/// <java-name>
		///  setAdVisibility</java-name>
		/// <summary>
		///  <para>Tells the SDK whether the ad view is currently visible to the user.</para>
		/// </summary>
		[global::Android.Runtime.Register ("setAdVisibility", "(Z)V", "GetSetAdVisibility_ZHandler:Com.Zenteza.Warren.IZentezaNativeAdInvoker, Zenteza")]
		void SetAdVisibility (bool visible);
	}
}
