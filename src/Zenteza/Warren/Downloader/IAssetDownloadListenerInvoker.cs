/*
 * Presents a Java object that implements com/zenteza/warren/downloader/AssetDownloadListener as
 * the managed IAssetDownloadListener, and holds the static entry points through which Java calls
 * onError, onProgress and onSuccess on a managed implementation. Outbound, construction first
 * validates the handle, then keeps a global reference to the object's own class; each method looks
 * up its JNI method ID on that class once, caches it on the instance and invokes it on Handle.
 * Inbound, each n_ method turns raw handles into managed wrappers without taking ownership and
 * forwards to the interface method.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren.Downloader {
	[global::Android.Runtime.Register ("com/zenteza/warren/downloader/AssetDownloadListener", DoNotGenerateAcw=true)]
	internal class IAssetDownloadListenerInvoker : global::Java.Lang.Object, global::Com.Zenteza.Warren.Downloader.IAssetDownloadListener {
		/// <summary>
		/// Static JNI peer data for the interface name; unlike class_ref it describes the interface
		/// itself, not the concrete class of any one instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/downloader/AssetDownloadListener", typeof (IAssetDownloadListenerInvoker));

		/// <summary>
		/// Interface class handle, read only by Validate to test that a handle implements the
		/// interface.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the concrete class held in class_ref rather than the interface class, so it is
		/// zero before the constructor body runs and after Dispose.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference owned by this instance, set once in the constructor and released and
		/// zeroed in Dispose; every GetMethodID call below depends on it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hides the inherited GetObject so callers receive the wrapper typed as the interface;
		/// transfer says whether that wrapper takes over handle.
		/// </summary>
		public static new global::Com.Zenteza.Warren.Downloader.IAssetDownloadListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Downloader.IAssetDownloadListener> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base-constructor argument, so a handle that is not an instance of the
		/// interface is rejected before the base class adopts it; for example, a handle to a
		/// java.io.File would throw InvalidCastException naming java.io.File and the interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.zenteza.warren.downloader.AssetDownloadListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference before the base releases Handle, and zeroes it so a
		/// second Dispose skips the delete instead of freeing the reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference valid only for the current native frame, so it
		/// is promoted to a global reference kept in class_ref and the local one is freed at once.
		/// </summary>
		public IAssetDownloadListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static cache for the delegate that Java invokes for onError; null until the handler
		/// getter first runs, then shared by every instance.
		/// </summary>
		static Delegate? cb_onError_Lcom_zenteza_warren_downloader_AssetDownloadListener_DownloadError_Lcom_zenteza_warren_downloader_DownloadRequest_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate over n_OnError with JNINativeWrapper.CreateDelegate on first call
		/// and returns the cached one afterwards; the check is unlocked, so concurrent first calls
		/// may each build one, but all of them wrap the same method.
		/// </summary>
		static Delegate GetOnError_Lcom_zenteza_warren_downloader_AssetDownloadListener_DownloadError_Lcom_zenteza_warren_downloader_DownloadRequest_Handler ()
		{
			if (cb_onError_Lcom_zenteza_warren_downloader_AssetDownloadListener_DownloadError_Lcom_zenteza_warren_downloader_DownloadRequest_ == null)
				cb_onError_Lcom_zenteza_warren_downloader_AssetDownloadListener_DownloadError_Lcom_zenteza_warren_downloader_DownloadRequest_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnError_Lcom_zenteza_warren_downloader_AssetDownloadListener_DownloadError_Lcom_zenteza_warren_downloader_DownloadRequest_);
			return cb_onError_Lcom_zenteza_warren_downloader_AssetDownloadListener_DownloadError_Lcom_zenteza_warren_downloader_DownloadRequest_;
		}

		/// <summary>
		/// Java-to-managed path: jnienv and native__this locate the managed implementation, and
		/// both arguments are wrapped with DoNotTransfer because the references belong to the Java
		/// caller; the null-forgiving ! assumes the receiver always has a managed peer.
		/// </summary>
		static void n_OnError_Lcom_zenteza_warren_downloader_AssetDownloadListener_DownloadError_Lcom_zenteza_warren_downloader_DownloadRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_reason, IntPtr native_request)
		{
			global::Com.Zenteza.Warren.Downloader.IAssetDownloadListener __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Downloader.IAssetDownloadListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Zenteza.Warren.Downloader.AssetDownloadListenerDownloadError reason = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Downloader.AssetDownloadListenerDownloadError> (native_reason, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenteza.Warren.Downloader.DownloadRequest request = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Downloader.DownloadRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			__this.OnError (reason, request);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onError on class_ref; zero until the first call, then reused for this
		/// instance.
		/// </summary>
		IntPtr id_onError_Lcom_zenteza_warren_downloader_AssetDownloadListener_DownloadError_Lcom_zenteza_warren_downloader_DownloadRequest_;
		/// <summary>
		/// Managed-to-Java path: looks up onError with signature (DownloadError, DownloadRequest)
		/// returning void, packs both arguments into a two-slot JValue array on the stack and calls
		/// it on Handle.
		/// </summary>
		public unsafe void OnError (global::Com.Zenteza.Warren.Downloader.AssetDownloadListenerDownloadError reason, global::Com.Zenteza.Warren.Downloader.DownloadRequest request)
		{
			if (id_onError_Lcom_zenteza_warren_downloader_AssetDownloadListener_DownloadError_Lcom_zenteza_warren_downloader_DownloadRequest_ == IntPtr.Zero)
				id_onError_Lcom_zenteza_warren_downloader_AssetDownloadListener_DownloadError_Lcom_zenteza_warren_downloader_DownloadRequest_ = JNIEnv.GetMethodID (class_ref, "onError", "(Lcom/zenteza/warren/downloader/AssetDownloadListener$DownloadError;Lcom/zenteza/warren/downloader/DownloadRequest;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (reason);
			__args [1] = new JValue (request);
			JNIEnv.CallVoidMethod (Handle, id_onError_Lcom_zenteza_warren_downloader_AssetDownloadListener_DownloadError_Lcom_zenteza_warren_downloader_DownloadRequest_, __args);
		}

		/// <summary>
		/// Same lazily built delegate cache as the onError one, here for onProgress.
		/// </summary>
		static Delegate? cb_onProgress_Lcom_zenteza_warren_downloader_AssetDownloadListener_Progress_Lcom_zenteza_warren_downloader_DownloadRequest_;
#pragma warning disable 0169
		static Delegate GetOnProgress_Lcom_zenteza_warren_downloader_AssetDownloadListener_Progress_Lcom_zenteza_warren_downloader_DownloadRequest_Handler ()
		{
			if (cb_onProgress_Lcom_zenteza_warren_downloader_AssetDownloadListener_Progress_Lcom_zenteza_warren_downloader_DownloadRequest_ == null)
				cb_onProgress_Lcom_zenteza_warren_downloader_AssetDownloadListener_Progress_Lcom_zenteza_warren_downloader_DownloadRequest_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnProgress_Lcom_zenteza_warren_downloader_AssetDownloadListener_Progress_Lcom_zenteza_warren_downloader_DownloadRequest_);
			return cb_onProgress_Lcom_zenteza_warren_downloader_AssetDownloadListener_Progress_Lcom_zenteza_warren_downloader_DownloadRequest_;
		}

		/// <summary>
		/// Mirrors n_OnError, wrapping the Progress and DownloadRequest references without taking
		/// ownership before calling OnProgress on the managed implementation.
		/// </summary>
		static void n_OnProgress_Lcom_zenteza_warren_downloader_AssetDownloadListener_Progress_Lcom_zenteza_warren_downloader_DownloadRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_progress, IntPtr native_request)
		{
			global::Com.Zenteza.Warren.Downloader.IAssetDownloadListener __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Downloader.IAssetDownloadListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Zenteza.Warren.Downloader.AssetDownloadListenerProgress progress = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Downloader.AssetDownloadListenerProgress> (native_progress, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenteza.Warren.Downloader.DownloadRequest request = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Downloader.DownloadRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			__this.OnProgress (progress, request);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance onProgress method ID, looked up on the first call and reused after.
		/// </summary>
		IntPtr id_onProgress_Lcom_zenteza_warren_downloader_AssetDownloadListener_Progress_Lcom_zenteza_warren_downloader_DownloadRequest_;
		/// <summary>
		/// Argument order must match the JNI signature: slot 0 holds progress and slot 1 holds
		/// request; swapping them would hand Java objects of the wrong types.
		/// </summary>
		public unsafe void OnProgress (global::Com.Zenteza.Warren.Downloader.AssetDownloadListenerProgress progress, global::Com.Zenteza.Warren.Downloader.DownloadRequest request)
		{
			if (id_onProgress_Lcom_zenteza_warren_downloader_AssetDownloadListener_Progress_Lcom_zenteza_warren_downloader_DownloadRequest_ == IntPtr.Zero)
				id_onProgress_Lcom_zenteza_warren_downloader_AssetDownloadListener_Progress_Lcom_zenteza_warren_downloader_DownloadRequest_ = JNIEnv.GetMethodID (class_ref, "onProgress", "(Lcom/zenteza/warren/downloader/AssetDownloadListener$Progress;Lcom/zenteza/warren/downloader/DownloadRequest;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (progress);
			__args [1] = new JValue (request);
			JNIEnv.CallVoidMethod (Handle, id_onProgress_Lcom_zenteza_warren_downloader_AssetDownloadListener_Progress_Lcom_zenteza_warren_downloader_DownloadRequest_, __args);
		}

		/// <summary>
		/// Delegate cache for onSuccess, filled on first request by its handler getter.
		/// </summary>
		static Delegate? cb_onSuccess_Ljava_io_File_Lcom_zenteza_warren_downloader_DownloadRequest_;
#pragma warning disable 0169
		static Delegate GetOnSuccess_Ljava_io_File_Lcom_zenteza_warren_downloader_DownloadRequest_Handler ()
		{
			if (cb_onSuccess_Ljava_io_File_Lcom_zenteza_warren_downloader_DownloadRequest_ == null)
				cb_onSuccess_Ljava_io_File_Lcom_zenteza_warren_downloader_DownloadRequest_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnSuccess_Ljava_io_File_Lcom_zenteza_warren_downloader_DownloadRequest_);
			return cb_onSuccess_Ljava_io_File_Lcom_zenteza_warren_downloader_DownloadRequest_;
		}

		/// <summary>
		/// Wraps the java.io.File and DownloadRequest references with DoNotTransfer and forwards
		/// them to OnSuccess on the managed implementation.
		/// </summary>
		static void n_OnSuccess_Ljava_io_File_Lcom_zenteza_warren_downloader_DownloadRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_file, IntPtr native_request)
		{
			global::Com.Zenteza.Warren.Downloader.IAssetDownloadListener __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Downloader.IAssetDownloadListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.IO.File file = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_file, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenteza.Warren.Downloader.DownloadRequest request = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Downloader.DownloadRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			__this.OnSuccess (file, request);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance onSuccess method ID; zero means not yet looked up.
		/// </summary>
		IntPtr id_onSuccess_Ljava_io_File_Lcom_zenteza_warren_downloader_DownloadRequest_;
		/// <summary>
		/// Signature (Ljava/io/File;Lcom/zenteza/warren/downloader/DownloadRequest;)V means two
		/// object arguments and no result; the stackalloc array lives only for the duration of this
		/// call.
		/// </summary>
		public unsafe void OnSuccess (global::Java.IO.File file, global::Com.Zenteza.Warren.Downloader.DownloadRequest request)
		{
			if (id_onSuccess_Ljava_io_File_Lcom_zenteza_warren_downloader_DownloadRequest_ == IntPtr.Zero)
				id_onSuccess_Ljava_io_File_Lcom_zenteza_warren_downloader_DownloadRequest_ = JNIEnv.GetMethodID (class_ref, "onSuccess", "(Ljava/io/File;Lcom/zenteza/warren/downloader/DownloadRequest;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (file);
			__args [1] = new JValue (request);
			JNIEnv.CallVoidMethod (Handle, id_onSuccess_Ljava_io_File_Lcom_zenteza_warren_downloader_DownloadRequest_, __args);
		}
	}
}
