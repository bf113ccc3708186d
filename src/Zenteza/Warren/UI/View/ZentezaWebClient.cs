/*
 * Wraps a Java WebViewClient subclass that is constructed from an Advertisement and a Placement,
 * and exposes five of its methods as virtual C# methods. Calls from C# go through a shared
 * JniPeerMembers instance, which turns each method's name-and-signature string into a cached
 * method ID and invokes it on this object. For calls from Java, the runtime uses the static
 * handler named in each Register attribute to get a cached delegate. The matching n_ method then
 * finds the managed object, converts the arguments and calls the virtual method, so a C# override
 * runs when Java calls in. String arguments become Java strings on the way out and are released
 * after the call.
 */
using Com.Zenteza.Warren.UI.View;
using Android.Runtime;
using Java.Interop;
using System;
using Java.Lang;
using Android.OS;
using Android.Views;
using Android.Content;
using Android.Graphics;
using Android.Webkit;
using Android.Net;
using Android.Content.Res;
using System.Security.Cryptography.X509Certificates;
using Java.Nio;
using Java.IO;
using Java.Security;
using Javax.Net.Ssl;
using Java.Security.Cert;
using Android.Views.Accessibility;
using Android.Media.Audiofx;
using Android.Views.InputMethods;
using Android.App;
using Com.Zenteza.Warren.Model;
using Com.Zenteza.Warren;

namespace Com.Zenteza.Warren.UI.View {
	/// <summary>
	/// Managed peer of the Java ZentezaWebClient. Its virtual members can be overridden in C#, and
	/// overrides are reached from Java through the n_ callbacks below.
	/// </summary>
	[global::Android.Runtime.Register ("com/zenteza/warren/ui/view/ZentezaWebClient", DoNotGenerateAcw=true)]
	public class ZentezaWebClient : global::Android.Webkit.WebViewClient, global::Com.Zenteza.Warren.UI.View.IWebViewAPI {
		/// <summary>
		/// One JniPeerMembers per type, keyed by the Java class name; every field read, constructor
		/// call and method call below goes through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/zenteza/warren/ui/view/ZentezaWebClient", typeof (ZentezaWebClient));

		/// <summary>
		/// Reads the Java static TAG field on every access rather than caching it. TransferLocalRef
		/// lets GetString release the local reference once the text has been copied.
		/// </summary>
		[global::Android.Runtime.Register ("TAG")]
		public static string Tag {
			get {
				var __v = _members.StaticFields.GetObjectValue ("TAG.Ljava/lang/String;");
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handle of the Java class as held by _members; ThresholdClass returns the same value.
		/// </summary>
		internal static IntPtr class_ref {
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
		/// Used when an existing Java object is wrapped, so no Java constructor runs.
		/// </summary>
		protected ZentezaWebClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Delegate caches for the five Java-callable methods, declared together and filled lazily
		/// by the Get...Handler methods below.
		/// </summary>
		static Delegate cb_notifyPropertiesChange_Z;
		static Delegate cb_setAdVisibility_Z;
		static Delegate cb_setConsentStatus_ZLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_setErrorHandler_Lcom_zenteza_warren_ui_view_WebViewAPI_WebClientErrorHandler_;
		static Delegate cb_setMRAIDDelegate_Lcom_zenteza_warren_ui_view_WebViewAPI_MRAIDDelegate_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zenteza.warren.ui.view']/class[@name='ZentezaWebClient']/constructor[@name='ZentezaWebClient' and count(parameter)=2 and parameter[1][@type='com.zenteza.warren.model.Advertisement'] and parameter[2][@type='com.zenteza.warren.model.Placement']]"
		[Register (".ctor", "(Lcom/zenteza/warren/model/Advertisement;Lcom/zenteza/warren/model/Placement;)V", "")]
		public unsafe ZentezaWebClient (global::Com.Zenteza.Warren.Model.Advertisement advertisement, global::Com.Zenteza.Warren.Model.Placement placement) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object already backs this peer, the constructor returns without creating
			// another.
			if (Handle != IntPtr.Zero)
				return;

			// Both model objects are passed by Java reference; a null argument becomes a zero
			// reference instead of failing on Handle.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((advertisement == null) ? IntPtr.Zero : ((global::Java.Lang.Object) advertisement).Handle);
			__args [1] = new JniArgumentValue ((placement == null) ? IntPtr.Zero : ((global::Java.Lang.Object) placement).Handle);
			// The same signature string must be given to StartCreateInstance and
			// FinishCreateInstance, and SetHandle must run between them.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/zenteza/warren/model/Advertisement;Lcom/zenteza/warren/model/Placement;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/zenteza/warren/model/Advertisement;Lcom/zenteza/warren/model/Placement;)V", this, __args);
		}

		/// <summary>
		/// Found through the connector name in NotifyPropertiesChange's Register attribute, and
		/// built at most once.
		/// </summary>
		static Delegate GetNotifyPropertiesChange_ZHandler ()
		{
			if (cb_notifyPropertiesChange_Z == null)
				cb_notifyPropertiesChange_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_NotifyPropertiesChange_Z);
			return cb_notifyPropertiesChange_Z;
		}

		/// <summary>
		/// skipCmdQueue arrives as a JNI boolean that is already mapped to bool, so only the
		/// receiver needs resolving.
		/// </summary>
		static void n_NotifyPropertiesChange_Z (IntPtr jnienv, IntPtr native__this, bool skipCmdQueue)
		{
			global::Com.Zenteza.Warren.UI.View.ZentezaWebClient __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.View.ZentezaWebClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.NotifyPropertiesChange (skipCmdQueue);
		}

		static Delegate GetSetAdVisibility_ZHandler ()
		{
			if (cb_setAdVisibility_Z == null)
				cb_setAdVisibility_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetAdVisibility_Z);
			return cb_setAdVisibility_Z;
		}

