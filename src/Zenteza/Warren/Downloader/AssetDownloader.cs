/*
 * Lets C# use and subclass the Java AssetDownloader class. Each public member packs its arguments
 * into JNI values and calls the Java method with the same name and signature through the shared
 * peer table. Each member also has a static n_ callback, reached through a delegate cached on
 * first request, so Java calls on an object whose class is a C# subclass run that subclass's
 * override. The two public constructors create the Java object from C# arguments. Reference
 * arguments travel as handles, with null sent as a null Java reference. The C# class keeps no
 * download state itself: cache setting, requests, progress step and priorities are read or changed
 * on the Java object through these calls.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren.Downloader
{
    [Register("com/zenteza/warren/downloader/AssetDownloader", DoNotGenerateAcw = true)]
    public partial class AssetDownloader : global::Java.Lang.Object, IDownloader
    {
        /// <summary>
        /// One cached callback delegate per overridable Java method. Each stays null until its
        /// Get...Handler getter first runs, then is shared by all instances.
        /// </summary>
        static Delegate cb_getAllRequests;
        static Delegate cb_isCacheEnabled;
        static Delegate cb_setCacheEnabled_Z;
        static Delegate cb_cancel_Lcom_zenteza_warren_downloader_DownloadRequest_;
        static Delegate cb_cancelAll;
        static Delegate cb_cancelAndAwait_Lcom_zenteza_warren_downloader_DownloadRequest_J;
        static Delegate cb_clearCache;
        static Delegate cb_download_Lcom_zenteza_warren_downloader_DownloadRequest_Lcom_zenteza_warren_downloader_AssetDownloadListener_;
        static Delegate cb_dropCache_Ljava_lang_String_;
        static Delegate cb_init;
        static Delegate cb_setProgressStep_I;
        static Delegate cb_updatePriority_Lcom_zenteza_warren_downloader_DownloadRequest_;

        /// <summary>
        /// Peer table for the Java class. Every field read and method call below looks up its
        /// target by a name-plus-signature string, so a typo there fails only at run time, when the
        /// member is used.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/zenteza/warren/downloader/AssetDownloader", typeof(AssetDownloader));

        [Register("VERIFICATION_WINDOW")]
        public static long VerificationWindow
        {
            // Read from the Java static field on every access, not cached. The J suffix in the key
            // is the JNI type code for long.
            get { return _members.StaticFields.GetInt64Value("VERIFICATION_WINDOW.J"); }
        }

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when the runtime wraps an existing Java AssetDownloader; it creates no new Java
        /// object.
        /// </summary>
        protected AssetDownloader(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Five-argument form: cache, a long time window, an int count of concurrent downloads, a
        /// network provider and an executor. They are passed in that order to match the JNI
        /// signature.
        /// </summary>
        [Register(".ctor", "(Lcom/zenteza/warren/downloader/DownloaderCache;JILcom/zenteza/warren/utility/NetworkProvider;Ljava/util/concurrent/ExecutorService;)V", "")]
        public unsafe AssetDownloader(IDownloaderCache cache, long timeWindow, int concurrentDownloads, global::Com.Zenteza.Warren.Utility.NetworkProvider networkProvider, global::Java.Util.Concurrent.IExecutorService uiExecutor)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "(Lcom/zenteza/warren/downloader/DownloaderCache;JILcom/zenteza/warren/utility/NetworkProvider;Ljava/util/concurrent/ExecutorService;)V";

            // Handle is already nonzero when this C# object is being built as the peer of a Java
            // object that already exists, so creating a second Java instance is skipped.
            if (Handle != IntPtr.Zero)
                return;

            JniArgumentValue* __args = stackalloc JniArgumentValue[5];
            // Interface-typed arguments are cast to Java.Lang.Object to read their handle, so each
            // must be a Java-backed object or the cast throws.
            __args[0] = new JniArgumentValue(cache == null ? IntPtr.Zero : ((global::Java.Lang.Object)cache).Handle);
            __args[1] = new JniArgumentValue(timeWindow);
            __args[2] = new JniArgumentValue(concurrentDownloads);
            __args[3] = new JniArgumentValue(networkProvider == null ? IntPtr.Zero : networkProvider.Handle);
            __args[4] = new JniArgumentValue(uiExecutor == null ? IntPtr.Zero : ((global::Java.Lang.Object)uiExecutor).Handle);
            // StartCreateInstance and FinishCreateInstance take the same signature and arguments.
            // SetHandle between them stores the new reference, taking ownership of the local one,
            // so this object has its handle before construction completes.
            var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
        }

        /// <summary>
        /// Three-argument form that supplies only the download count, network provider and
        /// executor; no cache or time window is passed from here.
        /// </summary>
        [Register(".ctor", "(ILcom/zenteza/warren/utility/NetworkProvider;Ljava/util/concurrent/ExecutorService;)V", "")]
        public unsafe AssetDownloader(int concurrentDownloads, global::Com.Zenteza.Warren.Utility.NetworkProvider networkProvider, global::Java.Util.Concurrent.IExecutorService uiExecutor)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "(ILcom/zenteza/warren/utility/NetworkProvider;Ljava/util/concurrent/ExecutorService;)V";

            // Same peer check as the five-argument constructor: an existing handle means the Java
            // object already exists.
            if (Handle != IntPtr.Zero)
                return;

            JniArgumentValue* __args = stackalloc JniArgumentValue[3];
            __args[0] = new JniArgumentValue(concurrentDownloads);
            __args[1] = new JniArgumentValue(networkProvider == null ? IntPtr.Zero : networkProvider.Handle);
            __args[2] = new JniArgumentValue(uiExecutor == null ? IntPtr.Zero : ((global::Java.Lang.Object)uiExecutor).Handle);
            var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
        }

        static Delegate GetGetAllRequestsHandler()
        {
            // Each Get...Handler below follows this pattern: build the wrapped delegate once,
            // store it in its static field and return the stored one.
            if (cb_getAllRequests == null)
                cb_getAllRequests = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetAllRequests);
            return cb_getAllRequests;
        }

        static IntPtr n_GetAllRequests(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<AssetDownloader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Converts the managed list into a new Java List local reference returned to the Java
            // caller.
            return JavaList<DownloadRequest>.ToLocalJniHandle(__this.AllRequests);
        }

        /// <summary>
        /// Each read makes one Java getAllRequests call and wraps the returned list.
        /// TransferLocalRef gives the wrapper ownership of that reference.
        /// </summary>
        public virtual unsafe IList<DownloadRequest> AllRequests
        {
            [Register("getAllRequests", "()Ljava/util/List;", "GetGetAllRequestsHandler")]
            get
            {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getAllRequests.()Ljava/util/List;", this, null);
                return JavaList<DownloadRequest>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetIsCacheEnabledHandler()
        {
            if (cb_isCacheEnabled == null)
                cb_isCacheEnabled = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_IsCacheEnabled);
            return cb_isCacheEnabled;
        }

        static bool n_IsCacheEnabled(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<AssetDownloader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Reads the virtual property, so an override in a C# subclass answers Java's
            // isCacheEnabled.
            return __this.CacheEnabled;
        }

        static Delegate GetSetCacheEnabled_ZHandler()
        {
            if (cb_setCacheEnabled_Z == null)
                cb_setCacheEnabled_Z = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, bool>)n_SetCacheEnabled_Z);
            return cb_setCacheEnabled_Z;
        }

        static void n_SetCacheEnabled_Z(IntPtr jnienv, IntPtr native__this, bool isEnabled)
        {
            var __this = global::Java.Lang.Object.GetObject<AssetDownloader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.CacheEnabled = isEnabled;
        }

        /// <summary>
        /// The getter maps to Java isCacheEnabled and the setter to setCacheEnabled; each access is
        /// one JNI call and nothing is stored on the C# side.
        /// </summary>
        public virtual unsafe bool CacheEnabled
        {
            [Register("isCacheEnabled", "()Z", "GetIsCacheEnabledHandler")]
            get
            {
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("isCacheEnabled.()Z", this, null);
            }
            [Register("setCacheEnabled", "(Z)V", "GetSetCacheEnabled_ZHandler")]
            set
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // The bool is passed as a JNI boolean argument to setCacheEnabled.
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setCacheEnabled.(Z)V", this, __args);
            }
        }

        static Delegate GetCancel_Lcom_zenteza_warren_downloader_DownloadRequest_Handler()
        {
            if (cb_cancel_Lcom_zenteza_warren_downloader_DownloadRequest_ == null)
                cb_cancel_Lcom_zenteza_warren_downloader_DownloadRequest_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_Cancel_Lcom_zenteza_warren_downloader_DownloadRequest_);
            return cb_cancel_Lcom_zenteza_warren_downloader_DownloadRequest_;
        }

        static void n_Cancel_Lcom_zenteza_warren_downloader_DownloadRequest_(IntPtr jnienv, IntPtr native__this, IntPtr native_request)
        {
            var __this = global::Java.Lang.Object.GetObject<AssetDownloader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The request is wrapped without taking over its handle, then passed to the possibly
            // overridden Cancel.
            var request = global::Java.Lang.Object.GetObject<DownloadRequest>(native_request, JniHandleOwnership.DoNotTransfer);
            __this.Cancel(request);
        }

        [Register("cancel", "(Lcom/zenteza/warren/downloader/DownloadRequest;)V", "GetCancel_Lcom_zenteza_warren_downloader_DownloadRequest_Handler")]
        public virtual unsafe void Cancel(DownloadRequest request)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // A null request is sent to Java as a null reference.
            __args[0] = new JniArgumentValue(request == null ? IntPtr.Zero : request.Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("cancel.(Lcom/zenteza/warren/downloader/DownloadRequest;)V", this, __args);
        }

        static Delegate GetCancelAllHandler()
        {
            if (cb_cancelAll == null)
                cb_cancelAll = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_CancelAll);
            return cb_cancelAll;
        }

        static void n_CancelAll(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<AssetDownloader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Java's cancelAll lands here and runs the virtual CancelAll, so a C# override takes
            // the call.
            __this.CancelAll();
        }

        [Register("cancelAll", "()V", "GetCancelAllHandler")]
        public virtual unsafe void CancelAll()
        {
            // Takes no arguments, so none are passed to the Java cancelAll.
            _members.InstanceMethods.InvokeVirtualVoidMethod("cancelAll.()V", this, null);
        }

        static Delegate GetCancelAndAwait_Lcom_zenteza_warren_downloader_DownloadRequest_JHandler()
        {
            if (cb_cancelAndAwait_Lcom_zenteza_warren_downloader_DownloadRequest_J == null)
                cb_cancelAndAwait_Lcom_zenteza_warren_downloader_DownloadRequest_J = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, long, bool>)n_CancelAndAwait_Lcom_zenteza_warren_downloader_DownloadRequest_J);
            return cb_cancelAndAwait_Lcom_zenteza_warren_downloader_DownloadRequest_J;
        }

        static bool n_CancelAndAwait_Lcom_zenteza_warren_downloader_DownloadRequest_J(IntPtr jnienv, IntPtr native__this, IntPtr native_request, long timeout)
        {
            var __this = global::Java.Lang.Object.GetObject<AssetDownloader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var request = global::Java.Lang.Object.GetObject<DownloadRequest>(native_request, JniHandleOwnership.DoNotTransfer);
            // Both the request and the long timeout are forwarded unchanged, and the override's
            // boolean is returned to Java.
            return __this.CancelAndAwait(request, timeout);
        }

        [Register("cancelAndAwait", "(Lcom/zenteza/warren/downloader/DownloadRequest;J)Z", "GetCancelAndAwait_Lcom_zenteza_warren_downloader_DownloadRequest_JHandler")]
        public virtual unsafe bool CancelAndAwait(DownloadRequest request, long timeout)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue(request == null ? IntPtr.Zero : request.Handle);
            __args[1] = new JniArgumentValue(timeout);
            // Returns Java cancelAndAwait's boolean as is; timeout is passed unchanged as a Java
            // long.
            return _members.InstanceMethods.InvokeVirtualBooleanMethod("cancelAndAwait.(Lcom/zenteza/warren/downloader/DownloadRequest;J)Z", this, __args);
        }

        static Delegate GetClearCacheHandler()
        {
            if (cb_clearCache == null)
                cb_clearCache = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_ClearCache);
            return cb_clearCache;
        }

        static void n_ClearCache(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<AssetDownloader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Forwards Java's clearCache to the virtual ClearCache.
            __this.ClearCache();
        }

        [Register("clearCache", "()V", "GetClearCacheHandler")]
        public virtual unsafe void ClearCache()
        {
            // A single JNI call with no arguments.
            _members.InstanceMethods.InvokeVirtualVoidMethod("clearCache.()V", this, null);
        }

        static Delegate GetDownload_Lcom_zenteza_warren_downloader_DownloadRequest_Lcom_zenteza_warren_downloader_AssetDownloadListener_Handler()
        {
            if (cb_download_Lcom_zenteza_warren_downloader_DownloadRequest_Lcom_zenteza_warren_downloader_AssetDownloadListener_ == null)
                cb_download_Lcom_zenteza_warren_downloader_DownloadRequest_Lcom_zenteza_warren_downloader_AssetDownloadListener_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>)n_Download_Lcom_zenteza_warren_downloader_DownloadRequest_Lcom_zenteza_warren_downloader_AssetDownloadListener_);
            return cb_download_Lcom_zenteza_warren_downloader_DownloadRequest_Lcom_zenteza_warren_downloader_AssetDownloadListener_;
        }

        static void n_Download_Lcom_zenteza_warren_downloader_DownloadRequest_Lcom_zenteza_warren_downloader_AssetDownloadListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_downloadRequest, IntPtr native_downloadListener)
        {
            var __this = global::Java.Lang.Object.GetObject<AssetDownloader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var downloadRequest = global::Java.Lang.Object.GetObject<DownloadRequest>(native_downloadRequest, JniHandleOwnership.DoNotTransfer);
            // The listener is wrapped through the IAssetDownloadListener interface, so a Java-side
            // listener arrives as that interface.
            var downloadListener = global::Java.Lang.Object.GetObject<IAssetDownloadListener>(native_downloadListener, JniHandleOwnership.DoNotTransfer);
            __this.Download(downloadRequest, downloadListener);
        }

        [Register("download", "(Lcom/zenteza/warren/downloader/DownloadRequest;Lcom/zenteza/warren/downloader/AssetDownloadListener;)V", "GetDownload_Lcom_zenteza_warren_downloader_DownloadRequest_Lcom_zenteza_warren_downloader_AssetDownloadListener_Handler")]
        public virtual unsafe void Download(DownloadRequest downloadRequest, IAssetDownloadListener downloadListener)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue(downloadRequest == null ? IntPtr.Zero : downloadRequest.Handle);
            // The listener's handle is read through a cast to Java.Lang.Object. A listener that
            // only implements the interface, without being a Java-backed object, makes the cast
            // throw before Java is called.
            __args[1] = new JniArgumentValue(downloadListener == null ? IntPtr.Zero : ((global::Java.Lang.Object)downloadListener).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("download.(Lcom/zenteza/warren/downloader/DownloadRequest;Lcom/zenteza/warren/downloader/AssetDownloadListener;)V", this, __args);
        }

        static Delegate GetDropCache_Ljava_lang_String_Handler()
        {
            if (cb_dropCache_Ljava_lang_String_ == null)
                cb_dropCache_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, bool>)n_DropCache_Ljava_lang_String_);
            return cb_dropCache_Ljava_lang_String_;
        }

        static bool n_DropCache_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_serverPath)
        {
            var __this = global::Java.Lang.Object.GetObject<AssetDownloader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // DoNotTransfer: the Java string belongs to the caller, so it is only read into a
            // managed string.
            var serverPath = JNIEnv.GetString(native_serverPath, JniHandleOwnership.DoNotTransfer);
            return __this.DropCache(serverPath);
        }

        [Register("dropCache", "(Ljava/lang/String;)Z", "GetDropCache_Ljava_lang_String_Handler")]
        public virtual unsafe bool DropCache(string serverPath)
        {
            // NewString creates a local Java string owned by this call. The finally block deletes
            // it whether the Java call returns or throws, so repeated calls do not pile up local
            // references.
            IntPtr native_serverPath = JNIEnv.NewString(serverPath);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_serverPath);
                // Returns Java dropCache's boolean unchanged.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("dropCache.(Ljava/lang/String;)Z", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_serverPath);
            }
        }

        static Delegate GetInitHandler()
        {
            if (cb_init == null)
                cb_init = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_Init);
            return cb_init;
        }

        static void n_Init(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<AssetDownloader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Forwards Java's init to the virtual Init.
            __this.Init();
        }

        [Register("init", "()V", "GetInitHandler")]
        public virtual unsafe void Init()
        {
            // A single JNI call with no arguments.
            _members.InstanceMethods.InvokeVirtualVoidMethod("init.()V", this, null);
        }

        static Delegate GetSetProgressStep_IHandler()
        {
            if (cb_setProgressStep_I == null)
                cb_setProgressStep_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_SetProgressStep_I);
            return cb_setProgressStep_I;
        }

        static void n_SetProgressStep_I(IntPtr jnienv, IntPtr native__this, int value)
        {
            var __this = global::Java.Lang.Object.GetObject<AssetDownloader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The int arrives from Java unchanged and goes to the possibly overridden
            // SetProgressStep.
            __this.SetProgressStep(value);
        }

        [Register("setProgressStep", "(I)V", "GetSetProgressStep_IHandler")]
        public virtual unsafe void SetProgressStep(int value)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // The int is passed through as a JNI int with no range check on the C# side.
            __args[0] = new JniArgumentValue(value);
            _members.InstanceMethods.InvokeVirtualVoidMethod("setProgressStep.(I)V", this, __args);
        }

        static Delegate GetUpdatePriority_Lcom_zenteza_warren_downloader_DownloadRequest_Handler()
        {
            if (cb_updatePriority_Lcom_zenteza_warren_downloader_DownloadRequest_ == null)
                cb_updatePriority_Lcom_zenteza_warren_downloader_DownloadRequest_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_UpdatePriority_Lcom_zenteza_warren_downloader_DownloadRequest_);
            return cb_updatePriority_Lcom_zenteza_warren_downloader_DownloadRequest_;
        }

        static void n_UpdatePriority_Lcom_zenteza_warren_downloader_DownloadRequest_(IntPtr jnienv, IntPtr native__this, IntPtr native_request)
        {
            var __this = global::Java.Lang.Object.GetObject<AssetDownloader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the request without taking its handle, then dispatches to the virtual
            // UpdatePriority.
            var request = global::Java.Lang.Object.GetObject<DownloadRequest>(native_request, JniHandleOwnership.DoNotTransfer);
            __this.UpdatePriority(request);
        }

        [Register("updatePriority", "(Lcom/zenteza/warren/downloader/DownloadRequest;)V", "GetUpdatePriority_Lcom_zenteza_warren_downloader_DownloadRequest_Handler")]
        public virtual unsafe void UpdatePriority(DownloadRequest request)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // A null request is sent to Java as a null reference.
            __args[0] = new JniArgumentValue(request == null ? IntPtr.Zero : request.Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("updatePriority.(Lcom/zenteza/warren/downloader/DownloadRequest;)V", this, __args);
        }
    }
}
