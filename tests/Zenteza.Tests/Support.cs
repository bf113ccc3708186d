using System;
using System.Linq;
using System.Reflection;
using Android.Runtime;
using StandIn;
using Xunit;

// The stand-in VM is one process-wide Java VM with one call record: tests run one at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

namespace Zenteza.Tests {
	/// <summary>Each test starts with an empty record of Java calls, so no earlier test's call can meet its checks.</summary>
	public abstract class RecordedTest {
		protected RecordedTest () => Jvm.ClearCalls ();
	}

	static class Record {
		/// <summary>The last call that reached Java with this member name and signature.</summary>
		public static JavaCall Last (string name, string signature) =>
			Jvm.Calls.LastOrDefault (c => c.Name == name && c.Signature == signature)
				?? throw new Xunit.Sdk.XunitException ($"{name}{signature} did not reach Java; calls: " +
					string.Join (", ", Jvm.Calls.Select (c => c.Name + c.Signature)));
	}

	static class Invokers {
		/// <summary>Disposes each invoker and checks that the global class reference it made was deleted with it.</summary>
		public static void DisposeReleasesClassRef (params IJavaObject [] invokers)
		{
			foreach (var invoker in invokers) {
				var classRef = (IntPtr) invoker.GetType ().GetField ("class_ref", BindingFlags.Instance | BindingFlags.NonPublic)!.GetValue (invoker)!;
				invoker.Dispose ();
				Assert.Throws<InvalidOperationException> (() => JNIEnv.DeleteGlobalRef (classRef));
			}
		}
	}
}
