/*
 * Wraps a Java object that implements the downloader interface so managed code can call it through
 * IDownloader, and also routes calls the other way, from Java into a managed IDownloader. The
 * constructor checks the handle's type and keeps a global reference to the object's runtime class.
 * Each managed member resolves its JNI method ID on that class the first time it runs, packs its
 * arguments into a stack-allocated JValue array and calls into Java. Each static n_ method does
 * the reverse: it recovers the managed objects from raw handles and forwards the call to the
 * matching interface member. Dispose releases the class reference that all the cached method IDs
 * were resolved on.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren.Downloader {
	/// <summary>
	/// Binds this type to the Java interface by its JNI name; DoNotGenerateAcw means no Java
	/// wrapper class is produced for this managed type.
	/// </summary>
	[global::Android.Runtime.Register ("com/zenteza/warren/downloader/Downloader", DoNotGenerateAcw=true)]
	internal class IDownloaderInvoker : global::Java.Lang.Object, global::Com.Zenteza.Warren.Downloader.IDownloader {
		/// <summary>
		/// Peer-member table keyed by the interface's JNI name and shared by every instance; it
		/// supplies both the class used by Validate and the peer information the runtime asks for.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/downloader/Downloader", typeof (IDownloaderInvoker));

		/// <summary>
		/// Handle of the interface class itself, as opposed to class_ref, which is the concrete
		/// class of one wrapped instance.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the concrete class of the wrapped instance rather than the interface class;
		/// after Dispose this is IntPtr.Zero.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, created in the constructor and
		/// freed in Dispose; every method ID in this class is looked up on it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed object for a Java handle; transfer tells the runtime whether the
		/// caller's reference is consumed or only borrowed.
		/// </summary>
		public static new global::Com.Zenteza.Warren.Downloader.IDownloader? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Downloader.IDownloader> (handle, transfer);
		}

		/// <summary>
		/// Runs as an argument to the base constructor, so a handle whose object is not an instance
		/// of the interface class is rejected with InvalidCastException before any peer state
		/// exists; the message names the actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.zenteza.warren.downloader.Downloader"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The field is zeroed after the delete, so a second Dispose skips DeleteGlobalRef
			// instead of freeing the same reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IDownloaderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only valid in the current JNI
			// frame, so it is promoted to a global reference and the local one is deleted at once
			// to keep the local reference table from growing.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Callback delegate for Java calls to getAllRequests, null until GetGetAllRequestsHandler
		/// first runs.
		/// </summary>
		static Delegate? cb_getAllRequests;
#pragma warning disable 0169
		static Delegate GetGetAllRequestsHandler ()
		{
			// The delegate is built on the first call only; later calls return the same cached
			// instance.
			if (cb_getAllRequests == null)
				cb_getAllRequests = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAllRequests);
			return cb_getAllRequests;
		}

		static IntPtr n_GetAllRequests (IntPtr jnienv, IntPtr native__this)
		{
			// Java-to-managed path: native__this is the Java object the call arrived on and is
			// only borrowed for this call, so DoNotTransfer leaves its reference alone while the
			// managed object is looked up.
			global::Com.Zenteza.Warren.Downloader.IDownloader __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Downloader.IDownloader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed list into a new Java local reference, which is returned to the
			// Java caller as its result.
			return global::Android.Runtime.JavaList<global::Com.Zenteza.Warren.Downloader.DownloadRequest>.ToLocalJniHandle (__this.AllRequests);
		}
#pragma warning restore 0169

		IntPtr id_getAllRequests;
		public unsafe global::System.Collections.Generic.IList<global::Com.Zenteza.Warren.Downloader.DownloadRequest> AllRequests {
			get {
				// The method ID is resolved on first access and cached per instance; the
				// descriptor means no arguments and a java.util.List result.
				if (id_getAllRequests == IntPtr.Zero)
					id_getAllRequests = JNIEnv.GetMethodID (class_ref, "getAllRequests", "()Ljava/util/List;");
				// TransferLocalRef hands the local reference returned by CallObjectMethod to the
				// JavaList wrapper, which then owns it.
				return global::Android.Runtime.JavaList<global::Com.Zenteza.Warren.Downloader.DownloadRequest>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getAllRequests), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_isCacheEnabled;
#pragma warning disable 0169
		static Delegate GetIsCacheEnabledHandler ()
		{
			if (cb_isCacheEnabled == null)
				cb_isCacheEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsCacheEnabled);
			return cb_isCacheEnabled;
		}

		static bool n_IsCacheEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.Downloader.IDownloader __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Downloader.IDownloader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed bool is returned straight to Java as its boolean result.
			return __this.CacheEnabled;
		}
#pragma warning restore 0169

		static Delegate? cb_setCacheEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetCacheEnabled_ZHandler ()
		{
			if (cb_setCacheEnabled_Z == null)
				cb_setCacheEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetCacheEnabled_Z);
			return cb_setCacheEnabled_Z;
		}

		static void n_SetCacheEnabled_Z (IntPtr jnienv, IntPtr native__this, bool value)
		{
			global::Com.Zenteza.Warren.Downloader.IDownloader __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Downloader.IDownloader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CacheEnabled = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter and setter call two separate Java methods, so each keeps its own cached method
		/// ID.
		/// </summary>
		IntPtr id_isCacheEnabled;
		IntPtr id_setCacheEnabled_Z;
		public unsafe bool CacheEnabled {
			get {
				// Descriptor ()Z means no arguments and a boolean result.
				if (id_isCacheEnabled == IntPtr.Zero)
					id_isCacheEnabled = JNIEnv.GetMethodID (class_ref, "isCacheEnabled", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isCacheEnabled);
			}
			set {
				// Descriptor (Z)V means one boolean argument and no result.
				if (id_setCacheEnabled_Z == IntPtr.Zero)
					id_setCacheEnabled_Z = JNIEnv.GetMethodID (class_ref, "setCacheEnabled", "(Z)V");
				// A one-slot JValue array on the stack carries the boolean into CallVoidMethod.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setCacheEnabled_Z, __args);
			}
		}

		static Delegate? cb_cancel_Lcom_zenteza_warren_downloader_DownloadRequest_;
#pragma warning disable 0169
		static Delegate GetCancel_Lcom_zenteza_warren_downloader_DownloadRequest_Handler ()
		{
			if (cb_cancel_Lcom_zenteza_warren_downloader_DownloadRequest_ == null)
				cb_cancel_Lcom_zenteza_warren_downloader_DownloadRequest_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Cancel_Lcom_zenteza_warren_downloader_DownloadRequest_);
			return cb_cancel_Lcom_zenteza_warren_downloader_DownloadRequest_;
		}

		static void n_Cancel_Lcom_zenteza_warren_downloader_DownloadRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request)
		{
			global::Com.Zenteza.Warren.Downloader.IDownloader __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Downloader.IDownloader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The request handle is also borrowed from the Java caller, so its managed wrapper is
			// looked up with DoNotTransfer.
			global::Com.Zenteza.Warren.Downloader.DownloadRequest request = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Downloader.DownloadRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			__this.Cancel (request);
		}
#pragma warning restore 0169

		IntPtr id_cancel_Lcom_zenteza_warren_downloader_DownloadRequest_;
		public unsafe void Cancel (global::Com.Zenteza.Warren.Downloader.DownloadRequest request)
		{
			// Descriptor takes one DownloadRequest object and returns nothing.
			if (id_cancel_Lcom_zenteza_warren_downloader_DownloadRequest_ == IntPtr.Zero)
				id_cancel_Lcom_zenteza_warren_downloader_DownloadRequest_ = JNIEnv.GetMethodID (class_ref, "cancel", "(Lcom/zenteza/warren/downloader/DownloadRequest;)V");
			JValue* __args = stackalloc JValue [1];
			// The JValue built from request carries its Java handle into the call.
			__args [0] = new JValue (request);
			JNIEnv.CallVoidMethod (Handle, id_cancel_Lcom_zenteza_warren_downloader_DownloadRequest_, __args);
		}

		static Delegate? cb_cancelAll;
#pragma warning disable 0169
		static Delegate GetCancelAllHandler ()
		{
			if (cb_cancelAll == null)
				cb_cancelAll = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CancelAll);
			return cb_cancelAll;
		}

		static void n_CancelAll (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.Downloader.IDownloader __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Downloader.IDownloader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CancelAll ();
		}
#pragma warning restore 0169

		IntPtr id_cancelAll;
		public unsafe void CancelAll ()
		{
			// Descriptor ()V: no arguments and no result.
			if (id_cancelAll == IntPtr.Zero)
				id_cancelAll = JNIEnv.GetMethodID (class_ref, "cancelAll", "()V");
			JNIEnv.CallVoidMethod (Handle, id_cancelAll);
		}

		static Delegate? cb_cancelAndAwait_Lcom_zenteza_warren_downloader_DownloadRequest_J;
#pragma warning disable 0169
		static Delegate GetCancelAndAwait_Lcom_zenteza_warren_downloader_DownloadRequest_JHandler ()
		{
			if (cb_cancelAndAwait_Lcom_zenteza_warren_downloader_DownloadRequest_J == null)
				cb_cancelAndAwait_Lcom_zenteza_warren_downloader_DownloadRequest_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long, bool>) n_CancelAndAwait_Lcom_zenteza_warren_downloader_DownloadRequest_J);
			return cb_cancelAndAwait_Lcom_zenteza_warren_downloader_DownloadRequest_J;
		}

		static bool n_CancelAndAwait_Lcom_zenteza_warren_downloader_DownloadRequest_J (IntPtr jnienv, IntPtr native__this, IntPtr native_request, long time)
		{
			global::Com.Zenteza.Warren.Downloader.IDownloader __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Downloader.IDownloader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Zenteza.Warren.Downloader.DownloadRequest request = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Downloader.DownloadRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			// time arrives as a Java long and is passed through unchanged; the bool result goes
			// back to Java as its boolean.
			return __this.CancelAndAwait (request, time);
		}
#pragma warning restore 0169

		IntPtr id_cancelAndAwait_Lcom_zenteza_warren_downloader_DownloadRequest_J;
		public unsafe bool CancelAndAwait (global::Com.Zenteza.Warren.Downloader.DownloadRequest request, long time)
		{
			// Descriptor takes a DownloadRequest and a long (J) and returns a boolean (Z).
			if (id_cancelAndAwait_Lcom_zenteza_warren_downloader_DownloadRequest_J == IntPtr.Zero)
				id_cancelAndAwait_Lcom_zenteza_warren_downloader_DownloadRequest_J = JNIEnv.GetMethodID (class_ref, "cancelAndAwait", "(Lcom/zenteza/warren/downloader/DownloadRequest;J)Z");
			// Two slots filled in the same order as the descriptor's parameters; swapping them
			// would pass values of the wrong JNI types.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (request);
			__args [1] = new JValue (time);
			return JNIEnv.CallBooleanMethod (Handle, id_cancelAndAwait_Lcom_zenteza_warren_downloader_DownloadRequest_J, __args);
		}

		static Delegate? cb_clearCache;
#pragma warning disable 0169
		static Delegate GetClearCacheHandler ()
		{
			if (cb_clearCache == null)
				cb_clearCache = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearCache);
			return cb_clearCache;
		}

		static void n_ClearCache (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.Downloader.IDownloader __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Downloader.IDownloader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ClearCache ();
		}
#pragma warning restore 0169

		IntPtr id_clearCache;
		public unsafe void ClearCache ()
		{
			// Descriptor ()V: no arguments and no result.
			if (id_clearCache == IntPtr.Zero)
				id_clearCache = JNIEnv.GetMethodID (class_ref, "clearCache", "()V");
			JNIEnv.CallVoidMethod (Handle, id_clearCache);
		}

		static Delegate? cb_download_Lcom_zenteza_warren_downloader_DownloadRequest_Lcom_zenteza_warren_downloader_AssetDownloadListener_;
#pragma warning disable 0169
		static Delegate GetDownload_Lcom_zenteza_warren_downloader_DownloadRequest_Lcom_zenteza_warren_downloader_AssetDownloadListener_Handler ()
		{
			if (cb_download_Lcom_zenteza_warren_downloader_DownloadRequest_Lcom_zenteza_warren_downloader_AssetDownloadListener_ == null)
				cb_download_Lcom_zenteza_warren_downloader_DownloadRequest_Lcom_zenteza_warren_downloader_AssetDownloadListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Download_Lcom_zenteza_warren_downloader_DownloadRequest_Lcom_zenteza_warren_downloader_AssetDownloadListener_);
			return cb_download_Lcom_zenteza_warren_downloader_DownloadRequest_Lcom_zenteza_warren_downloader_AssetDownloadListener_;
		}

		static void n_Download_Lcom_zenteza_warren_downloader_DownloadRequest_Lcom_zenteza_warren_downloader_AssetDownloadListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_listener)
		{
			global::Com.Zenteza.Warren.Downloader.IDownloader __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Downloader.IDownloader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Zenteza.Warren.Downloader.DownloadRequest request = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Downloader.DownloadRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			// The listener handle is borrowed like the others and wrapped as
			// IAssetDownloadListener before the managed Download is called.
			global::Com.Zenteza.Warren.Downloader.IAssetDownloadListener listener = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Downloader.IAssetDownloadListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.Download (request, listener);
		}
#pragma warning restore 0169

		IntPtr id_download_Lcom_zenteza_warren_downloader_DownloadRequest_Lcom_zenteza_warren_downloader_AssetDownloadListener_;
		public unsafe void Download (global::Com.Zenteza.Warren.Downloader.DownloadRequest request, global::Com.Zenteza.Warren.Downloader.IAssetDownloadListener listener)
		{
			// The descriptor lists the request first and the listener second, matching __args[0]
			// and __args[1].
			if (id_download_Lcom_zenteza_warren_downloader_DownloadRequest_Lcom_zenteza_warren_downloader_AssetDownloadListener_ == IntPtr.Zero)
				id_download_Lcom_zenteza_warren_downloader_DownloadRequest_Lcom_zenteza_warren_downloader_AssetDownloadListener_ = JNIEnv.GetMethodID (class_ref, "download", "(Lcom/zenteza/warren/downloader/DownloadRequest;Lcom/zenteza/warren/downloader/AssetDownloadListener;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (request);
			__args [1] = new JValue (listener);
			JNIEnv.CallVoidMethod (Handle, id_download_Lcom_zenteza_warren_downloader_DownloadRequest_Lcom_zenteza_warren_downloader_AssetDownloadListener_, __args);
		}

		static Delegate? cb_dropCache_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDropCache_Ljava_lang_String_Handler ()
		{
			if (cb_dropCache_Ljava_lang_String_ == null)
				cb_dropCache_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_DropCache_Ljava_lang_String_);
			return cb_dropCache_Ljava_lang_String_;
		}

		static bool n_DropCache_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url)
		{
			global::Com.Zenteza.Warren.Downloader.IDownloader __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Downloader.IDownloader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetString copies the Java string into a managed string and, with DoNotTransfer,
			// leaves the caller's reference in place.
			string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			return __this.DropCache (url);
		}
#pragma warning restore 0169

		IntPtr id_dropCache_Ljava_lang_String_;
		public unsafe bool DropCache (string url)
		{
			if (id_dropCache_Ljava_lang_String_ == IntPtr.Zero)
				id_dropCache_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "dropCache", "(Ljava/lang/String;)Z");
			// NewString creates a Java string local reference owned by this method, which must
			// delete it after the call.
			IntPtr native_url = JNIEnv.NewString (url);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_url);
			// The result is stored first so the local string reference can be deleted before
			// returning.
			var __ret = JNIEnv.CallBooleanMethod (Handle, id_dropCache_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_url);
			return __ret;
		}

		static Delegate? cb_init;
#pragma warning disable 0169
		static Delegate GetInitHandler ()
		{
			if (cb_init == null)
				cb_init = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Init);
			return cb_init;
		}

		static void n_Init (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.Downloader.IDownloader __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Downloader.IDownloader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Init ();
		}
#pragma warning restore 0169

		IntPtr id_init;
		public unsafe void Init ()
		{
			// Descriptor ()V: no arguments and no result.
			if (id_init == IntPtr.Zero)
				id_init = JNIEnv.GetMethodID (class_ref, "init", "()V");
			JNIEnv.CallVoidMethod (Handle, id_init);
		}

		static Delegate? cb_setProgressStep_I;
#pragma warning disable 0169
		static Delegate GetSetProgressStep_IHandler ()
		{
			if (cb_setProgressStep_I == null)
				cb_setProgressStep_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetProgressStep_I);
			return cb_setProgressStep_I;
		}

		static void n_SetProgressStep_I (IntPtr jnienv, IntPtr native__this, int progressStep)
		{
			global::Com.Zenteza.Warren.Downloader.IDownloader __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Downloader.IDownloader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetProgressStep (progressStep);
		}
#pragma warning restore 0169

		IntPtr id_setProgressStep_I;
		public unsafe void SetProgressStep (int progressStep)
		{
			// Descriptor (I)V: one Java int argument, no result.
			if (id_setProgressStep_I == IntPtr.Zero)
				id_setProgressStep_I = JNIEnv.GetMethodID (class_ref, "setProgressStep", "(I)V");
			JValue* __args = stackalloc JValue [1];
			// progressStep is passed as a Java int with no range check on this side.
			__args [0] = new JValue (progressStep);
			JNIEnv.CallVoidMethod (Handle, id_setProgressStep_I, __args);
		}

		static Delegate? cb_updatePriority_Lcom_zenteza_warren_downloader_DownloadRequest_;
#pragma warning disable 0169
		static Delegate GetUpdatePriority_Lcom_zenteza_warren_downloader_DownloadRequest_Handler ()
		{
			if (cb_updatePriority_Lcom_zenteza_warren_downloader_DownloadRequest_ == null)
				cb_updatePriority_Lcom_zenteza_warren_downloader_DownloadRequest_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UpdatePriority_Lcom_zenteza_warren_downloader_DownloadRequest_);
			return cb_updatePriority_Lcom_zenteza_warren_downloader_DownloadRequest_;
		}

		static void n_UpdatePriority_Lcom_zenteza_warren_downloader_DownloadRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_downloadRequest)
		{
			global::Com.Zenteza.Warren.Downloader.IDownloader __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Downloader.IDownloader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The request handle is borrowed from the Java caller, so its wrapper is looked up
			// with DoNotTransfer.
			global::Com.Zenteza.Warren.Downloader.DownloadRequest downloadRequest = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Downloader.DownloadRequest> (native_downloadRequest, JniHandleOwnership.DoNotTransfer);
			__this.UpdatePriority (downloadRequest);
		}
#pragma warning restore 0169

		IntPtr id_updatePriority_Lcom_zenteza_warren_downloader_DownloadRequest_;
		public unsafe void UpdatePriority (global::Com.Zenteza.Warren.Downloader.DownloadRequest downloadRequest)
		{
			// Descriptor takes one DownloadRequest object and returns nothing.
			if (id_updatePriority_Lcom_zenteza_warren_downloader_DownloadRequest_ == IntPtr.Zero)
				id_updatePriority_Lcom_zenteza_warren_downloader_DownloadRequest_ = JNIEnv.GetMethodID (class_ref, "updatePriority", "(Lcom/zenteza/warren/downloader/DownloadRequest;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (downloadRequest);
			JNIEnv.CallVoidMethod (Handle, id_updatePriority_Lcom_zenteza_warren_downloader_DownloadRequest_, __args);
		}
	}
}
