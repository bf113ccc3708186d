/*
 * Wraps the Java enum com/moat/analytics/mobile/vng/MoatAdEventType as a sealed managed peer that
 * exposes no constants or methods; each override below reads the class handle or managed type from
 * the static _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Moat.Analytics.Mobile.Vng {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.moat.analytics.mobile.vng']/class[@name='MoatAdEventType']"
	[global::Android.Runtime.Register ("com/moat/analytics/mobile/vng/MoatAdEventType", DoNotGenerateAcw=true)]
	public sealed class MoatAdEventType : global::Java.Lang.Enum {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/moat/analytics/mobile/vng/MoatAdEventType", typeof (MoatAdEventType));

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
		/// Internal, so only code in this assembly can wrap an existing Java reference as this
		/// type; no constructor here creates a Java value.
		/// </summary>
		internal MoatAdEventType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
