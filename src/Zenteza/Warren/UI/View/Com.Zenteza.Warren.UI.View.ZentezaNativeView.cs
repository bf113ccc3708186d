/*
 * Lets managed code create and drive a Java WebView subclass that shows an ad, and lets Java call
 * back into managed subclasses that override its methods. Each wrapper builds a
 * "javaName.signature" id, packs its arguments into a stack array, and calls through the shared
 * static _members table, which finds and caches the Java method ids. Each overridable method also
 * has a static n_ entry point and a delegate field that starts out null; the getter named in the
 * Register attribute hands that delegate to the runtime when a subclass is registered. Temporary
 * Java strings are local references, freed in finally blocks.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren.UI.View {
	/// <summary>
	/// Binds an existing Java class at this JNI name. DoNotGenerateAcw means no Java wrapper class
	/// is emitted for this type itself, so Java instances of that class map straight to peers of
	/// this type.
	/// </summary>
	[global::Android.Runtime.Register ("com/zenteza/warren/ui/view/ZentezaNativeView", DoNotGenerateAcw=true)]
	public class ZentezaNativeView : global::Android.Webkit.WebView, global::Com.Zenteza.Warren.IZentezaNativeAd, global::Com.Zenteza.Warren.UI.Contract.IWebAdContractWebAdView {
		/// <summary>
		/// Overload that takes any Java object. The cast throws InvalidCastException when p0 does
		/// not implement the presenter interface. A null p0 casts to null and reaches the typed
		/// overload, which sends a Java null.
		/// </summary>
		public void SetPresenter (global::Java.Lang.Object p0)
		{
			SetPresenter ((global::Com.Zenteza.Warren.UI.Contract.IWebAdContractWebAdPresenter)p0);
		}

		/// <summary>
		/// One table shared by all instances, keyed on the JNI class name and this managed type.
		/// Every wrapper below looks up its Java method through it by the __id string, so an id
		/// that matches no Java method fails only when that member is called.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/ui/view/ZentezaNativeView", typeof (ZentezaNativeView));

		/// <summary>
		/// Hides WebView's class_ref and returns this class's JNI class handle instead, so code
		/// that asks this type for its Java class gets the ad view class, not WebView.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Overriding this makes base-class code and every Invoke call here resolve members against
		/// the ad view class rather than against WebView.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this marks where managed overriding starts. When the
		/// runtime type of this is exactly this class, the Invoke calls dispatch virtually in Java.
		/// When it is a managed subclass, they call this class's Java code non-virtually, so a
		/// subclass override that calls base does not loop back into itself through its n_ entry
		/// point.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// This is the managed type that GetType() is compared against when the runtime chooses
		/// between virtual and non-virtual dispatch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Activation constructor: the runtime uses it to wrap a Java instance that already exists,
		/// such as one created by Java or returned from a Java call. transfer tells the peer
		/// whether to take over the given reference or leave it with the caller.
		/// </summary>
		protected ZentezaNativeView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a brand-new Java instance through the five-argument Java constructor. Each
		/// object argument may be null and is passed to Java as null, and placementID travels as a
		/// temporary Java string.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;Lcom/zenteza/warren/AdConfig;Lcom/zenteza/warren/PresentationFactory;Lcom/zenteza/warren/ui/contract/AdContract$AdvertisementPresenter$EventListener;)V", "")]
		public unsafe ZentezaNativeView (global::Android.Content.Context context, string placementID, global::Com.Zenteza.Warren.AdConfig config, global::Com.Zenteza.Warren.IPresentationFactory presentationFactory, global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListener listener) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means this peer is already bound to a Java object, as when Java
			// built the object first and the runtime is now running this constructor for a managed
			// subclass. A second Java instance must not be created then.
			if (Handle != IntPtr.Zero)
				return;

			// Local JNI reference to a Java copy of placementID. It is released in the finally
			// block even when construction throws, because local references pile up until control
			// returns to Java.
			IntPtr native_placementID = JNIEnv.NewString (placementID);
			try {

				// Constructor signature: the five parameter types in declaration order, then V,
				// since a Java constructor returns void. It must match the Java constructor
				// exactly or the lookup fails.
				const string __id = "(Landroid/content/Context;Ljava/lang/String;Lcom/zenteza/warren/AdConfig;Lcom/zenteza/warren/PresentationFactory;Lcom/zenteza/warren/ui/contract/AdContract$AdvertisementPresenter$EventListener;)V";
				// Five slots, filled in the same order as the signature; stackalloc keeps them on
				// the stack for the life of this call only.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// A null managed argument is sent as IntPtr.Zero, which Java reads as null.
				// Otherwise the peer's handle is passed, and the cast throws if the object is not
				// backed by Java.Lang.Object.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_placementID);
				__args [2] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				__args [3] = new JniArgumentValue ((presentationFactory == null) ? IntPtr.Zero : ((global::Java.Lang.Object) presentationFactory).Handle);
				__args [4] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				// Allocates the Java object for the actual runtime type of this, so a managed
				// subclass gets its own Java wrapper class rather than the base class. The result
				// is a local reference.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// Adopts the new object as this peer's handle, turning the local reference into a
				// global one. This must come before FinishCreateInstance so that callbacks the
				// Java constructor makes into overridden methods can find this peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the allocated object with the packed arguments.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// If the Java constructor keeps the string, it holds its own reference, so the
				// temporary local one can be dropped here whether or not construction succeeded.
				JNIEnv.DeleteLocalRef (native_placementID);
			}
		}


		/// <summary>
		/// Delegate for the hasWebView entry point. It is null until the runtime first asks for it,
		/// and the same instance is returned to every later registration.
		/// </summary>
		static Delegate cb_hasWebView;
#pragma warning disable 0169
		/// <summary>
		/// The runtime calls this getter, named in the Register attribute on HasWebView, when it
		/// registers a managed subclass that overrides the property. CreateDelegate wraps
		/// n_HasWebView so that a managed exception is reported through the Android runtime instead
		/// of crossing JNI raw.
		/// </summary>
		static Delegate GetHasWebViewHandler ()
		{
			if (cb_hasWebView == null)
				cb_hasWebView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasWebView);
			return cb_hasWebView;
		}

		/// <summary>
		/// Java calls this entry point when hasWebView runs on an instance whose managed type
		/// overrides it. DoNotTransfer is used because the Java caller still owns native__this.
		/// </summary>
		static bool n_HasWebView (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.View.ZentezaNativeView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads through the virtual property so the subclass override runs, not the Java base
			// method.
			return __this.HasWebView;
		}
#pragma warning restore 0169

		public virtual unsafe bool HasWebView {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.ui.view']/class[@name='ZentezaNativeView']/method[@name='hasWebView' and count(parameter)=0]"
			[Register ("hasWebView", "()Z", "GetHasWebViewHandler")]
			get {
				// The Java method hasWebView, taking no parameters (the empty parentheses) and
				// returning Z, a Java boolean.
				const string __id = "hasWebView.()Z";
				try {
					// The args pointer is null because there are no parameters, and the Java
					// boolean comes back as a C# bool.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_getWebsiteUrl;
#pragma warning disable 0169
		static Delegate GetGetWebsiteUrlHandler ()
		{
			if (cb_getWebsiteUrl == null)
				cb_getWebsiteUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetWebsiteUrl);
			return cb_getWebsiteUrl;
		}

		/// <summary>
		/// Java calls this entry point for getWebsiteUrl on a managed override; its return value
		/// must be a JNI handle, not a managed string.
		/// </summary>
		static IntPtr n_GetWebsiteUrl (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.View.ZentezaNativeView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the managed override's result into a new local Java string, which becomes the
			// value handed back to the Java caller.
			return JNIEnv.NewString (__this.WebsiteUrl);
		}
#pragma warning restore 0169

		public virtual unsafe string WebsiteUrl {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.ui.view']/class[@name='ZentezaNativeView']/method[@name='getWebsiteUrl' and count(parameter)=0]"
			[Register ("getWebsiteUrl", "()Ljava/lang/String;", "GetGetWebsiteUrlHandler")]
			get {
				// Returns Ljava/lang/String;, an object reference, hence the object-returning
				// invoke below rather than a primitive one.
				const string __id = "getWebsiteUrl.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Copies the returned Java string into a managed string. TransferLocalRef also
					// deletes the local reference, so repeated reads do not pile up references.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_close;
#pragma warning disable 0169
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		/// <summary>
		/// Java calls this entry point when close runs on an instance whose managed type overrides
		/// Close.
		/// </summary>
		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.View.ZentezaNativeView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Close ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.ui.view']/class[@name='ZentezaNativeView']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()V", "GetCloseHandler")]
		public virtual unsafe void Close ()
		{
			// "close.()V": no arguments and a void result. A Java exception thrown by close is
			// rethrown here as a managed exception.
			const string __id = "close.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_destroyAdView;
#pragma warning disable 0169
		static Delegate GetDestroyAdViewHandler ()
		{
			if (cb_destroyAdView == null)
				cb_destroyAdView = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DestroyAdView);
			return cb_destroyAdView;
		}

		/// <summary>
		/// Resolves the peer without taking ownership of the borrowed reference, then runs the
		/// managed DestroyAdView, which may be a subclass override.
		/// </summary>
		static void n_DestroyAdView (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.View.ZentezaNativeView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DestroyAdView ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.ui.view']/class[@name='ZentezaNativeView']/method[@name='destroyAdView' and count(parameter)=0]"
		[Register ("destroyAdView", "()V", "GetDestroyAdViewHandler")]
		public virtual unsafe void DestroyAdView ()
		{
			// No arguments and a void result; the Java method does all of the teardown work.
			const string __id = "destroyAdView.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_finishDisplayingAd;
#pragma warning disable 0169
		static Delegate GetFinishDisplayingAdHandler ()
		{
			if (cb_finishDisplayingAd == null)
				cb_finishDisplayingAd = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_FinishDisplayingAd);
			return cb_finishDisplayingAd;
		}

		/// <summary>
		/// The Java side enters here for finishDisplayingAd when a managed subclass overrides
		/// FinishDisplayingAd.
		/// </summary>
		static void n_FinishDisplayingAd (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.View.ZentezaNativeView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FinishDisplayingAd ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.ui.view']/class[@name='ZentezaNativeView']/method[@name='finishDisplayingAd' and count(parameter)=0]"
		[Register ("finishDisplayingAd", "()V", "GetFinishDisplayingAdHandler")]
		public virtual unsafe void FinishDisplayingAd ()
		{
			// Invoked with no arguments; whether Java dispatches virtually depends on the
			// threshold check against the runtime type.
			const string __id = "finishDisplayingAd.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Named with the _Z suffix, from the boolean parameter type, so an overload with other
		/// parameters would get its own field and getter.
		/// </summary>
		static Delegate cb_finishDisplayingAdInternal_Z;
#pragma warning disable 0169
		static Delegate GetFinishDisplayingAdInternal_ZHandler ()
		{
			if (cb_finishDisplayingAdInternal_Z == null)
				cb_finishDisplayingAdInternal_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_FinishDisplayingAdInternal_Z);
			return cb_finishDisplayingAdInternal_Z;
		}

		/// <summary>
		/// The Java boolean arrives already marshalled to a C# bool, so it is passed straight to
		/// the override.
		/// </summary>
		static void n_FinishDisplayingAdInternal_Z (IntPtr jnienv, IntPtr native__this, bool isFinishByExternalApi)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.View.ZentezaNativeView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FinishDisplayingAdInternal (isFinishByExternalApi);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.ui.view']/class[@name='ZentezaNativeView']/method[@name='finishDisplayingAdInternal' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("finishDisplayingAdInternal", "(Z)V", "GetFinishDisplayingAdInternal_ZHandler")]
		public virtual unsafe void FinishDisplayingAdInternal (bool isFinishByExternalApi)
		{
			// (Z)V means one Java boolean parameter and a void result.
			const string __id = "finishDisplayingAdInternal.(Z)V";
			try {
				// A single slot is enough; the bool is stored as a Java boolean with no extra
				// reference to release.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (isFinishByExternalApi);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// The long name spells out both Java parameter types, keeping this field distinct from any
		/// other open overload.
		/// </summary>
		static Delegate cb_open_Ljava_lang_String_Lcom_zenteza_warren_utility_ActivityManager_LeftApplicationCallback_;
#pragma warning disable 0169
		static Delegate GetOpen_Ljava_lang_String_Lcom_zenteza_warren_utility_ActivityManager_LeftApplicationCallback_Handler ()
		{
			if (cb_open_Ljava_lang_String_Lcom_zenteza_warren_utility_ActivityManager_LeftApplicationCallback_ == null)
				cb_open_Ljava_lang_String_Lcom_zenteza_warren_utility_ActivityManager_LeftApplicationCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Open_Ljava_lang_String_Lcom_zenteza_warren_utility_ActivityManager_LeftApplicationCallback_);
			return cb_open_Ljava_lang_String_Lcom_zenteza_warren_utility_ActivityManager_LeftApplicationCallback_;
		}

		/// <summary>
		/// Java calls this entry point for open on a managed override. Both object arguments are
		/// borrowed from the Java caller.
		/// </summary>
		static void n_Open_Ljava_lang_String_Lcom_zenteza_warren_utility_ActivityManager_LeftApplicationCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url, IntPtr native_leftApplicationCallback)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.View.ZentezaNativeView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java URL into a managed string without taking over the caller's
			// reference.
			var url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			// Resolves the callback to its existing managed peer, or wraps it if none exists;
			// DoNotTransfer leaves the Java caller's reference alone.
			var leftApplicationCallback = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Utility.ActivityManager.ILeftApplicationCallback> (native_leftApplicationCallback, JniHandleOwnership.DoNotTransfer);
			__this.Open (url, leftApplicationCallback);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.ui.view']/class[@name='ZentezaNativeView']/method[@name='open' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.zenteza.warren.utility.ActivityManager.LeftApplicationCallback']]"
		[Register ("open", "(Ljava/lang/String;Lcom/zenteza/warren/utility/ActivityManager$LeftApplicationCallback;)V", "GetOpen_Ljava_lang_String_Lcom_zenteza_warren_utility_ActivityManager_LeftApplicationCallback_Handler")]
		public virtual unsafe void Open (string url, global::Com.Zenteza.Warren.Utility.ActivityManager.ILeftApplicationCallback leftApplicationCallback)
		{
			// Parameter types in order: a Java String, then the nested LeftApplicationCallback
			// interface, written with $ in JNI form.
			const string __id = "open.(Ljava/lang/String;Lcom/zenteza/warren/utility/ActivityManager$LeftApplicationCallback;)V";
			// Temporary Java copy of url; it is deleted in finally after the call.
			IntPtr native_url = JNIEnv.NewString (url);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_url);
				// A null callback is passed as a Java null; otherwise the handle of its
				// Java-backed peer is passed.
				__args [1] = new JniArgumentValue ((leftApplicationCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) leftApplicationCallback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Freed even if open throws, so no local reference outlives this call.
				JNIEnv.DeleteLocalRef (native_url);
			}
		}

		static Delegate cb_pauseWeb;
#pragma warning disable 0169
		static Delegate GetPauseWebHandler ()
		{
			if (cb_pauseWeb == null)
				cb_pauseWeb = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PauseWeb);
			return cb_pauseWeb;
		}

		/// <summary>
		/// Java calls this entry point for pauseWeb when a managed subclass overrides PauseWeb.
		/// </summary>
		static void n_PauseWeb (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.View.ZentezaNativeView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PauseWeb ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.ui.view']/class[@name='ZentezaNativeView']/method[@name='pauseWeb' and count(parameter)=0]"
		[Register ("pauseWeb", "()V", "GetPauseWebHandler")]
		public virtual unsafe void PauseWeb ()
		{
			// No arguments and a void result; it is paired with ResumeWeb below.
			const string __id = "pauseWeb.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_refreshDialogIfVisible;
#pragma warning disable 0169
		static Delegate GetRefreshDialogIfVisibleHandler ()
		{
			if (cb_refreshDialogIfVisible == null)
				cb_refreshDialogIfVisible = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RefreshDialogIfVisible);
			return cb_refreshDialogIfVisible;
		}

		static void n_RefreshDialogIfVisible (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the peer from the borrowed reference and runs the managed
			// RefreshDialogIfVisible, which may be an override.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.View.ZentezaNativeView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RefreshDialogIfVisible ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.ui.view']/class[@name='ZentezaNativeView']/method[@name='refreshDialogIfVisible' and count(parameter)=0]"
		[Register ("refreshDialogIfVisible", "()V", "GetRefreshDialogIfVisibleHandler")]
		public virtual unsafe void RefreshDialogIfVisible ()
		{
			// The Java method is called with no arguments; any condition it checks is decided on
			// the Java side.
			const string __id = "refreshDialogIfVisible.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_removeWebView;
#pragma warning disable 0169
		static Delegate GetRemoveWebViewHandler ()
		{
			if (cb_removeWebView == null)
				cb_removeWebView = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RemoveWebView);
			return cb_removeWebView;
		}

		static void n_RemoveWebView (IntPtr jnienv, IntPtr native__this)
		{
			// Java calls this entry point for removeWebView when a managed subclass overrides
			// RemoveWebView.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.View.ZentezaNativeView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RemoveWebView ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.ui.view']/class[@name='ZentezaNativeView']/method[@name='removeWebView' and count(parameter)=0]"
		[Register ("removeWebView", "()V", "GetRemoveWebViewHandler")]
		public virtual unsafe void RemoveWebView ()
		{
			// No arguments and a void result; HasWebView reads state on the Java side that this
			// method may change.
			const string __id = "removeWebView.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_renderNativeView;
#pragma warning disable 0169
		static Delegate GetRenderNativeViewHandler ()
		{
			if (cb_renderNativeView == null)
				cb_renderNativeView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_RenderNativeView);
			return cb_renderNativeView;
		}

		/// <summary>
		/// Returns a JNI handle because the Java caller expects an android.view.View object.
		/// </summary>
		static IntPtr n_RenderNativeView (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.View.ZentezaNativeView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the managed override's View into a new local reference that is returned to
			// Java.
			return JNIEnv.ToLocalJniHandle (__this.RenderNativeView ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.ui.view']/class[@name='ZentezaNativeView']/method[@name='renderNativeView' and count(parameter)=0]"
		[Register ("renderNativeView", "()Landroid/view/View;", "GetRenderNativeViewHandler")]
		public virtual unsafe global::Android.Views.View RenderNativeView ()
		{
			// Returns Landroid/view/View;, so the object-returning invoke is used and its result
			// must be wrapped.
			const string __id = "renderNativeView.()Landroid/view/View;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Returns the managed peer of the returned Java view, creating a wrapper if none
				// exists yet, and takes over the local reference so it is released.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_resumeWeb;
#pragma warning disable 0169
		static Delegate GetResumeWebHandler ()
		{
			if (cb_resumeWeb == null)
				cb_resumeWeb = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ResumeWeb);
			return cb_resumeWeb;
		}

		static void n_ResumeWeb (IntPtr jnienv, IntPtr native__this)
		{
			// Java calls this entry point for resumeWeb when a managed subclass overrides
			// ResumeWeb.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.View.ZentezaNativeView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResumeWeb ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.ui.view']/class[@name='ZentezaNativeView']/method[@name='resumeWeb' and count(parameter)=0]"
		[Register ("resumeWeb", "()V", "GetResumeWebHandler")]
		public virtual unsafe void ResumeWeb ()
		{
			// No arguments and a void result; it mirrors PauseWeb.
			const string __id = "resumeWeb.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_setAdVisibility_Z;
#pragma warning disable 0169
		static Delegate GetSetAdVisibility_ZHandler ()
		{
			if (cb_setAdVisibility_Z == null)
				cb_setAdVisibility_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetAdVisibility_Z);
			return cb_setAdVisibility_Z;
		}

		/// <summary>
		/// The Java boolean arrives as a C# bool and is passed to the managed SetAdVisibility,
		/// which may be an override.
		/// </summary>
		static void n_SetAdVisibility_Z (IntPtr jnienv, IntPtr native__this, bool isVisible)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.View.ZentezaNativeView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetAdVisibility (isVisible);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.ui.view']/class[@name='ZentezaNativeView']/method[@name='setAdVisibility' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setAdVisibility", "(Z)V", "GetSetAdVisibility_ZHandler")]
		public virtual unsafe void SetAdVisibility (bool isVisible)
		{
			// (Z)V: a single boolean flag and no result.
			const string __id = "setAdVisibility.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// isVisible is packed as a Java boolean into the single argument slot.
				__args [0] = new JniArgumentValue (isVisible);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_setImmersiveMode;
#pragma warning disable 0169
		static Delegate GetSetImmersiveModeHandler ()
		{
			if (cb_setImmersiveMode == null)
				cb_setImmersiveMode = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetImmersiveMode);
			return cb_setImmersiveMode;
		}

		static void n_SetImmersiveMode (IntPtr jnienv, IntPtr native__this)
		{
			// Java calls this entry point for setImmersiveMode when a managed subclass overrides
			// SetImmersiveMode.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.View.ZentezaNativeView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetImmersiveMode ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.ui.view']/class[@name='ZentezaNativeView']/method[@name='setImmersiveMode' and count(parameter)=0]"
		[Register ("setImmersiveMode", "()V", "GetSetImmersiveModeHandler")]
		public virtual unsafe void SetImmersiveMode ()
		{
			// No arguments and a void result; the Java method decides what changes.
			const string __id = "setImmersiveMode.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_setOrientation_I;
#pragma warning disable 0169
		static Delegate GetSetOrientation_IHandler ()
		{
			if (cb_setOrientation_I == null)
				cb_setOrientation_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetOrientation_I);
			return cb_setOrientation_I;
		}

		/// <summary>
		/// The Java int arrives as a C# int and is forwarded to the override unchanged.
		/// </summary>
		static void n_SetOrientation_I (IntPtr jnienv, IntPtr native__this, int orientation)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.View.ZentezaNativeView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetOrientation (orientation);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.ui.view']/class[@name='ZentezaNativeView']/method[@name='setOrientation' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setOrientation", "(I)V", "GetSetOrientation_IHandler")]
		public virtual unsafe void SetOrientation (int orientation)
		{
			// (I)V: a single Java int parameter and a void result.
			const string __id = "setOrientation.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// orientation is passed unchanged as a Java int; no range check is made on the
				// managed side.
				__args [0] = new JniArgumentValue (orientation);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_setPresenter_Lcom_zenteza_warren_ui_contract_WebAdContract_WebAdPresenter_;
#pragma warning disable 0169
		static Delegate GetSetPresenter_Lcom_zenteza_warren_ui_contract_WebAdContract_WebAdPresenter_Handler ()
		{
			if (cb_setPresenter_Lcom_zenteza_warren_ui_contract_WebAdContract_WebAdPresenter_ == null)
				cb_setPresenter_Lcom_zenteza_warren_ui_contract_WebAdContract_WebAdPresenter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPresenter_Lcom_zenteza_warren_ui_contract_WebAdContract_WebAdPresenter_);
			return cb_setPresenter_Lcom_zenteza_warren_ui_contract_WebAdContract_WebAdPresenter_;
		}

		/// <summary>
		/// Java calls this entry point for setPresenter when a managed subclass overrides the typed
		/// SetPresenter.
		/// </summary>
		static void n_SetPresenter_Lcom_zenteza_warren_ui_contract_WebAdContract_WebAdPresenter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_presenter)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.View.ZentezaNativeView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Resolves the Java presenter to its managed peer or a new wrapper typed as the
			// presenter interface; the Java caller keeps its reference.
			var presenter = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Contract.IWebAdContractWebAdPresenter> (native_presenter, JniHandleOwnership.DoNotTransfer);
			// This calls the typed overload; the object-taking overload at the top of the class
			// forwards to the same method.
			__this.SetPresenter (presenter);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.ui.view']/class[@name='ZentezaNativeView']/method[@name='setPresenter' and count(parameter)=1 and parameter[1][@type='com.zenteza.warren.ui.contract.WebAdContract.WebAdPresenter']]"
		[Register ("setPresenter", "(Lcom/zenteza/warren/ui/contract/WebAdContract$WebAdPresenter;)V", "GetSetPresenter_Lcom_zenteza_warren_ui_contract_WebAdContract_WebAdPresenter_Handler")]
		public virtual unsafe void SetPresenter (global::Com.Zenteza.Warren.UI.Contract.IWebAdContractWebAdPresenter presenter)
		{
			// The parameter type is the nested WebAdPresenter interface, written with $ in its JNI
			// name.
			const string __id = "setPresenter.(Lcom/zenteza/warren/ui/contract/WebAdContract$WebAdPresenter;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null presenter is sent as a Java null; otherwise its peer's handle is passed.
				__args [0] = new JniArgumentValue ((presenter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) presenter).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// This overload takes a boolean, so it is a separate member from the base view's
		/// Visibility property, which maps to Java setVisibility with an int.
		/// </summary>
		static Delegate cb_setVisibility_Z;
#pragma warning disable 0169
		static Delegate GetSetVisibility_ZHandler ()
		{
			if (cb_setVisibility_Z == null)
				cb_setVisibility_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetVisibility_Z);
			return cb_setVisibility_Z;
		}

		/// <summary>
		/// The Java boolean arrives as a C# bool and is forwarded to the managed
		/// SetVisibility(bool) override.
		/// </summary>
		static void n_SetVisibility_Z (IntPtr jnienv, IntPtr native__this, bool isVisible)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.View.ZentezaNativeView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetVisibility (isVisible);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.ui.view']/class[@name='ZentezaNativeView']/method[@name='setVisibility' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setVisibility", "(Z)V", "GetSetVisibility_ZHandler")]
		public virtual unsafe void SetVisibility (bool isVisible)
		{
			// (Z)V selects the Java boolean overload of setVisibility, not the int overload that
			// View declares.
			const string __id = "setVisibility.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (isVisible);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_showCloseButton;
#pragma warning disable 0169
		static Delegate GetShowCloseButtonHandler ()
		{
			if (cb_showCloseButton == null)
				cb_showCloseButton = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ShowCloseButton);
			return cb_showCloseButton;
		}

		/// <summary>
		/// Java calls this entry point for showCloseButton when a managed subclass overrides
		/// ShowCloseButton.
		/// </summary>
		static void n_ShowCloseButton (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.View.ZentezaNativeView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowCloseButton ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.ui.view']/class[@name='ZentezaNativeView']/method[@name='showCloseButton' and count(parameter)=0]"
		[Register ("showCloseButton", "()V", "GetShowCloseButtonHandler")]
		public virtual unsafe void ShowCloseButton ()
		{
			// No arguments and a void result.
			const string __id = "showCloseButton.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_showDialog_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Landroid_content_DialogInterface_OnClickListener_;
#pragma warning disable 0169
		static Delegate GetShowDialog_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Landroid_content_DialogInterface_OnClickListener_Handler ()
		{
			if (cb_showDialog_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Landroid_content_DialogInterface_OnClickListener_ == null)
				cb_showDialog_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Landroid_content_DialogInterface_OnClickListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ShowDialog_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Landroid_content_DialogInterface_OnClickListener_);
			return cb_showDialog_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Landroid_content_DialogInterface_OnClickListener_;
		}

		/// <summary>
		/// Java calls this entry point for showDialog on a managed override: four borrowed Java
		/// strings, then a borrowed listener.
		/// </summary>
		static void n_ShowDialog_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Landroid_content_DialogInterface_OnClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dialogTitle, IntPtr native_dialogBody, IntPtr native_dialogContinue, IntPtr native_dialogClose, IntPtr native_responseListener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.View.ZentezaNativeView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Each string is copied into a managed string with DoNotTransfer, so the Java caller
			// still owns all four originals.
			var dialogTitle = JNIEnv.GetString (native_dialogTitle, JniHandleOwnership.DoNotTransfer);
			var dialogBody = JNIEnv.GetString (native_dialogBody, JniHandleOwnership.DoNotTransfer);
			var dialogContinue = JNIEnv.GetString (native_dialogContinue, JniHandleOwnership.DoNotTransfer);
			var dialogClose = JNIEnv.GetString (native_dialogClose, JniHandleOwnership.DoNotTransfer);
			// Resolves the Android click listener to its managed peer, or wraps it, before the
			// override receives it.
			var responseListener = global::Java.Lang.Object.GetObject<global::Android.Content.IDialogInterfaceOnClickListener> (native_responseListener, JniHandleOwnership.DoNotTransfer);
			__this.ShowDialog (dialogTitle, dialogBody, dialogContinue, dialogClose, responseListener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.ui.view']/class[@name='ZentezaNativeView']/method[@name='showDialog' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='android.content.DialogInterface.OnClickListener']]"
		[Register ("showDialog", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Landroid/content/DialogInterface$OnClickListener;)V", "GetShowDialog_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Landroid_content_DialogInterface_OnClickListener_Handler")]
		public virtual unsafe void ShowDialog (string dialogTitle, string dialogBody, string dialogContinue, string dialogClose, global::Android.Content.IDialogInterfaceOnClickListener responseListener)
		{
			// Four Java Strings, then DialogInterface$OnClickListener, in the same order as the
			// parameters.
			const string __id = "showDialog.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Landroid/content/DialogInterface$OnClickListener;)V";
			// One temporary Java string is made for each text argument; all four are released in
			// the finally block.
			IntPtr native_dialogTitle = JNIEnv.NewString (dialogTitle);
			IntPtr native_dialogBody = JNIEnv.NewString (dialogBody);
			IntPtr native_dialogContinue = JNIEnv.NewString (dialogContinue);
			IntPtr native_dialogClose = JNIEnv.NewString (dialogClose);
			try {
				// Five slots: four strings, then the listener, in signature order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_dialogTitle);
				__args [1] = new JniArgumentValue (native_dialogBody);
				__args [2] = new JniArgumentValue (native_dialogContinue);
				__args [3] = new JniArgumentValue (native_dialogClose);
				// A null listener is sent as a Java null; otherwise its peer's handle is passed.
				__args [4] = new JniArgumentValue ((responseListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) responseListener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The four temporaries are deleted even if showDialog throws, so a call leaves no
				// extra local references behind.
				JNIEnv.DeleteLocalRef (native_dialogTitle);
				JNIEnv.DeleteLocalRef (native_dialogBody);
				JNIEnv.DeleteLocalRef (native_dialogContinue);
				JNIEnv.DeleteLocalRef (native_dialogClose);
			}
		}

		static Delegate cb_showWebsite_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetShowWebsite_Ljava_lang_String_Handler ()
		{
			if (cb_showWebsite_Ljava_lang_String_ == null)
				cb_showWebsite_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ShowWebsite_Ljava_lang_String_);
			return cb_showWebsite_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls this entry point for showWebsite on a managed override; the URL reference is
		/// borrowed.
		/// </summary>
		static void n_ShowWebsite_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.View.ZentezaNativeView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java URL into a managed string without taking over the caller's
			// reference.
			var url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			__this.ShowWebsite (url);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.ui.view']/class[@name='ZentezaNativeView']/method[@name='showWebsite' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("showWebsite", "(Ljava/lang/String;)V", "GetShowWebsite_Ljava_lang_String_Handler")]
		public virtual unsafe void ShowWebsite (string url)
		{
			// (Ljava/lang/String;)V: one Java String and a void result.
			const string __id = "showWebsite.(Ljava/lang/String;)V";
			// Temporary Java copy of url, released in finally.
			IntPtr native_url = JNIEnv.NewString (url);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_url);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deleted whether or not showWebsite throws.
				JNIEnv.DeleteLocalRef (native_url);
			}
		}

		static Delegate cb_updateWindow;
#pragma warning disable 0169
		static Delegate GetUpdateWindowHandler ()
		{
			if (cb_updateWindow == null)
				cb_updateWindow = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UpdateWindow);
			return cb_updateWindow;
		}

		/// <summary>
		/// Java calls this entry point for updateWindow when a managed subclass overrides
		/// UpdateWindow.
		/// </summary>
		static void n_UpdateWindow (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.View.ZentezaNativeView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UpdateWindow ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.ui.view']/class[@name='ZentezaNativeView']/method[@name='updateWindow' and count(parameter)=0]"
		[Register ("updateWindow", "()V", "GetUpdateWindowHandler")]
		public virtual unsafe void UpdateWindow ()
		{
			// No arguments and a void result, invoked through the same shared _members table as
			// every other wrapper.
			const string __id = "updateWindow.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

	}
}
