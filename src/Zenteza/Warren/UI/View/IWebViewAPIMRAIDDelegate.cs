/*
 * Exposes the Java WebViewAPI$MRAIDDelegate interface to C# and supplies an invoker that wraps a
 * Java object implementing it. When a Java reference arrives typed as this interface, the
 * invoker's constructor checks that the object is an instance of the interface. It then keeps a
 * global reference to the object's own runtime class, and Dispose releases that reference. The
 * invoker forwards no methods.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren.UI.View {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.warren.ui.view']/interface[@name='WebViewAPI.MRAIDDelegate']"
	[global::Android.Runtime.Register ("com/zenteza/warren/ui/view/WebViewAPI$MRAIDDelegate", "", "Com.Zenteza.Warren.UI.View.IWebViewAPIMRAIDDelegateInvoker")]
	public partial interface IWebViewAPIMRAIDDelegate : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}

	[global::Android.Runtime.Register ("com/zenteza/warren/ui/view/WebViewAPI$MRAIDDelegate", DoNotGenerateAcw=true)]
	internal class IWebViewAPIMRAIDDelegateInvoker : global::Java.Lang.Object, global::Com.Zenteza.Warren.UI.View.IWebViewAPIMRAIDDelegate {
		/// <summary>
		/// Shared by all invokers of this type. Its peer type resolves to the interface class,
		/// which Validate tests against, not to the per-object class held in class_ref.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/ui/view/WebViewAPI$MRAIDDelegate", typeof (IWebViewAPIMRAIDDelegateInvoker));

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

		public static new global::Com.Zenteza.Warren.UI.View.IWebViewAPIMRAIDDelegate? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.View.IWebViewAPIMRAIDDelegate> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so a handle of the wrong Java type throws
		/// InvalidCastException before any peer is set up.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.zenteza.warren.ui.view.WebViewAPI.MRAIDDelegate"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IWebViewAPIMRAIDDelegateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that lapses with the current JNI frame, so
			// it is promoted to a global one and the local copy is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}
