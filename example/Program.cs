// Uses the binding as an app would, against the stand-in (stubs/Mono.Android), which plays the Java SDK's part.
using System;
using System.Linq;
using Android.App;
using Android.Webkit;
using Com.Moat.Analytics.Mobile.Vng;
using StandIn;

MoatAnalytics.Instance.Start (Jvm.Create<Application> ());
var tracker = MoatFactory.Create ().CreateWebAdTracker (Jvm.Create<WebView> ());
var listener = new Listener ();
tracker.SetListener (listener);
tracker.StartTracking ();

// The SDK calls back the listener it was handed.
var handed = (Android.Runtime.IJavaObject) Jvm.Calls.Last (c => c.Name == "setListener").Args [0]!;
Jvm.Call (handed, "onTrackingStarted", "(Ljava/lang/String;)V", "tracking started for the web ad");

Console.WriteLine ($"listener received: {listener.Message}");
Console.WriteLine ("calls that reached Java:");
foreach (var call in Jvm.Calls)
	Console.WriteLine ($"  {call.Class}.{call.Name}{call.Signature} ({string.Join (", ", call.Args)})");

class Listener : Java.Lang.Object, ITrackerListener {
	public string? Message;
	public void OnTrackingStarted (string p0) => Message = p0;
	public void OnTrackingFailedToStart (string p0) => Message = "failed: " + p0;
	public void OnTrackingStopped (string p0) => Message = "stopped: " + p0;
}
