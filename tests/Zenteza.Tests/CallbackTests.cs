/*
 * Tests callbacks in both directions between managed code and Java. AppCallbacks implements six
 * callback interfaces and logs each call's tag and arguments into one flat list, so a single
 * equality check shows which overload each JNI name and descriptor reached, and in what order. The
 * second test goes the other way: it calls objects from Jvm.Create in C# and reads the recorded
 * Java call to check its target, descriptor and argument order.
 */
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Util;
using Com.Zenteza.Warren;
using Com.Zenteza.Warren.Error;
using Com.Zenteza.Warren.UI.View;
using StandIn;
using Xunit;

namespace Zenteza.Tests {
	public class CallbackTests : RecordedTest {
		/// <summary>
		/// JNI descriptor of ZentezaException, spliced into the method descriptors below.
		/// </summary>
		const string Exception = "Lcom/zenteza/warren/error/ZentezaException;";

		/// <summary>
		/// The interfaces share names such as OnError and OnAdEnd, so the overloads log distinct
		/// tags ("initError" against "error") or a distinct number of values, which keeps them
		/// apart in Got.
		/// </summary>
		class AppCallbacks : Java.Lang.Object, IInitCallback, ILoadAdCallback, IPlayAdCallback, IHeaderBiddingCallback,
				IPresentationFactoryFullScreenCallback, IPresentationFactoryViewCallback {
			/// <summary>
			/// Flat log in call order; null arguments are kept, so a null that crosses from Java
			/// shows up as its own entry.
			/// </summary>
			public readonly List<object?> Got = new ();
			void Add (params object? [] values) => Got.AddRange (values);
			public void OnAutoCacheAdAvailable (string? placementId) => Add ("autoCache", placementId);
			public void OnError (ZentezaException? exception) => Add ("initError", exception);
			public void OnSuccess () => Add ("success");
			public void OnAdLoad (string? id) => Add ("load", id);
			public void OnError (string? placementReferenceId, ZentezaException? exception) => Add ("error", placementReferenceId, exception);
			public void OnAdClick (string? placementReferenceId) => Add ("click", placementReferenceId);
			public void OnAdEnd (string? placementReferenceId) => Add ("end", placementReferenceId);
			public void OnAdEnd (string? placementReferenceId, bool completed, bool isCTAClicked) => Add ("end", placementReferenceId, completed, isCTAClicked);
			public void OnAdLeftApplication (string? placementReferenceId) => Add ("left", placementReferenceId);
			public void OnAdRewarded (string? placementReferenceId) => Add ("rewarded", placementReferenceId);
			public void OnAdStart (string? placementReferenceId) => Add ("start", placementReferenceId);
			public void OnAdViewed (string? placementReferenceId) => Add ("viewed", placementReferenceId);
			public void AdAvailableForBidToken (string p0, string p1) => Add ("bid", p0, p1);
			public void OnBidTokenAvailable (string p0, string p1) => Add ("token", p0, p1);
			public void OnResult (Pair? result, ZentezaException? exception) => Add ("result", result, exception);
		}

		[Fact]
		public void AppCallbacksReceiveJavasCalls ()
		{
			var app = new AppCallbacks ();
			var failure = Jvm.Create<ZentezaException> ();
			var pair = Jvm.Create<Pair> ();
			// Each overload is picked by its descriptor: onError with (exception) reaches
			// OnError(ZentezaException) and logs "initError", while (String, exception) reaches
			// the two-argument overload and logs "error".
			Jvm.Call (app, "onSuccess", "()V");
			Jvm.Call (app, "onAutoCacheAdAvailable", "(Ljava/lang/String;)V", "p1");
			Jvm.Call (app, "onError", "(" + Exception + ")V", failure);
			Jvm.Call (app, "onAdLoad", "(Ljava/lang/String;)V", "p2");
			Jvm.Call (app, "onError", "(Ljava/lang/String;" + Exception + ")V", "p3", failure);
			Jvm.Call (app, "onAdStart", "(Ljava/lang/String;)V", "p4");
			Jvm.Call (app, "onAdEnd", "(Ljava/lang/String;)V", "p5");
			// ZZ is two booleans, which arrive as completed = true and isCTAClicked = false and
			// are appended after "p6".
			Jvm.Call (app, "onAdEnd", "(Ljava/lang/String;ZZ)V", "p6", true, false);
			Jvm.Call (app, "adAvailableForBidToken", "(Ljava/lang/String;Ljava/lang/String;)V", "p7", "t7");
			Jvm.Call (app, "onBidTokenAvailable", "(Ljava/lang/String;Ljava/lang/String;)V", "p8", "t8");
			// The null exception crosses as null and stays in the log as the final entry.
			Jvm.Call (app, "onResult", "(Landroid/util/Pair;" + Exception + ")V", pair, null);
			Assert.Equal (new object? [] { "success", "autoCache", "p1", "initError", failure, "load", "p2", "error", "p3", failure,
				"start", "p4", "end", "p5", "end", "p6", true, false, "bid", "p7", "t7", "token", "p8", "t8", "result", pair, null }, app.Got);
		}

