/*
 * Managed peer for the Java class com/zenteza/warren/model/Advertisement, with no members of its
 * own. Instances come only from an existing Java handle through the protected constructor. Unlike
 * the interface wrappers, class_ref here is static and comes from the shared peer metadata, not
 * from each instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren.Model {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.warren.model']/class[@name='Advertisement']"
	[global::Android.Runtime.Register ("com/zenteza/warren/model/Advertisement", DoNotGenerateAcw=true)]
	public class Advertisement : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/model/Advertisement", typeof (Advertisement));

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
		/// Passes the handle and its ownership mode straight to Java.Lang.Object.
		/// </summary>
		protected Advertisement (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
