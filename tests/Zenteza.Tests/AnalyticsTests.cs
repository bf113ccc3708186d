/*
 * Checks the analytics binding in both directions: managed calls on bound Java types must be
 * recorded by the in-memory VM with their arguments converted back to the same managed values, and
 * calls made from the Java side through Jvm.Call must reach a managed implementation and carry
 * array changes and results back.
 */
using System.Collections.Generic;
using Android.Widget;
using Com.Moat.Analytics.Mobile.Vng;
using Com.Zenteza.Warren.Analytics;
using Com.Zenteza.Warren.Model;
using Com.Zenteza.Warren.Tasks;
using StandIn;
using Xunit;

namespace Zenteza.Tests {
	public class AnalyticsTests : RecordedTest {
		const string Analytics = "com/zenteza/warren/analytics/";

		class AppAnalytics : Java.Lang.Object, IAdAnalytics, IAnalyticsVideoTracker {
			public readonly List<string> Got = new ();
			public string? []? Ping (string []? urls)
			{
				Got.Add ("ping " + string.Join (",", urls!));
				// Ping writes into its argument so the test can see that a change made on the
				// managed side comes back through the Java array into the caller's array.
				urls! [0] = "sent";
				return new [] { "failed" };
			}
			public void OnProgress (int position) => Got.Add ("progress " + position);
			public void SetPlayerVolume (bool muted) => Got.Add ("muted " + muted);
			public void Start (int duration) => Got.Add ("start " + duration);
			public void Stop () => Got.Add ("stop");
		}

		[Fact]
		public void AdAnalyticsReachJava ()
		{
			var tracker = MoatTracker.Connect (Jvm.Create<VideoView> (), true)!;
			Assert.Equal (true, Record.Last ("connect", "(Landroid/widget/VideoView;Z)L" + Analytics + "MoatTracker;").Args [1]);
			var ad = Jvm.Create<Advertisement> ();
			var reactive = Jvm.Create<IReactiveVideoTracker> ();
			tracker.Configure ("placement", ad, "app", reactive);
			Assert.Equal (new object? [] { "placement", ad, "app", reactive },
				Record.Last ("configure", "(Ljava/lang/String;L" + "com/zenteza/warren/model/Advertisement;Ljava/lang/String;Lcom/moat/analytics/mobile/vng/ReactiveVideoTracker;)V").Args);
			tracker.Start (3000);
			tracker.OnProgress (1500);
			tracker.SetPlayerVolume (true);
			tracker.Stop ();
			Assert.Equal (3000, Record.Last ("start", "(I)V").Args [0]);
			Assert.Equal (1500, Record.Last ("onProgress", "(I)V").Args [0]);
			Assert.Equal (true, Record.Last ("setPlayerVolume", "(Z)V").Args [0]);
			Assert.Same (tracker, Record.Last ("stop", "()V").Target);

			var runner = Jvm.Create<IJobRunner> ();
			var analytics = new JobDelegateAnalytics (runner);
			// Assert.Same holds only if the recorded argument resolves to the existing managed
			// peer of the runner rather than to a new wrapper.
			Assert.Same (runner, Record.Last ("<init>", "(Lcom/zenteza/warren/tasks/JobRunner;)V").Args [0]);
			analytics.Ping (new [] { "https://a", "https://b" });
			Assert.Equal (new [] { "https://a", "https://b" }, Record.Last ("ping", "([Ljava/lang/String;)[Ljava/lang/String;").Args [0]);
		}

		[Fact]
		public void AppAnalyticsReceiveJavasCalls ()
		{
			var app = new AppAnalytics ();
			var urls = new [] { "https://a", "https://b" };
			var failed = Jvm.Call (app, "ping", "([Ljava/lang/String;)[Ljava/lang/String;", new object [] { urls });
			Assert.Equal (new [] { "failed" }, failed);
			// Jvm.Call copies the Java array back into urls after the call, so the write made in
			// Ping shows here as "sent".
			Assert.Equal (new [] { "sent", "https://b" }, urls);
			Jvm.Call (app, "start", "(I)V", 3000);
			Jvm.Call (app, "onProgress", "(I)V", 10);
			Jvm.Call (app, "setPlayerVolume", "(Z)V", false);
			Jvm.Call (app, "stop", "()V");
			Assert.Equal (new [] { "ping https://a,https://b", "start 3000", "progress 10", "muted False", "stop" }, app.Got);
		}
	}
}
