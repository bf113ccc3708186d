/*
 * Tests the network bindings in both directions. Calls on an API object, and on the Call it
 * returns, reach Java with their arguments in order. AppCallback implements both the callback and
 * the converter interfaces, logs what Java calls on it, and hands a Response back from convert.
 */
using System.Collections.Generic;
using Com.Zenteza.Warren.Network;
using Com.Zenteza.Warren.Network.Converters;
using StandIn;
using Xunit;

namespace Zenteza.Tests {
	public class NetworkTests : RecordedTest {
		const string Network = "com/zenteza/warren/network/";

		class AppCallback : Java.Lang.Object, ICallback, IConverter {
			public readonly List<object?> Got = new ();
			public void OnFailure (ICall? call, Java.Lang.Throwable? throwable) => Got.AddRange (new object? [] { "failure", call, throwable });
			public void OnResponse (ICall? call, Response? response) => Got.AddRange (new object? [] { "response", call, response });
			public Java.Lang.Object Convert (Java.Lang.Object value)
			{
				Got.Add (value);
				// Returns a new Response so the test can check that the value sent back through
				// Java keeps its bound type.
				return Jvm.Create<Response> ();
			}
		}

		[Fact]
		public void NetworkCallsWorkBothWays ()
		{
			var api = Jvm.Create<IZentezaApi> ();
			// The descriptor shows that pingTPAT returns a Call, which is then used for execute
			// and enqueue.
			var call = api.PingTPAT ("https://base", "https://tpat")!;
			Assert.Equal (new object [] { "https://base", "https://tpat" }, Record.Last ("pingTPAT", "(Ljava/lang/String;Ljava/lang/String;)L" + Network + "Call;").Args);
			Assert.NotNull (call.Execute ());
			Record.Last ("execute", "()L" + Network + "Response;");
			var app = new AppCallback ();
			call.Enqueue (app);
			Assert.Same (app, Record.Last ("enqueue", "(L" + Network + "Callback;)V").Args [0]);

			var response = Jvm.Create<Response> ();
			var failure = Jvm.Create<Java.Lang.Throwable> ();
			Jvm.Call (app, "onResponse", "(L" + Network + "Call;L" + Network + "Response;)V", call, response);
			Jvm.Call (app, "onFailure", "(L" + Network + "Call;Ljava/lang/Throwable;)V", call, failure);
			var converted = Jvm.Call (app, "convert", "(Ljava/lang/Object;)Ljava/lang/Object;", response);
			// Convert logs only its argument, so the final entry is the response passed to
			// convert.
			Assert.Equal (new object? [] { "response", call, response, "failure", call, failure, response }, app.Got);
			Assert.IsType<Response> (converted);
		}
	}
}
