/*
 * Gives managed code a concrete type for Java factory objects, so that each abstract create method
 * can be called. String and map arguments are turned into temporary local references and deleted
 * in finally blocks. View arguments pass their existing handles. Every returned reference is
 * handed to GetObject with TransferLocalRef, so the wrapper owns it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Moat.Analytics.Mobile.Vng {
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.moat.analytics.mobile.vng']/class[@name='MoatFactory']"
	[global::Android.Runtime.Register ("com/moat/analytics/mobile/vng/MoatFactory", DoNotGenerateAcw=true)]
	internal class MoatFactoryInvoker : MoatFactory {
		public MoatFactoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[Register ("createNativeDisplayTracker", "(Landroid/view/View;Ljava/util/Map;)Lcom/moat/analytics/mobile/vng/NativeDisplayTracker;", "GetCreateNativeDisplayTracker_Landroid_view_View_Ljava_util_Map_Handler")]
		public override unsafe global::Com.Moat.Analytics.Mobile.Vng.INativeDisplayTracker CreateNativeDisplayTracker (global::Android.Views.View p0, global::System.Collections.Generic.IDictionary<string, string> p1)
		{
			// The dictionary is turned into a Java Map local reference before the argument array
			// is filled. It has to stay alive until the call returns, and is deleted in the
			// finally block.
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p1);
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null view becomes IntPtr.Zero, which Java sees as null. The view's own handle is
			// borrowed and not deleted.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (native_p1);
			try {
				// Finds createNativeDisplayTracker by name and signature on the object's real Java
				// class.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("createNativeDisplayTracker.(Landroid/view/View;Ljava/util/Map;)Lcom/moat/analytics/mobile/vng/NativeDisplayTracker;", this, __args);
				// TransferLocalRef gives the returned reference to the wrapper, so the finally
				// block below deletes only the map argument.
				return global::Java.Lang.Object.GetObject<global::Com.Moat.Analytics.Mobile.Vng.INativeDisplayTracker> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		[Register ("createNativeVideoTracker", "(Ljava/lang/String;)Lcom/moat/analytics/mobile/vng/NativeVideoTracker;", "GetCreateNativeVideoTracker_Ljava_lang_String_Handler")]
		public override unsafe global::Com.Moat.Analytics.Mobile.Vng.INativeVideoTracker CreateNativeVideoTracker (string p0)
		{
			// The string argument becomes a local reference that is released in finally, whether
			// the call returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("createNativeVideoTracker.(Ljava/lang/String;)Lcom/moat/analytics/mobile/vng/NativeVideoTracker;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Moat.Analytics.Mobile.Vng.INativeVideoTracker> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("createWebAdTracker", "(Landroid/view/ViewGroup;)Lcom/moat/analytics/mobile/vng/WebAdTracker;", "GetCreateWebAdTracker_Landroid_view_ViewGroup_Handler")]
		public override unsafe global::Com.Moat.Analytics.Mobile.Vng.IWebAdTracker CreateWebAdTracker (global::Android.Views.ViewGroup p0)
		{
			// Only an existing view handle is passed, so no temporary reference is created and no
			// finally block is needed.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("createWebAdTracker.(Landroid/view/ViewGroup;)Lcom/moat/analytics/mobile/vng/WebAdTracker;", this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Moat.Analytics.Mobile.Vng.IWebAdTracker> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("createWebAdTracker", "(Landroid/webkit/WebView;)Lcom/moat/analytics/mobile/vng/WebAdTracker;", "GetCreateWebAdTracker_Landroid_webkit_WebView_Handler")]
		public override unsafe global::Com.Moat.Analytics.Mobile.Vng.IWebAdTracker CreateWebAdTracker (global::Android.Webkit.WebView p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The result is wrapped as IWebAdTracker, and its local reference passes to the
			// wrapper.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("createWebAdTracker.(Landroid/webkit/WebView;)Lcom/moat/analytics/mobile/vng/WebAdTracker;", this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Moat.Analytics.Mobile.Vng.IWebAdTracker> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Keyed to the invoker type, but it names the same Java class as the factory.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/moat/analytics/mobile/vng/MoatFactory", typeof (MoatFactoryInvoker));
	}
}
