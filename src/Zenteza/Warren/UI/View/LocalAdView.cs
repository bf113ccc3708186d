/*
 * Wraps a Java ad view class so that .NET code can use it, and lets Java calls reach .NET code.
 * Each public member packs its arguments into JNI values and invokes the Java method with the same
 * name and signature through the static _members table. Each static n_ method does the reverse: it
 * turns an incoming Java call into a call on the managed object. The Get…Handler methods create
 * the n_ delegates on first use and cache them in the cb_ fields. The view also implements the
 * media player's error and prepared callbacks and the local-ad contract view, and it takes a
 * LocalAdPresenter through SetPresenter.
 */
using System;
using Android.Runtime;
using Com.Zenteza.Warren.UI.Contract;
using Com.Zenteza.Warren.UI.Presenter;
using Java.Interop;
using Java.IO;
using Android.Content;
using Android.Media;

namespace Com.Zenteza.Warren.UI.View {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.warren.ui.view']/class[@name='LocalAdView']"
	[global::Android.Runtime.Register ("com/zenteza/warren/ui/view/LocalAdView", DoNotGenerateAcw=true)]
	public class LocalAdView : global::Com.Zenteza.Warren.UI.View.BaseAdView, global::Android.Media.MediaPlayer.IOnErrorListener, global::Android.Media.MediaPlayer.IOnPreparedListener, global::Com.Zenteza.Warren.UI.Contract.ILocalAdContractLocalView {
		/// <summary>
		/// Handle of the Java class object that _members resolved for this type. ThresholdClass
		/// returns it, so base-class code compares against this class and not against BaseAdView's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this class's own member table, so that method IDs resolve against the Java
		/// LocalAdView class. Without this override they would resolve against an ancestor's class.
		/// </summary>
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
		/// Used when the runtime wraps a Java object that already exists. transfer says whether
		/// this peer takes over javaReference or leaves the caller's reference alone.
		/// </summary>
		protected LocalAdView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Lcom/zenteza/warren/ui/view/FullAdWidget;Lcom/zenteza/warren/ui/OrientationDelegate;Lcom/zenteza/warren/ui/CloseDelegate;)V", "")]
		public unsafe LocalAdView (global::Android.Content.Context context, global::Com.Zenteza.Warren.UI.View.FullAdWidget view, global::Com.Zenteza.Warren.UI.IOrientationDelegate orientationDelegate, global::Com.Zenteza.Warren.UI.ICloseDelegate closeDelegate)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached to this peer, so a second
			// Java instance must not be created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The JNI signature of the Java constructor: four object parameters and a void return.
			// It also serves as the lookup key for the cached constructor ID.
			const string __id = "(Landroid/content/Context;Lcom/zenteza/warren/ui/view/FullAdWidget;Lcom/zenteza/warren/ui/OrientationDelegate;Lcom/zenteza/warren/ui/CloseDelegate;)V";
			// The four argument slots live on the stack and are valid only for the rest of this
			// constructor, which is long enough for both creation calls below.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			// A null managed argument becomes IntPtr.Zero, which Java receives as null. The same
			// mapping is used for the other three arguments.
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			__args [2] = new JniArgumentValue ((orientationDelegate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) orientationDelegate).Handle);
			__args [3] = new JniArgumentValue ((closeDelegate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) closeDelegate).Handle);
			// Passing the runtime type lets a .NET subclass have its own Java type allocated
			// instead of plain LocalAdView.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			// The peer takes ownership of the new local reference before the Java constructor
			// runs. This lets callbacks made during construction find this managed object.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the allocated object with the same four arguments.
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		/// <summary>
		/// Cached native callback delegates, one per Java method that can be overridden. Each
		/// starts as null, is shared by every instance, and is filled by its Get…Handler method.
		/// </summary>
		static Delegate cb_isVideoPlaying;

		static Delegate cb_getVideoPosition;

		static Delegate cb_onError_Landroid_media_MediaPlayer_II;

		static Delegate cb_onPrepared_Landroid_media_MediaPlayer_;

		static Delegate cb_pauseVideo;

		static Delegate cb_playVideo_Ljava_io_File_ZI;

		static Delegate cb_setPresenter_Lcom_zenteza_warren_ui_presenter_LocalAdPresenter_;

		static Delegate cb_showCTAOverlay_ZZ;

		static Delegate cb_showWebsite_Ljava_lang_String_;

		public virtual unsafe bool IsVideoPlaying {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.ui.view']/class[@name='LocalAdView']/method[@name='isVideoPlaying' and count(parameter)=0]"
			[Register ("isVideoPlaying", "()Z", "GetIsVideoPlayingHandler")]
			get {
				// The cache key for the method ID, made of the Java name followed by its JNI
				// signature. Here ()Z means no parameters and a boolean result.
				const string __id = "isVideoPlaying.()Z";
				try {
					// Virtual dispatch on the Java object, so a Java override of isVideoPlaying is
					// the one that answers. No arguments are passed, so null is given.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Named in the Register attribute on IsVideoPlaying. The runtime calls it when binding the
		/// native method. The check-then-assign creates the delegate once and returns the cached
		/// one afterwards.
		/// </summary>
		static Delegate GetIsVideoPlayingHandler ()
		{
			if (cb_isVideoPlaying == null) {
				// JNINativeWrapper wraps n_IsVideoPlaying so that a managed exception thrown
				// inside it is passed back to Java instead of crossing the JNI boundary unhandled.
				cb_isVideoPlaying = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsVideoPlaying);
			}
			return cb_isVideoPlaying;
		}

		static bool n_IsVideoPlaying (IntPtr jnienv, IntPtr native__this)
		{
			// Finds or creates the managed peer for the Java this reference. DoNotTransfer leaves
			// that reference owned by the JNI caller.
			global::Com.Zenteza.Warren.UI.View.LocalAdView __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.View.LocalAdView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads through the virtual property, so an override in a .NET subclass produces the
			// value returned to Java.
			return __this.IsVideoPlaying;
		}

		public virtual unsafe int VideoPosition {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.ui.view']/class[@name='LocalAdView']/method[@name='getVideoPosition' and count(parameter)=0]"
			[Register ("getVideoPosition", "()I", "GetGetVideoPositionHandler")]
			get {
				const string __id = "getVideoPosition.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate GetGetVideoPositionHandler ()
		{
			if (cb_getVideoPosition == null) {
				cb_getVideoPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetVideoPosition);
			}
			return cb_getVideoPosition;
		}

		static int n_GetVideoPosition (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.UI.View.LocalAdView __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.View.LocalAdView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.VideoPosition;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.ui.view']/class[@name='LocalAdView']/method[@name='onError' and count(parameter)=3 and parameter[1][@type='android.media.MediaPlayer'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("onError", "(Landroid/media/MediaPlayer;II)Z", "GetOnError_Landroid_media_MediaPlayer_IIHandler")]
		public virtual unsafe bool OnError (global::Android.Media.MediaPlayer mediaPlayer, [global::Android.Runtime.GeneratedEnum] global::Android.Media.MediaError what, int extra)
		{
			// Three parameters: a MediaPlayer and two ints. The boolean result follows Android's
			// OnErrorListener rule, where true means the error was handled.
			const string __id = "onError.(Landroid/media/MediaPlayer;II)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((mediaPlayer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mediaPlayer).Handle);
				// The enum is sent as its underlying int. A value with no named MediaError member
				// still passes through unchanged.
				__args [1] = new JniArgumentValue ((int) what);
				// extra carries no enum type and is forwarded as a raw int.
				__args [2] = new JniArgumentValue (extra);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		static Delegate GetOnError_Landroid_media_MediaPlayer_IIHandler ()
		{
			if (cb_onError_Landroid_media_MediaPlayer_II == null) {
				// The delegate type lists the JNI environment, the Java this, the player, what and
				// extra, and its result is the boolean handled flag.
				cb_onError_Landroid_media_MediaPlayer_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, bool>) n_OnError_Landroid_media_MediaPlayer_II);
			}
			return cb_onError_Landroid_media_MediaPlayer_II;
		}

		static bool n_OnError_Landroid_media_MediaPlayer_II (IntPtr jnienv, IntPtr native__this, IntPtr native_mediaPlayer, int native_what, int extra)
		{
			global::Com.Zenteza.Warren.UI.View.LocalAdView __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.View.LocalAdView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the player reference without taking ownership. A zero handle yields a null
			// player.
			global::Android.Media.MediaPlayer p0 = global::Java.Lang.Object.GetObject<global::Android.Media.MediaPlayer> (native_mediaPlayer, JniHandleOwnership.DoNotTransfer);
			// The plain cast keeps any int Java sends, including codes that have no named
			// MediaError member.
			global::Android.Media.MediaError p1 = (global::Android.Media.MediaError) native_what;
			return __this.OnError (p0, p1, extra);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.ui.view']/class[@name='LocalAdView']/method[@name='onPrepared' and count(parameter)=1 and parameter[1][@type='android.media.MediaPlayer']]"
		[Register ("onPrepared", "(Landroid/media/MediaPlayer;)V", "GetOnPrepared_Landroid_media_MediaPlayer_Handler")]
		public virtual unsafe void OnPrepared (global::Android.Media.MediaPlayer mp)
		{
			// Android calls onPrepared once the media player is ready. This member forwards the
			// call to the Java implementation.
			const string __id = "onPrepared.(Landroid/media/MediaPlayer;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null player is sent to Java as a zero handle.
				__args [0] = new JniArgumentValue ((mp == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mp).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate GetOnPrepared_Landroid_media_MediaPlayer_Handler ()
		{
			if (cb_onPrepared_Landroid_media_MediaPlayer_ == null) {
				cb_onPrepared_Landroid_media_MediaPlayer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPrepared_Landroid_media_MediaPlayer_);
			}
			return cb_onPrepared_Landroid_media_MediaPlayer_;
		}

		static void n_OnPrepared_Landroid_media_MediaPlayer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mp)
		{
			global::Com.Zenteza.Warren.UI.View.LocalAdView __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.View.LocalAdView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Media.MediaPlayer p0 = global::Java.Lang.Object.GetObject<global::Android.Media.MediaPlayer> (native_mp, JniHandleOwnership.DoNotTransfer);
			__this.OnPrepared (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.ui.view']/class[@name='LocalAdView']/method[@name='pauseVideo' and count(parameter)=0]"
		[Register ("pauseVideo", "()V", "GetPauseVideoHandler")]
		public virtual unsafe void PauseVideo ()
		{
			// No arguments are passed, so null is given, as in the other parameterless calls.
			const string __id = "pauseVideo.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate GetPauseVideoHandler ()
		{
			if (cb_pauseVideo == null) {
				cb_pauseVideo = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PauseVideo);
			}
			return cb_pauseVideo;
		}

		static void n_PauseVideo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.UI.View.LocalAdView __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.View.LocalAdView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PauseVideo ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.ui.view']/class[@name='LocalAdView']/method[@name='playVideo' and count(parameter)=3 and parameter[1][@type='java.io.File'] and parameter[2][@type='boolean'] and parameter[3][@type='int']]"
		[Register ("playVideo", "(Ljava/io/File;ZI)V", "GetPlayVideo_Ljava_io_File_ZIHandler")]
		public virtual unsafe void PlayVideo (global::Java.IO.File file, bool startMuted, int videoPosition)
		{
			// The JNI signature (Ljava/io/File;ZI)V takes a File, a boolean and an int, matching
			// the three slots below.
			const string __id = "playVideo.(Ljava/io/File;ZI)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((file == null) ? IntPtr.Zero : ((global::Java.Lang.Object) file).Handle);
				// The .NET bool is sent as a JNI boolean.
				__args [1] = new JniArgumentValue (startMuted);
				// The start position is forwarded as a raw int. Its units and range are set by the
				// Java side.
				__args [2] = new JniArgumentValue (videoPosition);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate GetPlayVideo_Ljava_io_File_ZIHandler ()
		{
			if (cb_playVideo_Ljava_io_File_ZI == null) {
				cb_playVideo_Ljava_io_File_ZI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool, int>) n_PlayVideo_Ljava_io_File_ZI);
			}
			return cb_playVideo_Ljava_io_File_ZI;
		}

		static void n_PlayVideo_Ljava_io_File_ZI (IntPtr jnienv, IntPtr native__this, IntPtr native_file, bool startMuted, int videoPosition)
		{
			global::Com.Zenteza.Warren.UI.View.LocalAdView __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.View.LocalAdView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null Java file arrives here as a null Java.IO.File and is passed on as null.
			global::Java.IO.File p0 = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_file, JniHandleOwnership.DoNotTransfer);
			__this.PlayVideo (p0, startMuted, videoPosition);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.ui.view']/class[@name='LocalAdView']/method[@name='setPresenter' and count(parameter)=1 and parameter[1][@type='com.zenteza.warren.ui.presenter.LocalAdPresenter']]"
		[Register ("setPresenter", "(Lcom/zenteza/warren/ui/presenter/LocalAdPresenter;)V", "GetSetPresenter_Lcom_zenteza_warren_ui_presenter_LocalAdPresenter_Handler")]
		public virtual unsafe void SetPresenter (global::Com.Zenteza.Warren.UI.Presenter.LocalAdPresenter presenter)
		{
			// Hands the presenter object to the Java view. The presenter's Java handle is passed,
			// or zero when presenter is null.
			const string __id = "setPresenter.(Lcom/zenteza/warren/ui/presenter/LocalAdPresenter;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((presenter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) presenter).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate GetSetPresenter_Lcom_zenteza_warren_ui_presenter_LocalAdPresenter_Handler ()
		{
			if (cb_setPresenter_Lcom_zenteza_warren_ui_presenter_LocalAdPresenter_ == null) {
				cb_setPresenter_Lcom_zenteza_warren_ui_presenter_LocalAdPresenter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPresenter_Lcom_zenteza_warren_ui_presenter_LocalAdPresenter_);
			}
			return cb_setPresenter_Lcom_zenteza_warren_ui_presenter_LocalAdPresenter_;
		}

		static void n_SetPresenter_Lcom_zenteza_warren_ui_presenter_LocalAdPresenter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_presenter)
		{
			global::Com.Zenteza.Warren.UI.View.LocalAdView __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.View.LocalAdView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenteza.Warren.UI.Presenter.LocalAdPresenter p0 = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Presenter.LocalAdPresenter> (native_presenter, JniHandleOwnership.DoNotTransfer);
			__this.SetPresenter (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.ui.view']/class[@name='LocalAdView']/method[@name='showCTAOverlay' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='boolean']]"
		[Register ("showCTAOverlay", "(ZZ)V", "GetShowCTAOverlay_ZZHandler")]
		public virtual unsafe void ShowCTAOverlay (bool ctaOverlayEnabled, bool ctaClickAreaEnabled)
		{
			// The two flags keep their order: overlay enabled first, then click area enabled.
			// Swapping them would swap their meaning on the Java side.
			const string __id = "showCTAOverlay.(ZZ)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (ctaOverlayEnabled);
				__args [1] = new JniArgumentValue (ctaClickAreaEnabled);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate GetShowCTAOverlay_ZZHandler ()
		{
			if (cb_showCTAOverlay_ZZ == null) {
				cb_showCTAOverlay_ZZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, bool>) n_ShowCTAOverlay_ZZ);
			}
			return cb_showCTAOverlay_ZZ;
		}

		static void n_ShowCTAOverlay_ZZ (IntPtr jnienv, IntPtr native__this, bool ctaOverlayEnabled, bool ctaClickAreaEnabled)
		{
			global::Com.Zenteza.Warren.UI.View.LocalAdView __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.View.LocalAdView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowCTAOverlay (ctaOverlayEnabled, ctaClickAreaEnabled);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.ui.view']/class[@name='LocalAdView']/method[@name='showWebsite' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("showWebsite", "(Ljava/lang/String;)V", "GetShowWebsite_Ljava_lang_String_Handler")]
		public override unsafe void ShowWebsite (string url)
		{
			// Overrides the BaseAdView member, but binds to this class's Java showWebsite through
			// _members.
			const string __id = "showWebsite.(Ljava/lang/String;)V";
			// Creates a Java string as a local reference. It must be released below, because
			// nothing else owns it.
			IntPtr native_url = JNIEnv.NewString (url);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_url);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Runs even when the Java call throws. Without it, each call would keep a local
				// reference slot until the native frame returns.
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
			global::Com.Zenteza.Warren.UI.View.LocalAdView __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.View.LocalAdView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a .NET string. DoNotTransfer leaves the caller's
			// reference to be freed by JNI.
			string p0 = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			__this.ShowWebsite (p0);
		}

		/// <summary>
		/// Binds to the Java class by its JNI name and caches method IDs under the __id keys used
		/// above. Every instance member and handler depends on it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/ui/view/LocalAdView", typeof (LocalAdView));
	}
}
