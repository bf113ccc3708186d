/*
 * Tests the Moat analytics bindings. Calls made from C# on MoatAnalytics, MoatFactory and the
 * trackers it creates are checked against the recorded Java call. Managed subclasses and listener
 * implementations are called by JNI name and descriptor to show that Java reaches their overrides.
 * Further tests cover refusing a handle of another Java class, a base call from an override that
 * must not come back into it, and nulls crossing in both directions.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Media;
using Android.Runtime;
using Android.Views;
using Android.Webkit;
using Com.Moat.Analytics.Mobile.Vng;
using StandIn;
using Xunit;

namespace Zenteza.Tests {
	public class MoatTests : RecordedTest {
		/// <summary>
		/// Slash-form package prefix, used in descriptors and to check the recorded class name.
		/// </summary>
		const string Vng = "com/moat/analytics/mobile/vng/";

		/// <summary>
		/// The overrides log only their first argument, so the two-argument Start records the
		/// options and not the application.
		/// </summary>
		class AppMoat : MoatAnalytics {
			public readonly List<object?> Got = new ();
			public override void PrepareNativeDisplayTracking (string p0) => Got.Add (p0);
			public override void Start (Application p0) => Got.Add (p0);
			public override void Start (MoatOptions p0, Application p1) => Got.Add (p0);
		}

		/// <summary>
		/// Implements both listener interfaces so one object can be registered through both
		/// setters. onTrackingStarted writes a null as "null".
		/// </summary>
		class Listener : Java.Lang.Object, ITrackerListener, IVideoTrackerListener {
			public readonly List<string> Got = new ();
			public void OnTrackingFailedToStart (string p0) => Got.Add ("failed " + p0);
			public void OnTrackingStarted (string p0) => Got.Add ("started " + (p0 ?? "null"));
			public void OnTrackingStopped (string p0) => Got.Add ("stopped " + p0);
			public void OnVideoEventReported (MoatAdEventType p0) => Got.Add ("video " + (p0 != null));
		}

		/// <summary>
		/// Counts how often Java reaches this override before it defers to the base.
		/// </summary>
		class Plugin : ReactiveVideoTrackerPlugin {
			public int Calls;
			public Plugin () : base ("partner") { }
			public override IReactiveVideoTracker C ()
			{
				Calls++;
				return base.C ();
			}
		}

		[Fact]
		public void MoatStartUpReachesJavaAndJavaReachesAManagedSubclass ()
		{
			var app = Jvm.Create<Application> ();
			var options = Jvm.Create<MoatOptions> ();
			var moat = MoatAnalytics.Instance;
			moat.Start (app);
			moat.Start (options, app);
			moat.PrepareNativeDisplayTracking ("partner");
			// The two start overloads are told apart only by their descriptors.
			Assert.Same (app, Record.Last ("start", "(Landroid/app/Application;)V").Args [0]);
			Assert.Equal (new object [] { options, app }, Record.Last ("start", "(L" + Vng + "MoatOptions;Landroid/app/Application;)V").Args);
			var prepare = Record.Last ("prepareNativeDisplayTracking", "(Ljava/lang/String;)V");
			// The recorded class is the Java class in slash form, and the string argument is
			// passed through unchanged.
			Assert.Equal (Vng + "MoatAnalytics", prepare.Class);
			Assert.Equal ("partner", prepare.Args [0]);

			var mine = new AppMoat ();
			// Java calling the managed subclass reaches the overrides, so the expected log is
			// "id", then app, then only options from the two-argument start.
			Jvm.Call (mine, "prepareNativeDisplayTracking", "(Ljava/lang/String;)V", "id");
			Jvm.Call (mine, "start", "(Landroid/app/Application;)V", app);
			Jvm.Call (mine, "start", "(L" + Vng + "MoatOptions;Landroid/app/Application;)V", options, app);
			Assert.Equal (new object [] { "id", app, options }, mine.Got);
		}

		[Fact]
		public void MoatTrackersReachJava ()
		{
			var factory = MoatFactory.Create ();
			var web = factory.CreateWebAdTracker (Jvm.Create<WebView> ());
			web.StartTracking ();
			web.StopTracking ();
			Record.Last ("createWebAdTracker", "(Landroid/webkit/WebView;)L" + Vng + "WebAdTracker;");
			Assert.Same (web, Record.Last ("stopTracking", "()V").Target);
			var group = Jvm.Create<ViewGroup> ();
			// Passing a ViewGroup selects the ViewGroup overload, whose descriptor differs from
			// the WebView one above.
			factory.CreateWebAdTracker (group).StartTracking ();
			Assert.Same (group, Record.Last ("createWebAdTracker", "(Landroid/view/ViewGroup;)L" + Vng + "WebAdTracker;").Args [0]);

			// The managed Dictionary crosses as a java.util.Map. Reading the recorded argument as
			// IDictionary<object, object?> shows the level1 entry survived with value "a".
			var display = factory.CreateNativeDisplayTracker (Jvm.Create<View> (), new Dictionary<string, string> { ["level1"] = "a" });
			Assert.Equal ("a", ((IDictionary<object, object?>) Record.Last ("createNativeDisplayTracker", "(Landroid/view/View;Ljava/util/Map;)L" + Vng + "NativeDisplayTracker;").Args [1]) ["level1"]);
			var touch = Jvm.Create<NativeDisplayTrackerMoatUserInteractionType> ();
			display.ReportUserInteractionEvent (touch);
			Assert.Same (touch, Record.Last ("reportUserInteractionEvent", "(L" + Vng + "NativeDisplayTracker$MoatUserInteractionType;)V").Args [0]);

			var video = factory.CreateNativeVideoTracker ("partner");
			var player = Jvm.Create<MediaPlayer> ();
			var view = Jvm.Create<View> ();
			video.TrackVideoAd (new Dictionary<string, string> { ["zMoatVASTIDs"] = "v" }, player, view);
			var track = Record.Last ("trackVideoAd", "(Ljava/util/Map;Landroid/media/MediaPlayer;Landroid/view/View;)Z");
			Assert.Equal ("v", ((IDictionary<object, object?>) track.Args [0]!) ["zMoatVASTIDs"]);
			Assert.Same (player, track.Args [1]);
			// The volume goes in as a boxed java.lang.Double, matching the (Ljava/lang/Double;)V
			// descriptor, and is read back with DoubleValue.
			video.SetPlayerVolume (new Java.Lang.Double (0.5));
			Assert.Equal (0.5, ((Java.Lang.Double) Record.Last ("setPlayerVolume", "(Ljava/lang/Double;)V").Args [0]!).DoubleValue ());
			var evt = Jvm.Create<MoatAdEvent> ();
			video.DispatchEvent (evt);
			Assert.Same (evt, Record.Last ("dispatchEvent", "(L" + Vng + "MoatAdEvent;)V").Args [0]);
			video.ChangeTargetView (view);
			Assert.Same (view, Record.Last ("changeTargetView", "(Landroid/view/View;)V").Args [0]);

			var reactive = new ReactiveVideoTrackerPlugin ("partner").D ();
			// The plugin's constructor is recorded as <init> with a (String) descriptor, carrying
			// the partner string.
			Assert.Equal ("partner", Record.Last ("<init>", "(Ljava/lang/String;)V").Args [0]);
			reactive.TrackVideoAd (new Dictionary<string, string> (), new Java.Lang.Integer (30), view);
			// The Integer 30 crosses as java.lang.Integer in the second slot and is read back with
			// IntValue.
			Assert.Equal (30, ((Java.Lang.Integer) Record.Last ("trackVideoAd", "(Ljava/util/Map;Ljava/lang/Integer;Landroid/view/View;)Z").Args [1]!).IntValue ());
			reactive.RemoveListener ();
			Assert.Same (reactive, Record.Last ("removeListener", "()V").Target);
			// Runs the shared helper over each object that came from Java, including both listener
			// interfaces.
			Invokers.DisposeReleasesClassRef (web, display, video, reactive, Jvm.Create<ITrackerListener> (), Jvm.Create<IVideoTrackerListener> ());
		}

		[Fact]
		public void AppListenersReceiveJavasCallbacks ()
		{
			var tracker = MoatFactory.Create ().CreateNativeVideoTracker ("partner");
			var listener = new Listener ();
			tracker.SetListener (listener);
			tracker.SetVideoListener (listener);
			// The object Java received in setListener is taken from the record and called from
			// Java's side, so the calls pass through whatever Java holds rather than going
			// straight to listener.
			var fromJava = (IJavaObject) Record.Last ("setListener", "(L" + Vng + "TrackerListener;)V").Args [0]!;
			Jvm.Call (fromJava, "onTrackingStarted", "(Ljava/lang/String;)V", "a");
			Jvm.Call (fromJava, "onTrackingFailedToStart", "(Ljava/lang/String;)V", "b");
			Jvm.Call (fromJava, "onTrackingStopped", "(Ljava/lang/String;)V", "c");
			var videoListener = (IJavaObject) Record.Last ("setVideoListener", "(L" + Vng + "VideoTrackerListener;)V").Args [0]!;
			// The event type object is not null, so string concatenation of the bool logs "video
			// True".
			Jvm.Call (videoListener, "onVideoEventReported", "(L" + Vng + "MoatAdEventType;)V", Jvm.Create<MoatAdEventType> ());
			Assert.Equal (new [] { "started a", "failed b", "stopped c", "video True" }, listener.Got);
		}

		[Fact]
		public void AnInvokerRefusesAnObjectOfAnotherJavaClass ()
		{
			var tracker = Jvm.Create<IWebAdTracker> ();
			// GetObject asked for an ITrackerListener over the handle of a web ad tracker must
			// throw InvalidCastException rather than wrap that handle.
			Assert.Throws<InvalidCastException> (() => Java.Lang.Object.GetObject<ITrackerListener> (tracker.Handle, JniHandleOwnership.DoNotTransfer));
		}

		[Fact]
		public void ABaseCallFromAnOverrideDoesNotLoopBack ()
		{
			// Java calls c on the managed Plugin. The override must run once, and its base.C call
			// must reach the Java implementation without coming back into the override. So Calls
			// stays at 1 and Jvm.Calls holds exactly one call named c.
			var plugin = new Plugin ();
			var tracker = Jvm.Call (plugin, "c", "()L" + Vng + "ReactiveVideoTracker;");
			Assert.Equal (1, plugin.Calls);
			Assert.IsAssignableFrom<IReactiveVideoTracker> (tracker);
			Assert.Single (Jvm.Calls, c => c.Name == "c");
		}

		[Fact]
		public void NullStringsAndObjectsCrossAsJavaNull ()
		{
			// null! only silences the nullable warning; the null itself must reach Java as null.
			MoatAnalytics.Instance.PrepareNativeDisplayTracking (null!);
			Assert.Null (Record.Last ("prepareNativeDisplayTracking", "(Ljava/lang/String;)V").Args [0]);
			Jvm.Create<IWebAdTracker> ().SetListener (null!);
			Assert.Null (Record.Last ("setListener", "(L" + Vng + "TrackerListener;)V").Args [0]);
			var listener = new Listener ();
			// The null is wrapped in an explicit object?[] so it is passed as one null argument
			// rather than as a null params array.
			Jvm.Call (listener, "onTrackingStarted", "(Ljava/lang/String;)V", new object? [] { null });
			Assert.Equal ("started null", listener.Got [0]);
		}
	}
}
