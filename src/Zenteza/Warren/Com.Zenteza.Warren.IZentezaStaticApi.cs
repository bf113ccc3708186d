/*
 * Exposes two read-only queries on the Java ZentezaStaticApi: an initialization flag and a
 * collection of valid placement strings.
 */
using Android.Runtime;

namespace Com.Zenteza.Warren {

	/// <java-name>
	///  com/zenteza/warren/ZentezaStaticApi
	/// </java-name>
	[global::Android.Runtime.Register ("com/zenteza/warren/ZentezaStaticApi", "", "Com.Zenteza.Warren.IZentezaStaticApiInvoker")]
	public interface IZentezaStaticApi : IJavaObject {

		/// <java-name>
		///  isInitialized
		/// </java-name>
		bool IsInitialized {
			// ()Z is a Java boolean return, read here as a C# bool.
			[Register ("isInitialized", "()Z", "GetIsInitializedHandler:Com.Zenteza.Warren.IZentezaStaticApiInvoker, Zenteza")] get;
		}

		/// <java-name>
		///  getValidPlacements
		/// </java-name>
		global::System.Collections.Generic.ICollection<string>? ValidPlacements {
			// The Java Collection comes back as an ICollection of strings, and it may be null.
			[Register ("getValidPlacements", "()Ljava/util/Collection;", "GetGetValidPlacementsHandler:Com.Zenteza.Warren.IZentezaStaticApiInvoker, Zenteza")] get;
		}
	}
}
