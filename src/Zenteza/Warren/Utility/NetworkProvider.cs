/*
 * Exposes the Java class com.zenteza.warren.utility.NetworkProvider to managed code as a peer type
 * with no members of its own. Its class handle and managed type both come from the static _members
 * table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren.Utility {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.warren.utility']/class[@name='NetworkProvider']"
	[global::Android.Runtime.Register ("com/zenteza/warren/utility/NetworkProvider", DoNotGenerateAcw=true)]
	public class NetworkProvider : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/utility/NetworkProvider", typeof (NetworkProvider));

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
		/// Wraps an existing Java reference, and transfer says whether this peer takes over the
		/// caller's local or global reference or leaves it alone.
		/// </summary>
		protected NetworkProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
