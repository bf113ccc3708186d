/*
 * Binds the Java FullAdWidget class to a managed type that exposes only its peer metadata and a
 * constructor wrapping an existing Java reference; it has no constructor that creates a new Java
 * object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren.UI.View {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.warren.ui.view']/class[@name='FullAdWidget']"
	[global::Android.Runtime.Register ("com/zenteza/warren/ui/view/FullAdWidget", DoNotGenerateAcw=true)]
	public class FullAdWidget : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/ui/view/FullAdWidget", typeof (FullAdWidget));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			// Unlike the interface invokers, the threshold class here is the FullAdWidget class
			// from the peer metadata, not each instance's runtime class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected FullAdWidget (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
