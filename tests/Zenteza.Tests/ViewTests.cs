/*
 * Checks the ad view bindings in both directions. Constructors and calls on LocalAdView,
 * MRAIDAdView, the native view, the web client and WebSettingsUtils must reach Java with the right
 * signature, arguments and target. The last test goes the other way: Jvm.Call plays Java calling a
 * managed subclass's override and the app's close and orientation delegates. Parts supplies fresh
 * Java-side constructor arguments. AppView and AppDelegates log what reaches them in Got, so the
 * test can compare both contents and order.
 */
using System.Collections.Generic;
using Android.Content;
using Android.Webkit;
using Com.Zenteza.Warren;
using Com.Zenteza.Warren.Model;
using Com.Zenteza.Warren.UI;
using Com.Zenteza.Warren.UI.Contract;
using Com.Zenteza.Warren.UI.Presenter;
using Com.Zenteza.Warren.UI.View;
using Com.Zenteza.Warren.Utility;
using Java.IO;
using StandIn;
using Xunit;

namespace Zenteza.Tests {
	public class ViewTests : RecordedTest {
		const string View = "com/zenteza/warren/ui/view/";

		/// <summary>
		/// Returns the context, widget, orientation delegate and close delegate in the order the
		/// view constructors take them.
		/// </summary>
		static (Context, FullAdWidget, IOrientationDelegate, ICloseDelegate) Parts () =>
			(Jvm.Create<Context> (), Jvm.Create<FullAdWidget> (), Jvm.Create<IOrientationDelegate> (), Jvm.Create<ICloseDelegate> ());

		/// <summary>
		/// Logs the URL, then calls the base method so that the call still reaches Java.
		/// </summary>
		class AppView : LocalAdView {
			public readonly List<string?> Got = new ();
			public AppView (Context c, FullAdWidget w, IOrientationDelegate o, ICloseDelegate d) : base (c, w, o, d) { }
			public override void ShowWebsite (string p0)
			{
				Got.Add (p0);
				base.ShowWebsite (p0);
			}
		}

		class AppDelegates : Java.Lang.Object, ICloseDelegate, IOrientationDelegate {
			public readonly List<object> Got = new ();
			public void Close () => Got.Add ("close");
			public void SetOrientation (int p0) => Got.Add (p0);
		}

