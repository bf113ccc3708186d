/*
 * Represents a Java exception class in managed code as a subclass of Java.Lang.Exception. Its only
 * constructor is protected and wraps an existing Java reference with the given ownership. The
 * overridden members hand the runtime the shared peer table and the class handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren.Error {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.warren.error']/class[@name='ZentezaException']"
	[global::Android.Runtime.Register ("com/zenteza/warren/error/ZentezaException", DoNotGenerateAcw=true)]
	public class ZentezaException : global::Java.Lang.Exception {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/error/ZentezaException", typeof (ZentezaException));

		/// <summary>
		/// Class handle read from the shared peer table; it is the same value that ThresholdClass
		/// returns.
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

		protected ZentezaException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
