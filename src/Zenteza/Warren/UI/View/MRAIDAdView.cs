/*
 * Wraps the Java MRAIDAdView class for .NET using the same two-way scheme as the local-ad view.
 * Public members marshal their arguments and call the Java method through _members. The static n_
 * methods, whose delegates are cached lazily by the Get…Handler methods, route Java calls back to
 * the managed object. The class implements the web-ad contract view: it takes an
 * IWebAdContractWebAdPresenter, switches its own visibility with a boolean, opens a URL and
 * updates its window.
 */
using System;
using Android.Runtime;
using Com.Zenteza.Warren.UI.Contract;
using Com.Zenteza.Warren.UI.Presenter;
using Java.Interop;
using Java.IO;
using Android.Content;

namespace Com.Zenteza.Warren.UI.View {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.warren.ui.view']/class[@name='MRAIDAdView']"
	[global::Android.Runtime.Register ("com/zenteza/warren/ui/view/MRAIDAdView", DoNotGenerateAcw=true)]
	public class MRAIDAdView : global::Com.Zenteza.Warren.UI.View.BaseAdView, global::Com.Zenteza.Warren.UI.Contract.IWebAdContractWebAdView {
		/// <summary>
		/// The Java class handle for MRAIDAdView, taken from _members. ThresholdClass returns it,
		/// so calls made through this binding are measured against this class and not against
		/// BaseAdView.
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
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists. transfer decides whether
		/// this peer takes over the given reference.
		/// </summary>
		protected MRAIDAdView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Lcom/zenteza/warren/ui/view/FullAdWidget;Lcom/zenteza/warren/ui/OrientationDelegate;Lcom/zenteza/warren/ui/CloseDelegate;)V", "")]
		public unsafe MRAIDAdView (global::Android.Content.Context context, global::Com.Zenteza.Warren.UI.View.FullAdWidget view, global::Com.Zenteza.Warren.UI.IOrientationDelegate orientationDelegate, global::Com.Zenteza.Warren.UI.ICloseDelegate closeDelegate)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips Java allocation when a handle is already attached, so one managed object never
			// gets two Java instances.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/content/Context;Lcom/zenteza/warren/ui/view/FullAdWidget;Lcom/zenteza/warren/ui/OrientationDelegate;Lcom/zenteza/warren/ui/CloseDelegate;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			__args [2] = new JniArgumentValue ((orientationDelegate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) orientationDelegate).Handle);
			__args [3] = new JniArgumentValue ((closeDelegate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) closeDelegate).Handle);
			// Passing GetType() lets a .NET subclass have its own Java type allocated.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			// Ownership is taken before the constructor call, so Java callbacks during
			// construction resolve to this object.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		/// <summary>
		/// Lazily created callback delegates shared by all instances. Each stays null until the
		/// runtime first asks for its handler.
		/// </summary>
		static Delegate cb_setPresenter_Lcom_zenteza_warren_ui_contract_WebAdContract_WebAdPresenter_;

		static Delegate cb_setVisibility_Z;

		static Delegate cb_showWebsite_Ljava_lang_String_;

		static Delegate cb_updateWindow;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.ui.view']/class[@name='MRAIDAdView']/method[@name='setPresenter' and count(parameter)=1 and parameter[1][@type='com.zenteza.warren.ui.contract.WebAdContract.WebAdPresenter']]"
		[Register ("setPresenter", "(Lcom/zenteza/warren/ui/contract/WebAdContract$WebAdPresenter;)V", "GetSetPresenter_Lcom_zenteza_warren_ui_contract_WebAdContract_WebAdPresenter_Handler")]
		public virtual unsafe void SetPresenter (global::Com.Zenteza.Warren.UI.Contract.IWebAdContractWebAdPresenter presenter)
		{
			// The $ in the signature marks WebAdPresenter as a nested type of WebAdContract on the
			// Java side.
			const string __id = "setPresenter.(Lcom/zenteza/warren/ui/contract/WebAdContract$WebAdPresenter;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((presenter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) presenter).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// The connector named in SetPresenter's Register attribute. It builds the delegate on the
		/// first call and returns the cached one on later calls.
		/// </summary>
		static Delegate GetSetPresenter_Lcom_zenteza_warren_ui_contract_WebAdContract_WebAdPresenter_Handler ()
		{
			if (cb_setPresenter_Lcom_zenteza_warren_ui_contract_WebAdContract_WebAdPresenter_ == null) {
				cb_setPresenter_Lcom_zenteza_warren_ui_contract_WebAdContract_WebAdPresenter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPresenter_Lcom_zenteza_warren_ui_contract_WebAdContract_WebAdPresenter_);
			}
			return cb_setPresenter_Lcom_zenteza_warren_ui_contract_WebAdContract_WebAdPresenter_;
		}

		static void n_SetPresenter_Lcom_zenteza_warren_ui_contract_WebAdContract_WebAdPresenter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_presenter)
		{
			global::Com.Zenteza.Warren.UI.View.MRAIDAdView __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.View.MRAIDAdView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The presenter is wrapped through the interface type. A zero handle gives null, which
			// is passed to SetPresenter as it is.
			global::Com.Zenteza.Warren.UI.Contract.IWebAdContractWebAdPresenter p0 = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Contract.IWebAdContractWebAdPresenter> (native_presenter, JniHandleOwnership.DoNotTransfer);
			__this.SetPresenter (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.ui.view']/class[@name='MRAIDAdView']/method[@name='setVisibility' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setVisibility", "(Z)V", "GetSetVisibility_ZHandler")]
		public virtual unsafe void SetVisibility (bool isVisible)
		{
			// (Z)V takes one boolean and returns nothing. The flag is forwarded to Java without
			// change.
			const string __id = "setVisibility.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (isVisible);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate GetSetVisibility_ZHandler ()
		{
			if (cb_setVisibility_Z == null) {
				cb_setVisibility_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetVisibility_Z);
			}
			return cb_setVisibility_Z;
		}

		static void n_SetVisibility_Z (IntPtr jnienv, IntPtr native__this, bool isVisible)
		{
			global::Com.Zenteza.Warren.UI.View.MRAIDAdView __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.View.MRAIDAdView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetVisibility (isVisible);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.ui.view']/class[@name='MRAIDAdView']/method[@name='showWebsite' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("showWebsite", "(Ljava/lang/String;)V", "GetShowWebsite_Ljava_lang_String_Handler")]
		public override unsafe void ShowWebsite (string url)
		{
			const string __id = "showWebsite.(Ljava/lang/String;)V";
			// Creates a local Java string reference that this method owns and must release.
			IntPtr native_url = JNIEnv.NewString (url);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_url);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Released in finally, so an exception thrown by Java does not leave the local
				// reference allocated.
				JNIEnv.DeleteLocalRef (native_url);
			}
		}

		static Delegate GetShowWebsite_Ljava_lang_String_Handler ()
		{
			if (cb_showWebsite_Ljava_lang_String_ == null) {
				cb_showWebsite_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ShowWebsite_Ljava_lang_String_);
			}
			return cb_showWebsite_Ljava_lang_String_;
		}

		static void n_ShowWebsite_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url)
		{
			global::Com.Zenteza.Warren.UI.View.MRAIDAdView __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.View.MRAIDAdView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java URL into a .NET string without taking over the caller's reference.
			string p0 = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			__this.ShowWebsite (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.ui.view']/class[@name='MRAIDAdView']/method[@name='updateWindow' and count(parameter)=0]"
		[Register ("updateWindow", "()V", "GetUpdateWindowHandler")]
		public virtual unsafe void UpdateWindow ()
		{
			// Takes no parameters and returns void, so no argument array is built.
			const string __id = "updateWindow.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate GetUpdateWindowHandler ()
		{
			if (cb_updateWindow == null) {
				// The wrapper turns a managed exception in n_UpdateWindow into a Java exception
				// instead of letting it cross into native code.
				cb_updateWindow = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UpdateWindow);
			}
			return cb_updateWindow;
		}

		static void n_UpdateWindow (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.UI.View.MRAIDAdView __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.View.MRAIDAdView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UpdateWindow ();
		}

		/// <summary>
		/// Ties this type to its Java class name. The __id keys in this class look up their method
		/// IDs in this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/ui/view/MRAIDAdView", typeof (MRAIDAdView));
	}
}
