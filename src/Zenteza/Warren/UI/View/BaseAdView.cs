/*
 * Exposes a Java ad-view base class to C# as a managed peer, so C# code can call its Java methods
 * and C# subclasses can override them. Each Java method has a public virtual member that calls
 * into Java through the shared static `_members` table. Each also has a static `n_` callback and a
 * lazily cached delegate, so Java can call back into a C# override. Java fields are read and
 * written through the same table, and every temporary local reference is released before the
 * accessor returns. The nested invoker subclass wraps Java objects whose runtime class has no
 * managed counterpart, and it forwards the abstract `ShowWebsite` straight to Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren.UI.View
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.warren.ui.view']/class[@name='BaseAdView']"
	[global::Android.Runtime.Register ("com/zenteza/warren/ui/view/BaseAdView", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new global::System.String[]{"T extends com.zenteza.warren.ui.contract.AdContract.AdvertisementPresenter"})]
	public abstract partial class BaseAdView : global::Java.Lang.Object, global::Com.Zenteza.Warren.UI.Contract.IAdContractAdView {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.ui.view']/class[@name='BaseAdView']/method[@name='showWebsite' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("showWebsite", "(Ljava/lang/String;)V", "GetShowWebsite_Ljava_lang_String_Handler")]
		public abstract void ShowWebsite (string? p0);

		// Passes the presenter's Java handle to the Java `setPresenter` method, whose signature
		// expects an object of the presenter interface type. This member is neither virtual nor
		// registered with a callback, so Java calls to `setPresenter` always run the Java
		// implementation and never reach C#.
		public unsafe void SetPresenter (global::Java.Lang.Object p0)
		{
			// The argument block is stack-allocated, so it lives only for this call and needs no
			// cleanup.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setPresenter.(Lcom/zenteza/warren/ui/contract/AdContract$AdvertisementPresenter;)V", this, __args);
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.warren.ui.view']/class[@name='BaseAdView']/field[@name='TAG']"
		[Register ("TAG")]
		protected string? Tag {
			// `GetObjectValue` returns a fresh local reference to the Java string.
			// `TransferLocalRef` lets `GetString` copy it into a managed string and then delete
			// that reference, so repeated reads do not use up the local reference table.
			get {
				const string __id = "TAG.Ljava/lang/String;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// The managed string is copied into a new Java string and stored in the Java field.
			// The local reference is then deleted in `finally`, even if the store throws, because
			// the field keeps its own reference to the string.
			set {
				const string __id = "TAG.Ljava/lang/String;";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.warren.ui.view']/class[@name='BaseAdView']/field[@name='context']"
		[Register ("context")]
		protected global::Android.Content.Context? Context {
			// Reads the Java `context` field and returns the managed wrapper for it.
			// `TransferLocalRef` hands the local reference from the field read over to that
			// wrapper.
			get {
				const string __id = "context.Landroid/content/Context;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// `ToLocalJniHandle` makes a new local reference to the value's Java object. The field
			// keeps its own reference once it is set, so the local one is always deleted
			// afterwards.
			set {
				const string __id = "context.Landroid/content/Context;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.warren.ui.view']/class[@name='BaseAdView']/field[@name='currentDialog']"
		[Register ("currentDialog")]
		protected global::Android.App.Dialog? CurrentDialog {
			// Reads the Java `currentDialog` field the same way as `Context`, returning the
			// wrapped dialog or null when the field is empty.
			get {
				const string __id = "currentDialog.Landroid/app/Dialog;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Android.App.Dialog> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Stores the dialog's Java object in the field, then frees the temporary local
			// reference in `finally`.
			set {
				const string __id = "currentDialog.Landroid/app/Dialog;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.warren.ui.view']/class[@name='BaseAdView']/field[@name='handler']"
		[Register ("handler")]
		protected global::Android.OS.Handler? Handler {
			// Reads the Java `handler` field and wraps it as a managed `Handler`, taking over the
			// local reference.
			get {
				const string __id = "handler.Landroid/os/Handler;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Android.OS.Handler> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Writes the `handler` field, using the same create, store and delete-local-reference
			// sequence as the other object setters.
			set {
				const string __id = "handler.Landroid/os/Handler;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.warren.ui.view']/class[@name='BaseAdView']/field[@name='view']"
		[Register ("view")]
		protected global::Com.Zenteza.Warren.UI.View.FullAdWidget? View {
			// Reads the Java `view` field as the managed `FullAdWidget` wrapper. This is the
			// widget the constructor receives, unless a subclass has replaced it since.
			get {
				const string __id = "view.Lcom/zenteza/warren/ui/view/FullAdWidget;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.View.FullAdWidget> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Replaces the `view` field. The local reference is released whether or not `SetValue`
			// succeeds.
			set {
				const string __id = "view.Lcom/zenteza/warren/ui/view/FullAdWidget;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Hides the inherited `class_ref` so that code naming this type gets the JNI class handle
		// of the ad-view class that `_members` resolved.
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Points every base-class JNI lookup at this type's member table, so method and field IDs
		// resolve against the ad-view class.
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// Gives the base object the ad-view class handle, which it uses as the Java class that
		// this managed type corresponds to.
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		// Reports the managed type that `_members` was built for. A subclass whose runtime type
		// differs from it is treated as a derived managed type.
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Wraps an existing Java object instead of creating one. `transfer` says whether the
		// wrapper takes over the passed reference or must copy it.
		protected BaseAdView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Landroid/content/Context;Lcom/zenteza/warren/ui/view/FullAdWidget;Lcom/zenteza/warren/ui/OrientationDelegate;Lcom/zenteza/warren/ui/CloseDelegate;)V", "")]
		public unsafe BaseAdView (global::Android.Content.Context? context, global::Com.Zenteza.Warren.UI.View.FullAdWidget? view, global::Com.Zenteza.Warren.UI.IOrientationDelegate? orientationDelegate, global::Com.Zenteza.Warren.UI.ICloseDelegate? closeDelegate) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI constructor signature, in the order context, widget, orientation delegate, close
			// delegate. The arguments filled in below must match this order.
			const string __id = "(Landroid/content/Context;Lcom/zenteza/warren/ui/view/FullAdWidget;Lcom/zenteza/warren/ui/OrientationDelegate;Lcom/zenteza/warren/ui/CloseDelegate;)V";

			// If a handle is already attached, the Java object already exists, for example when
			// construction began on the Java side. Returning early here stops a second Java object
			// from being created for the same peer.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Each argument that is null is passed as a zero handle, which Java receives as
				// null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [2] = new JniArgumentValue ((orientationDelegate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) orientationDelegate).Handle);
				__args [3] = new JniArgumentValue ((closeDelegate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) closeDelegate).Handle);
				// Passes the runtime type, not `BaseAdView`, so a C# subclass gets a Java object
				// of its own matching class rather than the base class.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// Binds the new Java object to this managed instance before `FinishCreateInstance`
				// runs. That order matters, because the peer must already be known when the
				// creation step completes.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
			}
		}

		// Caches the delegate that Java uses to call `getDialogDismissListener` on a C# subclass.
		// It is built on the first request and reused after that.
		static Delegate? cb_getDialogDismissListener;
#pragma warning disable 0169
		// The runtime asks for this handler by the name given in the property's `Register`
		// attribute when it registers native methods for a managed subclass.
		// `JNINativeWrapper.CreateDelegate` wraps the callback so that managed exceptions are
		// passed back across the JNI boundary.
		static Delegate GetGetDialogDismissListenerHandler ()
		{
			if (cb_getDialogDismissListener == null)
				cb_getDialogDismissListener = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDialogDismissListener);
			return cb_getDialogDismissListener;
		}

		// Entry point when Java calls `getDialogDismissListener` on a managed subclass.
		// `DoNotTransfer` is used because Java still owns `native__this`.
		static IntPtr n_GetDialogDismissListener (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.UI.View.BaseAdView __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.View.BaseAdView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the possibly overridden managed property and returns a new local reference to
			// it, which the Java caller then owns.
			return JNIEnv.ToLocalJniHandle (__this.DialogDismissListener);
		}
#pragma warning restore 0169

		// A subclass may override this to supply its own listener. When it is not overridden, the
		// getter calls the Java method.
		protected virtual unsafe global::Android.Content.IDialogInterfaceOnDismissListener DialogDismissListener {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.ui.view']/class[@name='BaseAdView']/method[@name='getDialogDismissListener' and count(parameter)=0]"
			[Register ("getDialogDismissListener", "()Landroid/content/DialogInterface$OnDismissListener;", "GetGetDialogDismissListenerHandler")]
			get
			{
				const string __id = "getDialogDismissListener.()Landroid/content/DialogInterface$OnDismissListener;";
				try {
					// `InvokeVirtualObjectMethod` dispatches virtually only when the runtime type
					// is exactly the type `_members` was built for. Otherwise it calls the Java
					// method non-virtually, so an override that calls `base` reaches Java instead
					// of looping back into C#.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Content.IDialogInterfaceOnDismissListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Cached callback delegate for `hasWebView`, created on first use.
		static Delegate? cb_hasWebView;
#pragma warning disable 0169
		// Handler named by the `hasWebView` registration. It returns the same delegate instance on
		// every call after the first.
		static Delegate GetHasWebViewHandler ()
		{
			if (cb_hasWebView == null)
				cb_hasWebView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasWebView);
			return cb_hasWebView;
		}

		// Java-to-C# bridge for `hasWebView`. It resolves the managed peer without taking over the
		// reference and returns the managed property's value.
		static bool n_HasWebView (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.UI.View.BaseAdView __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.View.BaseAdView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasWebView;
		}
#pragma warning restore 0169

		// Whether a web view is present, as the Java `hasWebView` method reports it.
		public virtual unsafe bool HasWebView {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.ui.view']/class[@name='BaseAdView']/method[@name='hasWebView' and count(parameter)=0]"
			[Register ("hasWebView", "()Z", "GetHasWebViewHandler")]
			get
			{
				const string __id = "hasWebView.()Z";
				try {
					// A JNI boolean maps directly to `bool`, so no reference needs to be released.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Cached delegate for the `isDialogVisible` callback.
		static Delegate? cb_isDialogVisible;
#pragma warning disable 0169
		// Creates the `isDialogVisible` delegate once and reuses it afterwards.
		static Delegate GetIsDialogVisibleHandler ()
		{
			if (cb_isDialogVisible == null)
				cb_isDialogVisible = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDialogVisible);
			return cb_isDialogVisible;
		}

		// Called from Java, this evaluates the possibly overridden `IsDialogVisible` on the
		// managed peer.
		static bool n_IsDialogVisible (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.UI.View.BaseAdView __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.View.BaseAdView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsDialogVisible;
		}
#pragma warning restore 0169

		// Reflects the Java `isDialogVisible` result unless a subclass overrides it.
		public virtual unsafe bool IsDialogVisible {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.ui.view']/class[@name='BaseAdView']/method[@name='isDialogVisible' and count(parameter)=0]"
			[Register ("isDialogVisible", "()Z", "GetIsDialogVisibleHandler")]
			get
			{
				// The signature `()Z` means no arguments and a boolean result, so `null` is passed
				// as the argument block.
				const string __id = "isDialogVisible.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Cached delegate for the `getWebsiteUrl` callback.
		static Delegate? cb_getWebsiteUrl;
#pragma warning disable 0169
		// Creates the `getWebsiteUrl` delegate on the first request and returns the cached one
		// after that.
		static Delegate GetGetWebsiteUrlHandler ()
		{
			if (cb_getWebsiteUrl == null)
				cb_getWebsiteUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetWebsiteUrl);
			return cb_getWebsiteUrl;
		}

		// Returns the managed URL to Java as a new local Java string. `NewString` allocates it,
		// and Java owns the returned reference.
		static IntPtr n_GetWebsiteUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.UI.View.BaseAdView __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.View.BaseAdView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.WebsiteUrl);
		}
#pragma warning restore 0169

		// URL string from Java `getWebsiteUrl`, or null when Java returns null.
		public virtual unsafe string? WebsiteUrl {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.ui.view']/class[@name='BaseAdView']/method[@name='getWebsiteUrl' and count(parameter)=0]"
			[Register ("getWebsiteUrl", "()Ljava/lang/String;", "GetGetWebsiteUrlHandler")]
			get
			{
				const string __id = "getWebsiteUrl.()Ljava/lang/String;";
				try {
					// The returned local reference is consumed by `GetString` under
					// `TransferLocalRef`, so nothing is left to free here.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Cached delegate for the `close` callback.
		static Delegate? cb_close;
#pragma warning disable 0169
		// Creates the `close` delegate once and reuses it afterwards.
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		// Lets Java's `close` call land in a C# override of `Close`.
		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.UI.View.BaseAdView __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.View.BaseAdView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Close ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.ui.view']/class[@name='BaseAdView']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()V", "GetCloseHandler")]
		public virtual unsafe void Close ()
		{
			// `close` takes no arguments and returns nothing. A C# override that calls
			// `base.Close()` reaches the Java implementation non-virtually.
			const string __id = "close.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Cached delegate for the `destroyAdView` callback.
		static Delegate? cb_destroyAdView;
#pragma warning disable 0169
		// Creates the `destroyAdView` delegate on first use.
		static Delegate GetDestroyAdViewHandler ()
		{
			if (cb_destroyAdView == null)
				cb_destroyAdView = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DestroyAdView);
			return cb_destroyAdView;
		}

		// Forwards Java's `destroyAdView` to the managed virtual, so subclass teardown code runs.
		static void n_DestroyAdView (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.UI.View.BaseAdView __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.View.BaseAdView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DestroyAdView ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.ui.view']/class[@name='BaseAdView']/method[@name='destroyAdView' and count(parameter)=0]"
		[Register ("destroyAdView", "()V", "GetDestroyAdViewHandler")]
		public virtual unsafe void DestroyAdView ()
		{
			// Calls the Java `destroyAdView` implementation, dispatched the same way as the other
			// virtual calls.
			const string __id = "destroyAdView.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Cached delegate for the two-argument `open` callback. Its name encodes the Java
		// parameter types.
		static Delegate? cb_open_Ljava_lang_String_Lcom_zenteza_warren_utility_ActivityManager_LeftApplicationCallback_;
#pragma warning disable 0169
		// Creates the `open` delegate once. The name of this method must match the third string in
		// `Open`'s `Register` attribute.
		static Delegate GetOpen_Ljava_lang_String_Lcom_zenteza_warren_utility_ActivityManager_LeftApplicationCallback_Handler ()
		{
			if (cb_open_Ljava_lang_String_Lcom_zenteza_warren_utility_ActivityManager_LeftApplicationCallback_ == null)
				cb_open_Ljava_lang_String_Lcom_zenteza_warren_utility_ActivityManager_LeftApplicationCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Open_Ljava_lang_String_Lcom_zenteza_warren_utility_ActivityManager_LeftApplicationCallback_);
			return cb_open_Ljava_lang_String_Lcom_zenteza_warren_utility_ActivityManager_LeftApplicationCallback_;
		}

		// Converts both Java arguments without taking ownership, since Java still holds them. A
		// null URL or null callback reaches the managed `Open` as null.
		static void n_Open_Ljava_lang_String_Lcom_zenteza_warren_utility_ActivityManager_LeftApplicationCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url, IntPtr native_leftApplicationCallback)
		{
			global::Com.Zenteza.Warren.UI.View.BaseAdView __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.View.BaseAdView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenteza.Warren.Utility.ActivityManager.ILeftApplicationCallback? leftApplicationCallback = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Utility.ActivityManager.ILeftApplicationCallback> (native_leftApplicationCallback, JniHandleOwnership.DoNotTransfer);
			__this.Open (url, leftApplicationCallback);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.ui.view']/class[@name='BaseAdView']/method[@name='open' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.zenteza.warren.utility.ActivityManager.LeftApplicationCallback']"
		[Register ("open", "(Ljava/lang/String;Lcom/zenteza/warren/utility/ActivityManager$LeftApplicationCallback;)V", "GetOpen_Ljava_lang_String_Lcom_zenteza_warren_utility_ActivityManager_LeftApplicationCallback_Handler")]
		public virtual unsafe void Open (string? url, global::Com.Zenteza.Warren.Utility.ActivityManager.ILeftApplicationCallback? leftApplicationCallback)
		{
			// Signature string pairing a Java `String` with the activity manager's
			// left-application callback interface.
			const string __id = "open.(Ljava/lang/String;Lcom/zenteza/warren/utility/ActivityManager$LeftApplicationCallback;)V";
			// The local Java string is created before the `try` block so the `finally` block can
			// always delete it, including when the invocation throws.
			IntPtr native_url = JNIEnv.NewString (url);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_url);
				// The callback is passed by its existing handle. No new reference is created, so
				// nothing extra is freed.
				__args [1] = new JniArgumentValue ((leftApplicationCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) leftApplicationCallback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_url);
			}
		}

		// Cached delegate for the `pauseWeb` callback.
		static Delegate? cb_pauseWeb;
#pragma warning disable 0169
		// Creates the `pauseWeb` delegate on first request.
		static Delegate GetPauseWebHandler ()
		{
			if (cb_pauseWeb == null)
				cb_pauseWeb = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PauseWeb);
			return cb_pauseWeb;
		}

		// Routes Java's `pauseWeb` to the managed `PauseWeb`, which may be overridden.
		static void n_PauseWeb (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.UI.View.BaseAdView __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.View.BaseAdView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PauseWeb ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.ui.view']/class[@name='BaseAdView']/method[@name='pauseWeb' and count(parameter)=0]"
		[Register ("pauseWeb", "()V", "GetPauseWebHandler")]
		public virtual unsafe void PauseWeb ()
		{
			// Calls Java `pauseWeb` with no arguments.
			const string __id = "pauseWeb.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Cached delegate for the `refreshDialogIfVisible` callback.
		static Delegate? cb_refreshDialogIfVisible;
#pragma warning disable 0169
		// Creates the `refreshDialogIfVisible` delegate once.
		static Delegate GetRefreshDialogIfVisibleHandler ()
		{
			if (cb_refreshDialogIfVisible == null)
				cb_refreshDialogIfVisible = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RefreshDialogIfVisible);
			return cb_refreshDialogIfVisible;
		}

		// Bridge from Java `refreshDialogIfVisible` to the managed virtual method.
		static void n_RefreshDialogIfVisible (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.UI.View.BaseAdView __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.View.BaseAdView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RefreshDialogIfVisible ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.ui.view']/class[@name='BaseAdView']/method[@name='refreshDialogIfVisible' and count(parameter)=0]"
		[Register ("refreshDialogIfVisible", "()V", "GetRefreshDialogIfVisibleHandler")]
		public virtual unsafe void RefreshDialogIfVisible ()
		{
			// Calls the Java method. Whether a dialog is actually refreshed is decided on the Java
			// side.
			const string __id = "refreshDialogIfVisible.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Cached delegate for the `removeWebView` callback.
		static Delegate? cb_removeWebView;
#pragma warning disable 0169
		// Creates the `removeWebView` delegate on first use.
		static Delegate GetRemoveWebViewHandler ()
		{
			if (cb_removeWebView == null)
				cb_removeWebView = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RemoveWebView);
			return cb_removeWebView;
		}

		// Forwards Java's `removeWebView` to the managed override, if there is one.
		static void n_RemoveWebView (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.UI.View.BaseAdView __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.View.BaseAdView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RemoveWebView ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.ui.view']/class[@name='BaseAdView']/method[@name='removeWebView' and count(parameter)=0]"
		[Register ("removeWebView", "()V", "GetRemoveWebViewHandler")]
		public virtual unsafe void RemoveWebView ()
		{
			// Calls Java `removeWebView`, which takes no arguments and returns nothing.
			const string __id = "removeWebView.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Cached delegate for the `resumeWeb` callback.
		static Delegate? cb_resumeWeb;
#pragma warning disable 0169
		// Creates the `resumeWeb` delegate on first request.
		static Delegate GetResumeWebHandler ()
		{
			if (cb_resumeWeb == null)
				cb_resumeWeb = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ResumeWeb);
			return cb_resumeWeb;
		}

		// Routes Java `resumeWeb` into the managed `ResumeWeb`.
		static void n_ResumeWeb (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.UI.View.BaseAdView __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.View.BaseAdView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResumeWeb ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.ui.view']/class[@name='BaseAdView']/method[@name='resumeWeb' and count(parameter)=0]"
		[Register ("resumeWeb", "()V", "GetResumeWebHandler")]
		public virtual unsafe void ResumeWeb ()
		{
			// Calls Java `resumeWeb` on this instance.
			const string __id = "resumeWeb.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Cached delegate for the `setImmersiveMode` callback.
		static Delegate? cb_setImmersiveMode;
#pragma warning disable 0169
		// Creates the `setImmersiveMode` delegate once and reuses it afterwards.
		static Delegate GetSetImmersiveModeHandler ()
		{
			if (cb_setImmersiveMode == null)
				cb_setImmersiveMode = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetImmersiveMode);
			return cb_setImmersiveMode;
		}

		// Bridge from Java `setImmersiveMode` to the managed virtual method.
		static void n_SetImmersiveMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.UI.View.BaseAdView __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.View.BaseAdView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetImmersiveMode ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.ui.view']/class[@name='BaseAdView']/method[@name='setImmersiveMode' and count(parameter)=0]"
		[Register ("setImmersiveMode", "()V", "GetSetImmersiveModeHandler")]
		public virtual unsafe void SetImmersiveMode ()
		{
			// Calls Java `setImmersiveMode` with no arguments.
			const string __id = "setImmersiveMode.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Cached delegate for `setOrientation`. The `_I` suffix reflects its single `int`
		// parameter.
		static Delegate? cb_setOrientation_I;
#pragma warning disable 0169
		// Creates the `setOrientation` delegate. Its signature carries the orientation as a plain
		// `int` after the environment and instance handles.
		static Delegate GetSetOrientation_IHandler ()
		{
			if (cb_setOrientation_I == null)
				cb_setOrientation_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetOrientation_I);
			return cb_setOrientation_I;
		}

		// The orientation arrives from Java as a raw `int` and is passed on unchanged, with no
		// mapping or range check.
		static void n_SetOrientation_I (IntPtr jnienv, IntPtr native__this, int orientation)
		{
			global::Com.Zenteza.Warren.UI.View.BaseAdView __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.View.BaseAdView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetOrientation (orientation);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.ui.view']/class[@name='BaseAdView']/method[@name='setOrientation' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setOrientation", "(I)V", "GetSetOrientation_IHandler")]
		public virtual unsafe void SetOrientation (int orientation)
		{
			// The signature `(I)V` takes one Java `int` and returns nothing.
			const string __id = "setOrientation.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Primitive arguments are copied into the argument block by value, so no JNI
				// reference has to be released.
				__args [0] = new JniArgumentValue (orientation);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Cached delegate for the `showCloseButton` callback.
		static Delegate? cb_showCloseButton;
#pragma warning disable 0169
		// Creates the `showCloseButton` delegate on first use.
		static Delegate GetShowCloseButtonHandler ()
		{
			if (cb_showCloseButton == null)
				cb_showCloseButton = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ShowCloseButton);
			return cb_showCloseButton;
		}

		// Forwards Java `showCloseButton` to the managed virtual method.
		static void n_ShowCloseButton (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.UI.View.BaseAdView __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.View.BaseAdView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowCloseButton ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.ui.view']/class[@name='BaseAdView']/method[@name='showCloseButton' and count(parameter)=0]"
		[Register ("showCloseButton", "()V", "GetShowCloseButtonHandler")]
		public virtual unsafe void ShowCloseButton ()
		{
			// Calls Java `showCloseButton` on this instance.
			const string __id = "showCloseButton.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Cached delegate for the five-argument `showDialog` callback.
		static Delegate? cb_showDialog_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Landroid_content_DialogInterface_OnClickListener_;
#pragma warning disable 0169
		// Creates the `showDialog` delegate. Its seven parameters are the environment handle, the
		// instance handle, four strings and the click listener.
		static Delegate GetShowDialog_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Landroid_content_DialogInterface_OnClickListener_Handler ()
		{
			if (cb_showDialog_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Landroid_content_DialogInterface_OnClickListener_ == null)
				cb_showDialog_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Landroid_content_DialogInterface_OnClickListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ShowDialog_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Landroid_content_DialogInterface_OnClickListener_);
			return cb_showDialog_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Landroid_content_DialogInterface_OnClickListener_;
		}

		// Converts all four Java strings and the listener without taking ownership, then calls the
		// managed `ShowDialog`. Any argument that Java passes as null arrives as null.
		static void n_ShowDialog_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Landroid_content_DialogInterface_OnClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dialogTitle, IntPtr native_dialogBody, IntPtr native_dialogContinue, IntPtr native_dialogClose, IntPtr native_responseListener)
		{
			global::Com.Zenteza.Warren.UI.View.BaseAdView __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.View.BaseAdView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? dialogTitle = JNIEnv.GetString (native_dialogTitle, JniHandleOwnership.DoNotTransfer);
			string? dialogBody = JNIEnv.GetString (native_dialogBody, JniHandleOwnership.DoNotTransfer);
			string? dialogContinue = JNIEnv.GetString (native_dialogContinue, JniHandleOwnership.DoNotTransfer);
			string? dialogClose = JNIEnv.GetString (native_dialogClose, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.IDialogInterfaceOnClickListener? responseListener = global::Java.Lang.Object.GetObject<global::Android.Content.IDialogInterfaceOnClickListener> (native_responseListener, JniHandleOwnership.DoNotTransfer);
			__this.ShowDialog (dialogTitle, dialogBody, dialogContinue, dialogClose, responseListener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.ui.view']/class[@name='BaseAdView']/method[@name='showDialog' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='android.content.DialogInterface.OnClickListener']"
		[Register ("showDialog", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Landroid/content/DialogInterface$OnClickListener;)V", "GetShowDialog_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Landroid_content_DialogInterface_OnClickListener_Handler")]
		public virtual unsafe void ShowDialog (string? dialogTitle, string? dialogBody, string? dialogContinue, string? dialogClose, global::Android.Content.IDialogInterfaceOnClickListener? responseListener)
		{
			// Argument order is title, body, continue label, close label, then the click listener.
			// The values placed in `__args` must follow this order.
			const string __id = "showDialog.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Landroid/content/DialogInterface$OnClickListener;)V";
			// All four Java strings are created before the `try` block, so the `finally` block can
			// release each of them however the call ends.
			IntPtr native_dialogTitle = JNIEnv.NewString (dialogTitle);
			IntPtr native_dialogBody = JNIEnv.NewString (dialogBody);
			IntPtr native_dialogContinue = JNIEnv.NewString (dialogContinue);
			IntPtr native_dialogClose = JNIEnv.NewString (dialogClose);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_dialogTitle);
				__args [1] = new JniArgumentValue (native_dialogBody);
				__args [2] = new JniArgumentValue (native_dialogContinue);
				__args [3] = new JniArgumentValue (native_dialogClose);
				// The listener is passed by its current handle. Null becomes a zero handle.
				__args [4] = new JniArgumentValue ((responseListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) responseListener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The four string references are freed one by one, in the same order they were
				// created.
				JNIEnv.DeleteLocalRef (native_dialogTitle);
				JNIEnv.DeleteLocalRef (native_dialogBody);
				JNIEnv.DeleteLocalRef (native_dialogContinue);
				JNIEnv.DeleteLocalRef (native_dialogClose);
			}
		}

		// Cached delegate for the abstract `showWebsite` callback.
		static Delegate? cb_showWebsite_Ljava_lang_String_;
#pragma warning disable 0169
		// Creates the `showWebsite` delegate that Java calls on a managed subclass implementing
		// `ShowWebsite`.
		static Delegate GetShowWebsite_Ljava_lang_String_Handler ()
		{
			if (cb_showWebsite_Ljava_lang_String_ == null)
				cb_showWebsite_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ShowWebsite_Ljava_lang_String_);
			return cb_showWebsite_Ljava_lang_String_;
		}

		// Converts the Java string, then calls the abstract `ShowWebsite`. That call reaches the
		// managed subclass's implementation, or the invoker's call back into Java.
		static void n_ShowWebsite_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zenteza.Warren.UI.View.BaseAdView __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.View.BaseAdView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ShowWebsite (p0);
		}
#pragma warning restore 0169

		// Member table shared by every instance of this type. It is keyed by the Java class name
		// and this managed type, and every method call and field access above resolves its JNI ID
		// through it.
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/ui/view/BaseAdView", typeof (BaseAdView));
	}

	[global::Android.Runtime.Register ("com/zenteza/warren/ui/view/BaseAdView", DoNotGenerateAcw=true)]
	internal partial class BaseAdViewInvoker : BaseAdView {

		/// <summary>
		/// Used when a Java instance of some concrete subclass reaches C# and there is no managed
		/// type for that subclass. The invoker wraps the existing handle.
		/// </summary>
		public BaseAdViewInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// The invoker keeps its own table, whose managed type is the invoker itself. Calls made
		/// through it therefore count as exact-type calls, and the inherited virtual methods
		/// dispatch to the real Java subclass.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Makes the invoker, not `BaseAdView`, the type the base object checks against, so the
		/// invoker is not treated as a derived managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.ui.view']/class[@name='BaseAdView']/method[@name='showWebsite' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("showWebsite", "(Ljava/lang/String;)V", "GetShowWebsite_Ljava_lang_String_Handler")]
		public override unsafe void ShowWebsite (string? p0)
		{
			// Signature of the single-argument `showWebsite` method, taking a Java `String`.
			const string __id = "showWebsite.(Ljava/lang/String;)V";
			// The string is converted before the `try` block so the `finally` block always frees
			// it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The Java method is abstract and has no base body to call non-virtually, so the
				// call always dispatches virtually to the object's own Java class.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Member table for the invoker. It names the same Java class as `BaseAdView`, but its
		/// managed type is the invoker.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/ui/view/BaseAdView", typeof (BaseAdViewInvoker));
	}
}