		[Fact]
		public void AdViewCallsReachJava ()
		{
			var (context, widget, orientation, close) = Parts ();
			var view = new LocalAdView (context, widget, orientation, close);
			Assert.Equal (new object [] { context, widget, orientation, close },
				Record.Last ("<init>", "(Landroid/content/Context;L" + View + "FullAdWidget;Lcom/zenteza/warren/ui/OrientationDelegate;Lcom/zenteza/warren/ui/CloseDelegate;)V").Args);
			var file = new File ("/assets/video.mp4");
			view.PlayVideo (file, true, 1500);
			var play = Record.Last ("playVideo", "(Ljava/io/File;ZI)V");
			Assert.Equal (new object [] { file, true, 1500 }, play.Args);
			view.PauseVideo ();
			var onClick = Jvm.Create<IDialogInterfaceOnClickListener> ();
			view.ShowDialog ("title", "message", "ok", "cancel", onClick);
			Assert.Equal (new object? [] { "title", "message", "ok", "cancel", onClick },
				Record.Last ("showDialog", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Landroid/content/DialogInterface$OnClickListener;)V").Args);
			var left = Jvm.Create<ActivityManager.ILeftApplicationCallback> ();
			view.Open ("https://ad", left);
			Assert.Equal (new object [] { "https://ad", left }, Record.Last ("open", "(Ljava/lang/String;Lcom/zenteza/warren/utility/ActivityManager$LeftApplicationCallback;)V").Args);
			view.ShowWebsite ("https://site");
			Assert.Equal ("https://site", Record.Last ("showWebsite", "(Ljava/lang/String;)V").Args [0]);
			view.SetOrientation (1);
			Assert.Equal (1, Record.Last ("setOrientation", "(I)V").Args [0]);
			view.Close ();
			Assert.Same (view, Record.Last ("close", "()V").Target);
			// pauseVideo was called earlier, and Record.Last searches the whole record, so its
			// check can come last.
			Record.Last ("pauseVideo", "()V");

			var presenter = Jvm.Create<LocalAdPresenter> ();
			((IAdContractAdView) view).SetPresenter (presenter);
			Assert.Same (presenter, Record.Last ("setPresenter", "(Lcom/zenteza/warren/ui/contract/AdContract$AdvertisementPresenter;)V").Args [0]);

			var mraid = new MRAIDAdView (context, widget, orientation, close);
			var webPresenter = Jvm.Create<IWebAdContractWebAdPresenter> ();
			mraid.SetPresenter (webPresenter);
			Assert.Same (webPresenter, Record.Last ("setPresenter", "(Lcom/zenteza/warren/ui/contract/WebAdContract$WebAdPresenter;)V").Args [0]);
			mraid.SetVisibility (true);
			Assert.Same (mraid, Record.Last ("setVisibility", "(Z)V").Target);
		}

		[Fact]
		public void NativeViewAndWebClientReachJava ()
		{
			var native = Jvm.Create<ZentezaNativeView> ();
			// A Java-side native view returns a non-null View from renderNativeView.
			Assert.NotNull (native.RenderNativeView ());
			native.SetAdVisibility (true);
			native.FinishDisplayingAd ();
			// These checks run after all three calls, and each lookup is by name and signature, so
			// their order need not match the call order.
			Assert.Equal (true, Record.Last ("setAdVisibility", "(Z)V").Args [0]);
			Record.Last ("renderNativeView", "()Landroid/view/View;");
			Record.Last ("finishDisplayingAd", "()V");

			var client = new ZentezaWebClient (Jvm.Create<Advertisement> (), Jvm.Create<Placement> ());
			var handler = Jvm.Create<IWebViewAPIWebClientErrorHandler> ();
			client.SetErrorHandler (handler);
			Assert.Same (handler, Record.Last ("setErrorHandler", "(L" + View + "WebViewAPI$WebClientErrorHandler;)V").Args [0]);
			var mraidDelegate = Jvm.Create<IWebViewAPIMRAIDDelegate> ();
			client.SetMRAIDDelegate (mraidDelegate);
			Assert.Same (mraidDelegate, Record.Last ("setMRAIDDelegate", "(L" + View + "WebViewAPI$MRAIDDelegate;)V").Args [0]);
			// The bool comes before the four strings, matching the Z at the start of the
			// signature.
			client.SetConsentStatus (true, "title", "message", "yes", "no");
			Assert.Equal (new object [] { true, "title", "message", "yes", "no" },
				Record.Last ("setConsentStatus", "(ZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V").Args);
			client.NotifyPropertiesChange (false);
			Assert.Equal (false, Record.Last ("notifyPropertiesChange", "(Z)V").Args [0]);

			var webView = Jvm.Create<WebView> ();
			WebSettingsUtils.ApplyDefault (webView);
			Assert.Same (webView, Record.Last ("applyDefault", "(Landroid/webkit/WebView;)V").Args [0]);
		}

		[Fact]
		public void JavaReachesAManagedViewsOverrideAndTheAppsDelegates ()
		{
			var (context, widget, orientation, close) = Parts ();
			var view = new AppView (context, widget, orientation, close);
			// Jvm.Call acts as Java calling showWebsite on the managed subclass.
			Jvm.Call (view, "showWebsite", "(Ljava/lang/String;)V", "https://site");
			Assert.Equal (new [] { "https://site" }, view.Got);
			// Got holds the URL only once, so the base call did not loop back into the override,
			// and the record holds a single showWebsite call.
			Assert.Single (Jvm.Calls, c => c.Name == "showWebsite");

			var app = new AppDelegates ();
			Jvm.Call (app, "close", "()V");
			Jvm.Call (app, "setOrientation", "(I)V", 6);
			// The delegate calls arrive in the order Java made them, with 6 passed through
			// unchanged.
			Assert.Equal (new object [] { "close", 6 }, app.Got);
		}
	}
}
