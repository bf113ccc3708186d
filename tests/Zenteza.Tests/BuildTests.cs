/*
 * Reflects over the binding assembly and finds every type with a static non-public _members field.
 * For each one, that field's JniPeerMembers must carry the same JNI type name as the Name in the
 * type's own Register attribute.
 */
using System.Linq;
using System.Reflection;
using Android.Runtime;
using Java.Interop;
using Xunit;

namespace Zenteza.Tests {
	public class BuildTests : RecordedTest {
		[Fact]
		public void EveryPeerTypesMemberTableNamesItsRegisteredJavaClass ()
		{
			var types = typeof (Com.Zenteza.Warren.Analytics.JobDelegateAnalytics).Assembly.GetTypes ();
			var tables = types
				.Select (t => (t, f: t.GetField ("_members", BindingFlags.Static | BindingFlags.NonPublic)))
				.Where (x => x.f != null)
				.ToList ();
			// At least one table must sit under the UI namespace, so an empty scan cannot pass.
			Assert.Contains (tables, x => x.t.Namespace!.StartsWith ("Com.Zenteza.Warren.UI"));
			var wrong = tables
				.Where (x => ((JniPeerMembers) x.f!.GetValue (null)!).JniPeerTypeName != x.t.GetCustomAttribute<RegisterAttribute> (false)?.Name)
				.Select (x => x.t.FullName);
			Assert.Empty (wrong);
		}
	}
}
