/*
 * Exposes a single read-only size value from a Java object.
 */
using Android.Runtime;

namespace Com.Zenteza.Warren {

	/// <java-name>
	///  com/zenteza/warren/SizeProvider
	/// </java-name>
	[global::Android.Runtime.Register ("com/zenteza/warren/SizeProvider", "", "Com.Zenteza.Warren.ISizeProviderInvoker")]
	public interface ISizeProvider : IJavaObject {

		/// <java-name>
		///  getTargetSize
		/// </java-name>
		long TargetSize {
			// The JNI signature ()J means getTargetSize returns a Java long, which maps to a
			// 64-bit C# long.
			[Register ("getTargetSize", "()J", "GetGetTargetSizeHandler:Com.Zenteza.Warren.ISizeProviderInvoker, Zenteza")] get;
		}
	}
}
