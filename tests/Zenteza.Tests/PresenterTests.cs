/*
 * Tests the presenter bindings. LocalAdPresenter and a managed MRAIDAdPresenter subclass are
 * driven from C#, and each call is checked against the recorded Java method, descriptor and
 * arguments. The Error and Next events share one Java event listener, set on the first
 * subscription and cleared with null once no handler is left. Java also calls into the subclass
 * through a web client's error handler, and into a managed options state whose values make the
 * round trip.
 */
using System.Collections.Generic;
using Android.Webkit;
using Com.Zenteza.Warren;
using Com.Zenteza.Warren.Analytics;
using Com.Zenteza.Warren.Error;
using Com.Zenteza.Warren.Model;
using Com.Zenteza.Warren.Persistence;
using Com.Zenteza.Warren.UI.Contract;
using Com.Zenteza.Warren.UI.Presenter;
using Com.Zenteza.Warren.UI.State;
using Com.Zenteza.Warren.UI.View;
using Com.Zenteza.Warren.Utility;
using Java.IO;
using StandIn;
using Xunit;

namespace Zenteza.Tests {
	public class PresenterTests : RecordedTest {
		/// <summary>
		/// Descriptor of the nested EventListener interface of AdContract$AdvertisementPresenter;
		/// State is the OptionsState descriptor.
		/// </summary>
		const string Listener = "Lcom/zenteza/warren/ui/contract/AdContract$AdvertisementPresenter$EventListener;";
		const string State = "Lcom/zenteza/warren/ui/state/OptionsState;";

		/// <summary>
		/// Creates each Java-typed constructor argument with Jvm.Create, with a fixed asset
		/// directory.
		/// </summary>
		static LocalAdPresenter NewLocal () => new LocalAdPresenter (Jvm.Create<Advertisement> (), Jvm.Create<Placement> (), Jvm.Create<Repository> (),
			Jvm.Create<IScheduler> (), Jvm.Create<IAdAnalytics> (), Jvm.Create<IAnalyticsVideoTracker> (), Jvm.Create<IWebViewAPI> (),
			Jvm.Create<IOptionsState> (), new File ("/assets"), Jvm.Create<SessionData> ());

		/// <summary>
		/// Logs what Java reports to it: the error text, and the didCrash flag before the base
		/// call.
		/// </summary>
		class AppPresenter : MRAIDAdPresenter {
			public readonly List<object?> Got = new ();
			public AppPresenter () : base (Jvm.Create<Advertisement> (), Jvm.Create<Placement> (), Jvm.Create<Repository> (), Jvm.Create<IScheduler> (),
				Jvm.Create<IAdAnalytics> (), Jvm.Create<IWebViewAPI> (), Jvm.Create<IOptionsState> (), new File ("/assets"), Jvm.Create<SessionData> ()) { }
			public override void OnReceivedError (string errorDesc) => Got.Add (errorDesc);
			public override bool OnWebRenderingProcessGone (WebView view, bool didCrash)
			{
				Got.Add (didCrash);
				// The base call is evaluated first, so Java's implementation is reached and
				// recorded; the || true then makes the result true whatever the base returned.
				return base.OnWebRenderingProcessGone (view, didCrash) || true;
			}
		}

		class AppState : Java.Lang.Object, IOptionsState {
			public readonly Dictionary<string, object> Values = new ();
			/// <summary>
			/// A missing key falls back to the caller's default, while a key that holds a value of
			/// another type throws on the cast.
			/// </summary>
			public bool GetBoolean (string p0, bool p1) => Values.TryGetValue (p0, out var v) ? (bool) v : p1;
			public Java.Lang.Integer GetInt (string p0, int p1) => new Java.Lang.Integer (Values.TryGetValue (p0, out var v) ? (int) v : p1);
			/// <summary>
			/// There is no default here: an absent key makes the indexer throw
			/// KeyNotFoundException.
			/// </summary>
			public string GetString (string p0) => (string) Values [p0];
			/// <summary>
			/// The three Put overloads share one dictionary, so a put of another type under the
			/// same key replaces the earlier value.
			/// </summary>
			public void Put (string p0, bool p1) => Values [p0] = p1;
			public void Put (string p0, int p1) => Values [p0] = p1;
			public void Put (string p0, string p1) => Values [p0] = p1;
		}

		[Fact]
		public void PresenterCallsReachJava ()
		{
			var presenter = NewLocal ();
			var view = Jvm.Create<ILocalAdContractLocalView> ();
			var state = Jvm.Create<IOptionsState> ();
			presenter.Attach (view, state);
			Assert.Equal (new object [] { view, state }, Record.Last ("attach", "(Lcom/zenteza/warren/ui/contract/LocalAdContract$LocalView;" + State + ")V").Args);
			presenter.Start ();
			presenter.OnVideoStart (30000, 0.5f);
			// The (IF)V descriptor carries 30000 as an int and 0.5f as a float.
			Assert.Equal (new object [] { 30000, 0.5f }, Record.Last ("onVideoStart", "(IF)V").Args);
			presenter.OnProgressUpdate (1000, 0.25f);
			presenter.OnMute (true);
			presenter.OnDownload ();
			presenter.OnPrivacy ();
			presenter.ReportAction ("cta", "https://click");
			Assert.Equal (new object [] { "cta", "https://click" }, Record.Last ("reportAction", "(Ljava/lang/String;Ljava/lang/String;)V").Args);
			presenter.GenerateSaveState (state);
			presenter.RestoreFromSave (state);
			// HandleExit returns false here; its handleExit ()Z call is checked in the loop below.
			Assert.False (presenter.HandleExit ());
			presenter.Stop (2);
			Assert.Equal (2, Record.Last ("stop", "(I)V").Args [0]);
			presenter.Detach (true);
			Assert.Equal (true, Record.Last ("detach", "(Z)V").Args [0]);
			foreach (var m in new [] { "start.()V", "onProgressUpdate.(IF)V", "onMute.(Z)V", "onDownload.()V", "onPrivacy.()V",
					"generateSaveState.(" + State + ")V", "restoreFromSave.(" + State + ")V", "handleExit.()Z" })
				Record.Last (m.Split ('.') [0], m.Split ('.') [1]);

			var mraid = new AppPresenter ();
			var webView = Jvm.Create<IWebAdContractWebAdView> ();
			mraid.Attach (webView, state);
			// On the MRAID presenter, Attach takes the web ad view contract, whose descriptor
			// differs from LocalView's.
			Assert.Same (webView, Record.Last ("attach", "(Lcom/zenteza/warren/ui/contract/WebAdContract$WebAdView;" + State + ")V").Args [0]);
			mraid.SetAdVisibility (true);
			Assert.Equal (true, Record.Last ("setAdVisibility", "(Z)V").Args [0]);
		}