		[Fact]
		public void JavasSdkObjectsAreCallableFromCSharp ()
		{
			var api = Jvm.Create<IZentezaStaticApi> ();
			Assert.False (api.IsInitialized);
			// The recorded target must be the very object whose IsInitialized property was read.
			Assert.Same (api, Record.Last ("isInitialized", "()Z").Target);
			Assert.Empty (api.ValidPlacements!);
			Record.Last ("getValidPlacements", "()Ljava/util/Collection;");
			// The TargetSize getter maps to getTargetSize with descriptor ()J, so the value is a
			// long.
			Assert.Equal (0L, Jvm.Create<ISizeProvider> ().TargetSize);
			Record.Last ("getTargetSize", "()J");

			var nativeAd = Jvm.Create<IZentezaNativeAd> ();
			Assert.NotNull (nativeAd.RenderNativeView ());
			nativeAd.SetAdVisibility (true);
			nativeAd.FinishDisplayingAd ();
			// Args[0] holds the boolean that was passed to SetAdVisibility.
			Assert.Equal (true, Record.Last ("setAdVisibility", "(Z)V").Args [0]);
			Record.Last ("finishDisplayingAd", "()V");

			var factory = Jvm.Create<IPresentationFactory> ();
			var callback = new AppCallbacks ();
			var config = Jvm.Create<AdConfig> ();
			factory.GetNativeViewPresentation ("p1", config, null, callback);
			// The recorded arguments must match the managed order, including the null
			// CloseDelegate in third place; the $ in PresentationFactory$ViewCallback names a
			// nested Java interface.
			Assert.Equal (new object? [] { "p1", config, null, callback },
				Record.Last ("getNativeViewPresentation", "(Ljava/lang/String;Lcom/zenteza/warren/AdConfig;Lcom/zenteza/warren/ui/CloseDelegate;Lcom/zenteza/warren/PresentationFactory$ViewCallback;)V").Args);
			var context = Jvm.Create<Context> ();
			var widget = Jvm.Create<FullAdWidget> ();
			var state = Jvm.Create<Bundle> ();
			// The three nulls fill the OptionsState, CloseDelegate and OrientationDelegate slots,
			// in the order the descriptor lists them.
			factory.GetFullScreenPresentation (context, "p2", widget, null, null, null, state, callback);
			Assert.Equal (new object? [] { context, "p2", widget, null, null, null, state, callback },
				Record.Last ("getFullScreenPresentation", "(Landroid/content/Context;Ljava/lang/String;Lcom/zenteza/warren/ui/view/FullAdWidget;Lcom/zenteza/warren/ui/state/OptionsState;Lcom/zenteza/warren/ui/CloseDelegate;Lcom/zenteza/warren/ui/OrientationDelegate;Landroid/os/Bundle;Lcom/zenteza/warren/PresentationFactory$FullScreenCallback;)V").Args);
			factory.SaveState (state);
			factory.Destroy ();
			Assert.Same (state, Record.Last ("saveState", "(Landroid/os/Bundle;)V").Args [0]);
			Record.Last ("destroy", "()V");
			Invokers.DisposeReleasesClassRef (Jvm.Create<IHeaderBiddingCallback> ());
		}
	}
}
