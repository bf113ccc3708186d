/*
 * Gives the Java class com/moat/analytics/mobile/vng/MoatOptions a managed peer that binds no
 * fields or methods; the class handle, threshold class and threshold type all come from one static
 * _members table, so they always agree with the registered JNI name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Moat.Analytics.Mobile.Vng {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.moat.analytics.mobile.vng']/class[@name='MoatOptions']"
	[global::Android.Runtime.Register ("com/moat/analytics/mobile/vng/MoatOptions", DoNotGenerateAcw=true)]
	public class MoatOptions : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/moat/analytics/mobile/vng/MoatOptions", typeof (MoatOptions));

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
		/// Only wraps a reference that already exists on the Java side; no constructor here creates
		/// a new Java instance.
		/// </summary>
		protected MoatOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
