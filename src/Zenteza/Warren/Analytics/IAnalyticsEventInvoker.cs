/*
 * Wraps a Java object known only as an AnalyticsEvent, an interface with no methods. Construction
 * checks the Java type and keeps a global reference to the object's runtime class. Dispose
 * releases that reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren.Analytics {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.warren.analytics']/interface[@name='AnalyticsEvent']"
	[global::Android.Runtime.Register ("com/zenteza/warren/analytics/AnalyticsEvent", DoNotGenerateAcw=true)]
	internal class IAnalyticsEventInvoker : global::Java.Lang.Object, IAnalyticsEvent {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/analytics/AnalyticsEvent", typeof (IAnalyticsEventInvoker));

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

		public static new IAnalyticsEvent? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IAnalyticsEvent> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Called before the base constructor receives the handle, so a mismatched object
			// throws InvalidCastException and is never wrapped.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.zenteza.warren.analytics.AnalyticsEvent"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Clearing the field makes repeated Dispose calls skip the delete.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAnalyticsEventInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class reference is made global because class_ref is read for as long as the
			// wrapper lives, long after this call's local frame ends.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

	}
}
