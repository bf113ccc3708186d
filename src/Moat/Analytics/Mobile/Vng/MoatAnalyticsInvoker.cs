/*
 * Supplies the concrete type used to wrap Java objects whose declared type is the abstract class
 * above, so that its abstract members can be called from managed code. Each override packs its
 * arguments into a stack-allocated JniArgumentValue array and calls InvokeAbstractVoidMethod. That
 * call finds the Java method by name and signature on the object's actual Java class.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Moat.Analytics.Mobile.Vng {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.moat.analytics.mobile.vng']/class[@name='MoatAnalytics']"
	[global::Android.Runtime.Register ("com/moat/analytics/mobile/vng/MoatAnalytics", DoNotGenerateAcw=true)]
	internal class MoatAnalyticsInvoker : MoatAnalytics {
		public MoatAnalyticsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[Register ("prepareNativeDisplayTracking", "(Ljava/lang/String;)V", "GetPrepareNativeDisplayTracking_Ljava_lang_String_Handler")]
		public override unsafe void PrepareNativeDisplayTracking (string p0)
		{
			// NewString creates a local reference. The finally block deletes it, so it is released
			// even when the Java call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod ("prepareNativeDisplayTracking.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("start", "(Landroid/app/Application;)V", "GetStart_Landroid_app_Application_Handler")]
		public override unsafe void Start (global::Android.App.Application p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null Application is passed to Java as IntPtr.Zero, which is a Java null. The
			// wrapper's own Handle is only borrowed here, so nothing is deleted afterwards.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("start.(Landroid/app/Application;)V", this, __args);
		}

		[Register ("start", "(Lcom/moat/analytics/mobile/vng/MoatOptions;Landroid/app/Application;)V", "GetStart_Lcom_moat_analytics_mobile_vng_MoatOptions_Landroid_app_Application_Handler")]
		public override unsafe void Start (global::Com.Moat.Analytics.Mobile.Vng.MoatOptions p0, global::Android.App.Application p1)
		{
			// The array slots must follow the signature order: options in slot 0, Application in
			// slot 1.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("start.(Lcom/moat/analytics/mobile/vng/MoatOptions;Landroid/app/Application;)V", this, __args);
		}

		/// <summary>
		/// Keyed to the invoker type but to the same Java class name, so method lookups resolve
		/// against the same Java class as the base type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/moat/analytics/mobile/vng/MoatAnalytics", typeof (MoatAnalyticsInvoker));
	}
}