		/// <summary>
		/// Resolves the receiver and forwards the visibility flag unchanged to the virtual
		/// SetAdVisibility.
		/// </summary>
		static void n_SetAdVisibility_Z (IntPtr jnienv, IntPtr native__this, bool isViewable)
		{
			global::Com.Zenteza.Warren.UI.View.ZentezaWebClient __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.View.ZentezaWebClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetAdVisibility (isViewable);
		}

		/// <summary>
		/// The delegate shape matches the JNI signature: JNI environment, receiver, a bool, then
		/// four string references.
		/// </summary>
		static Delegate GetSetConsentStatus_ZLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_setConsentStatus_ZLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_setConsentStatus_ZLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr, IntPtr, IntPtr, IntPtr>) n_SetConsentStatus_ZLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_setConsentStatus_ZLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// All four strings are copied into managed strings before the virtual SetConsentStatus
		/// runs, so an override never handles raw references.
		/// </summary>
		static void n_SetConsentStatus_ZLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, bool collectedConsent, IntPtr native_title, IntPtr native_message, IntPtr native_accept, IntPtr native_deny)
		{
			global::Com.Zenteza.Warren.UI.View.ZentezaWebClient __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.View.ZentezaWebClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string title = JNIEnv.GetString (native_title, JniHandleOwnership.DoNotTransfer);
			string message = JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer);
			string accept = JNIEnv.GetString (native_accept, JniHandleOwnership.DoNotTransfer);
			string deny = JNIEnv.GetString (native_deny, JniHandleOwnership.DoNotTransfer);
			__this.SetConsentStatus (collectedConsent, title, message, accept, deny);
		}

		static Delegate GetSetErrorHandler_Lcom_zenteza_warren_ui_view_WebViewAPI_WebClientErrorHandler_Handler ()
		{
			if (cb_setErrorHandler_Lcom_zenteza_warren_ui_view_WebViewAPI_WebClientErrorHandler_ == null)
				cb_setErrorHandler_Lcom_zenteza_warren_ui_view_WebViewAPI_WebClientErrorHandler_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetErrorHandler_Lcom_zenteza_warren_ui_view_WebViewAPI_WebClientErrorHandler_);
			return cb_setErrorHandler_Lcom_zenteza_warren_ui_view_WebViewAPI_WebClientErrorHandler_;
		}

		/// <summary>
		/// Resolves the error handler to its managed form; a Java handler without a managed peer is
		/// wrapped according to that interface's Register attribute.
		/// </summary>
		static void n_SetErrorHandler_Lcom_zenteza_warren_ui_view_WebViewAPI_WebClientErrorHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorHandler)
		{
			global::Com.Zenteza.Warren.UI.View.ZentezaWebClient __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.View.ZentezaWebClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenteza.Warren.UI.View.IWebViewAPIWebClientErrorHandler errorHandler = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.View.IWebViewAPIWebClientErrorHandler> (native_errorHandler, JniHandleOwnership.DoNotTransfer);
			__this.SetErrorHandler (errorHandler);
		}

		static Delegate GetSetMRAIDDelegate_Lcom_zenteza_warren_ui_view_WebViewAPI_MRAIDDelegate_Handler ()
		{
			if (cb_setMRAIDDelegate_Lcom_zenteza_warren_ui_view_WebViewAPI_MRAIDDelegate_ == null)
				cb_setMRAIDDelegate_Lcom_zenteza_warren_ui_view_WebViewAPI_MRAIDDelegate_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMRAIDDelegate_Lcom_zenteza_warren_ui_view_WebViewAPI_MRAIDDelegate_);
			return cb_setMRAIDDelegate_Lcom_zenteza_warren_ui_view_WebViewAPI_MRAIDDelegate_;
		}

		/// <summary>
		/// Resolves the delegate argument to IWebViewAPIMRAIDDelegate before calling the virtual
		/// setter.
		/// </summary>
		static void n_SetMRAIDDelegate_Lcom_zenteza_warren_ui_view_WebViewAPI_MRAIDDelegate_ (IntPtr jnienv, IntPtr native__this, IntPtr native_MRAIDDelegate)
		{
			global::Com.Zenteza.Warren.UI.View.ZentezaWebClient __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.View.ZentezaWebClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenteza.Warren.UI.View.IWebViewAPIMRAIDDelegate MRAIDDelegate = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.View.IWebViewAPIMRAIDDelegate> (native_MRAIDDelegate, JniHandleOwnership.DoNotTransfer);
			__this.SetMRAIDDelegate (MRAIDDelegate);
		}

		/// <summary>
		/// The third Register argument is the handler name alone, without a type, because the
		/// handler lives in this class.
		/// </summary>
		[global::Android.Runtime.Register ("notifyPropertiesChange", "(Z)V", "GetNotifyPropertiesChange_ZHandler")]
		public virtual unsafe void NotifyPropertiesChange (bool skipCmdQueue)
		{
			const string __id = "notifyPropertiesChange.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (skipCmdQueue);
			// InvokeVirtualVoidMethod chooses between a virtual and a non-virtual Java call
			// depending on whether this object's runtime type is a C# subclass. As a result, an
			// override that calls base reaches the Java implementation instead of looping back
			// into itself.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		[global::Android.Runtime.Register ("setAdVisibility", "(Z)V", "GetSetAdVisibility_ZHandler")]
		public virtual unsafe void SetAdVisibility (bool isViewable)
		{
			const string __id = "setAdVisibility.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The flag is passed as a JNI boolean, matching (Z)V.
			__args [0] = new JniArgumentValue (isViewable);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		[global::Android.Runtime.Register ("setConsentStatus", "(ZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetSetConsentStatus_ZLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void SetConsentStatus (bool collectedConsent, string title, string message, string accept, string deny)
		{
			const string __id = "setConsentStatus.(ZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";
			// All four Java strings are created before the try block, and all four are deleted in
			// finally, whether the Java call returns or throws.
			IntPtr native_title = JNIEnv.NewString (title);
			IntPtr native_message = JNIEnv.NewString (message);
			IntPtr native_accept = JNIEnv.NewString (accept);
			IntPtr native_deny = JNIEnv.NewString (deny);
			try {
				// Slot order follows the signature: the consent flag first, then title, message,
				// accept and deny.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (collectedConsent);
				__args [1] = new JniArgumentValue (native_title);
				__args [2] = new JniArgumentValue (native_message);
				__args [3] = new JniArgumentValue (native_accept);
				__args [4] = new JniArgumentValue (native_deny);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_title);
				JNIEnv.DeleteLocalRef (native_message);
				JNIEnv.DeleteLocalRef (native_accept);
				JNIEnv.DeleteLocalRef (native_deny);
			}
		}

		[global::Android.Runtime.Register ("setErrorHandler", "(Lcom/zenteza/warren/ui/view/WebViewAPI$WebClientErrorHandler;)V", "GetSetErrorHandler_Lcom_zenteza_warren_ui_view_WebViewAPI_WebClientErrorHandler_Handler")]
		public virtual unsafe void SetErrorHandler (global::Com.Zenteza.Warren.UI.View.IWebViewAPIWebClientErrorHandler errorHandler)
		{
			const string __id = "setErrorHandler.(Lcom/zenteza/warren/ui/view/WebViewAPI$WebClientErrorHandler;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null handler becomes a zero reference. Any other value must be a Java.Lang.Object
			// so its Handle can be read; otherwise the cast throws InvalidCastException.
			__args [0] = new JniArgumentValue ((errorHandler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) errorHandler).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		[global::Android.Runtime.Register ("setMRAIDDelegate", "(Lcom/zenteza/warren/ui/view/WebViewAPI$MRAIDDelegate;)V", "GetSetMRAIDDelegate_Lcom_zenteza_warren_ui_view_WebViewAPI_MRAIDDelegate_Handler")]
		public virtual unsafe void SetMRAIDDelegate (global::Com.Zenteza.Warren.UI.View.IWebViewAPIMRAIDDelegate MRAIDDelegate)
		{
			const string __id = "setMRAIDDelegate.(Lcom/zenteza/warren/ui/view/WebViewAPI$MRAIDDelegate;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Same conversion as SetErrorHandler: a null delegate becomes a zero reference, and
			// anything else must cast to Java.Lang.Object.
			__args [0] = new JniArgumentValue ((MRAIDDelegate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) MRAIDDelegate).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

	}
}
