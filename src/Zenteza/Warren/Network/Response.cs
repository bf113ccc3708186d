/*
 * Managed peer for the Java Response class; it adds no members to the Java.Lang.Object base and
 * wraps an existing Java instance through its protected handle constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren.Network {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.warren.network']/class[@name='Response']"
	[global::Android.Runtime.Register ("com/zenteza/warren/network/Response", DoNotGenerateAcw=true)]
	public class Response : global::Java.Lang.Object {
		/// <summary>
		/// Static type map shared by all Response peers; class_ref and ThresholdClass both read the
		/// Java class from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/network/Response", typeof (Response));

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
		/// Wraps an existing reference; transfer decides whether the peer takes ownership of
		/// javaReference.
		/// </summary>
		protected Response (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