		[Fact]
		public void ErrorAndNextEventsRegisterOneJavaListener ()
		{
			var presenter = NewLocal ();
			var got = new List<object?> ();
			System.EventHandler<ErrorEventArgs> onError = (s, e) => got.AddRange (new object? [] { s, e.P0, e.P1 });
			System.EventHandler<NextEventArgs> onNext = (s, e) => got.AddRange (new object? [] { e.P0, e.P1, e.P2 });
			// The first subscription to either event registers the Java listener.
			presenter.Error += onError;
			presenter.Next += onNext;
			var listener = (IAdContractAdvertisementPresenterEventListener) Record.Last ("setEventListener", "(" + Listener + ")V").Args [0]!;
			// Subscribing to Next after Error must not register a second listener, so exactly one
			// setEventListener call exists.
			Assert.Single (Jvm.Calls, c => c.Name == "setEventListener");
			var failure = Jvm.Create<ZentezaException> ();
			// onError's Java arguments (exception, placement) arrive as P0 and P1, and the sender
			// is the presenter.
			Jvm.Call (listener, "onError", "(Lcom/zenteza/warren/error/ZentezaException;Ljava/lang/String;)V", failure, "placement");
			Jvm.Call (listener, "onNext", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "a", "b", "c");
			Assert.Equal (new object? [] { presenter, failure, "placement", "a", "b", "c" }, got);
			// Removing one handler while the other remains leaves the listener in place, so no new
			// setEventListener call is made.
			presenter.Error -= onError;
			Assert.Single (Jvm.Calls, c => c.Name == "setEventListener");
			presenter.Next -= onNext;
			// Once the last handler is gone, setEventListener is called again with null.
			Assert.Null (Record.Last ("setEventListener", "(" + Listener + ")V").Args [0]);
		}

		[Fact]
		public void PresentersReceiveTheWebClientsErrors ()
		{
			var client = new ZentezaWebClient (Jvm.Create<Advertisement> (), Jvm.Create<Placement> ());
			var presenter = new AppPresenter ();
			client.SetErrorHandler (presenter);
			// The object Java received as the error handler is taken from the record and called
			// from Java's side.
			var handler = (IWebViewAPIWebClientErrorHandler) Record.Last ("setErrorHandler", "(Lcom/zenteza/warren/ui/view/WebViewAPI$WebClientErrorHandler;)V").Args [0]!;
			Jvm.Call (handler, "onReceivedError", "(Ljava/lang/String;)V", "net::ERR");
			// AppPresenter's override forces true, while its base call still reaches Java and is
			// recorded as onWebRenderingProcessGone.
			Assert.Equal (true, Jvm.Call (handler, "onWebRenderingProcessGone", "(Landroid/webkit/WebView;Z)Z", Jvm.Create<WebView> (), true));
			Assert.Equal (new object [] { "net::ERR", true }, presenter.Got);
			Record.Last ("onWebRenderingProcessGone", "(Landroid/webkit/WebView;Z)Z");
		}

		[Fact]
		public void OptionsStateWorksBothWays ()
		{
			var app = new AppState ();
			Jvm.Call (app, "put", "(Ljava/lang/String;Z)V", "muted", true);
			Jvm.Call (app, "put", "(Ljava/lang/String;I)V", "position", 7);
			Jvm.Call (app, "put", "(Ljava/lang/String;Ljava/lang/String;)V", "url", "https://a");
			Assert.Equal (true, Jvm.Call (app, "getBoolean", "(Ljava/lang/String;Z)Z", "muted", false));
			// getInt returns a java.lang.Integer, unboxed here with IntValue.
			Assert.Equal (7, ((Java.Lang.Integer) Jvm.Call (app, "getInt", "(Ljava/lang/String;I)Ljava/lang/Integer;", "position", 0)!).IntValue ());
			Assert.Equal ("https://a", Jvm.Call (app, "getString", "(Ljava/lang/String;)Ljava/lang/String;", "url"));

			// In the other direction, calls on a Java-side IOptionsState are recorded with their
			// arguments, and its getters return null and false here.
			var state = Jvm.Create<IOptionsState> ();
			state.Put ("count", 3);
			Assert.Equal (new object [] { "count", 3 }, Record.Last ("put", "(Ljava/lang/String;I)V").Args);
			Assert.Null (state.GetString ("url"));
			Assert.Equal ("url", Record.Last ("getString", "(Ljava/lang/String;)Ljava/lang/String;").Args [0]);
			Assert.False (state.GetBoolean ("muted", true));
			Assert.Equal (new object [] { "muted", true }, Record.Last ("getBoolean", "(Ljava/lang/String;Z)Z").Args);
		}
	}
}
