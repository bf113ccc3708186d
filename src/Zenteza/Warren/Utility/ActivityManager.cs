/*
 * Binds the Java ActivityManager class as a C# peer that can only wrap existing Java instances,
 * and nests the LeftApplicationCallback interface with an invoker for Java objects that implement
 * it. The outer class shares one static member table keyed to its Java class name. The invoker
 * instead holds a global reference to each wrapped object's own class, taken in its constructor
 * and released in Dispose. The invoker forwards no methods.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren.Utility {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.warren.utility']/class[@name='ActivityManager']"
	[global::Android.Runtime.Register ("com/zenteza/warren/utility/ActivityManager", DoNotGenerateAcw=true)]
	public partial class ActivityManager : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/utility/ActivityManager", typeof (ActivityManager));

		/// <summary>
		/// Unlike the invokers, the class reference here is static and comes from the member table,
		/// so every instance resolves against the ActivityManager class itself.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java ActivityManager reference is wrapped; transfer says whether
		/// this wrapper now owns that reference and must release it.
		/// </summary>
		protected ActivityManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.warren.utility']/interface[@name='ActivityManager.LeftApplicationCallback']"
		[global::Android.Runtime.Register ("com/zenteza/warren/utility/ActivityManager$LeftApplicationCallback", "", "Com.Zenteza.Warren.Utility.ActivityManager/ILeftApplicationCallbackInvoker")]
		public partial interface ILeftApplicationCallback : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		}

		[global::Android.Runtime.Register ("com/zenteza/warren/utility/ActivityManager$LeftApplicationCallback", DoNotGenerateAcw=true)]
		internal class ILeftApplicationCallbackInvoker : global::Java.Lang.Object, global::Com.Zenteza.Warren.Utility.ActivityManager.ILeftApplicationCallback {
			/// <summary>
			/// Its peer type is the LeftApplicationCallback interface, the class Validate checks
			/// incoming handles against.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/utility/ActivityManager$LeftApplicationCallback", typeof (ILeftApplicationCallbackInvoker));

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			IntPtr class_ref;

			public static new global::Com.Zenteza.Warren.Utility.ActivityManager.ILeftApplicationCallback? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Utility.ActivityManager.ILeftApplicationCallback> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.zenteza.warren.utility.ActivityManager.LeftApplicationCallback"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Only a non-zero reference is deleted, and the field is then cleared, so repeated
				// disposal stays harmless.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validation runs before the base constructor stores the handle. The object's runtime
			/// class is then held as a global reference until Dispose deletes it and zeroes it.
			/// </summary>
			public ILeftApplicationCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}
		}
	}
}
