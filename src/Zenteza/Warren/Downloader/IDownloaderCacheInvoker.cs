/*
 * Presents a Java object implementing com/zenteza/warren/downloader/DownloaderCache as the managed
 * IDownloaderCache, and supplies the static callbacks through which Java calls into a managed
 * implementation of the same interface. Every method follows one pattern: a lazily cached static
 * delegate, an n_ entry point that wraps incoming handles without owning them, and an instance
 * method that finds its JNI method ID on class_ref once and calls it on Handle. The constructor
 * must pass Validate and then fill class_ref before any method runs, since every ID lookup uses
 * it. Results cross as JNI primitives for bool and long, or as local references that the receiving
 * side takes over.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren.Downloader {
	[global::Android.Runtime.Register ("com/zenteza/warren/downloader/DownloaderCache", DoNotGenerateAcw=true)]
	internal class IDownloaderCacheInvoker : global::Java.Lang.Object, global::Com.Zenteza.Warren.Downloader.IDownloaderCache {
		/// <summary>
		/// JNI peer data for the DownloaderCache interface; java_class_ref reads its class handle
		/// for Validate.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/downloader/DownloaderCache", typeof (IDownloaderCacheInvoker));

		/// <summary>
		/// Interface class handle, used only for the instance-of test in Validate.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The instance's own concrete class from class_ref, not the interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the concrete class of Handle; it backs every GetMethodID call below
		/// and is zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hides the inherited GetObject so the result is typed as IDownloaderCache; transfer
		/// decides whether the wrapper owns handle.
		/// </summary>
		public static new global::Com.Zenteza.Warren.Downloader.IDownloaderCache? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Downloader.IDownloaderCache> (handle, transfer);
		}

		/// <summary>
		/// Called inside the base-constructor argument, so a wrong handle throws
		/// InvalidCastException before any peer exists; the message joins the handle's Java class
		/// name with com.zenteza.warren.downloader.DownloaderCache.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.zenteza.warren.downloader.DownloaderCache"));
			return handle;
		}

		/// <summary>
		/// Frees the global class reference before base disposal and zeroes it, so repeated Dispose
		/// calls do not delete it again.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The class comes back as a local reference; it becomes a global one so it outlives the
		/// current native frame, and the local one is deleted immediately.
		/// </summary>
		public IDownloaderCacheInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static cache for the delegate behind clear; built once on demand and shared by every
		/// instance.
		/// </summary>
		static Delegate? cb_clear;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate over n_Clear on first call; later calls return the cached delegate.
		/// </summary>
		static Delegate GetClearHandler ()
		{
			if (cb_clear == null)
				cb_clear = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Clear);
			return cb_clear;
		}

		/// <summary>
		/// Takes only jnienv and the receiver, since clear has no arguments, and forwards to Clear
		/// on the managed implementation.
		/// </summary>
		static void n_Clear (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.Downloader.IDownloaderCache __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Downloader.IDownloaderCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Clear ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for clear; zero means not yet looked up.
		/// </summary>
		IntPtr id_clear;
		/// <summary>
		/// Signature ()V: no arguments and no result, so CallVoidMethod is used without an argument
		/// array.
		/// </summary>
		public unsafe void Clear ()
		{
			if (id_clear == IntPtr.Zero)
				id_clear = JNIEnv.GetMethodID (class_ref, "clear", "()V");
			JNIEnv.CallVoidMethod (Handle, id_clear);
		}

		static Delegate? cb_deleteAndRemove_Ljava_io_File_;
#pragma warning disable 0169
		/// <summary>
		/// The delegate type Func&lt;IntPtr, IntPtr, IntPtr, bool&gt; matches jnienv, receiver,
		/// file and the boolean result Java expects.
		/// </summary>
		static Delegate GetDeleteAndRemove_Ljava_io_File_Handler ()
		{
			if (cb_deleteAndRemove_Ljava_io_File_ == null)
				cb_deleteAndRemove_Ljava_io_File_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_DeleteAndRemove_Ljava_io_File_);
			return cb_deleteAndRemove_Ljava_io_File_;
		}

		/// <summary>
		/// Wraps the incoming File without taking ownership and returns the implementation's bool
		/// directly as the JNI boolean.
		/// </summary>
		static bool n_DeleteAndRemove_Ljava_io_File_ (IntPtr jnienv, IntPtr native__this, IntPtr native_file)
		{
			global::Com.Zenteza.Warren.Downloader.IDownloaderCache __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Downloader.IDownloaderCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.IO.File file = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_file, JniHandleOwnership.DoNotTransfer);
			return __this.DeleteAndRemove (file);
		}
#pragma warning restore 0169

		IntPtr id_deleteAndRemove_Ljava_io_File_;
		/// <summary>
		/// Signature (Ljava/io/File;)Z: one File argument and a boolean result, which
		/// CallBooleanMethod returns as bool.
		/// </summary>
		public unsafe bool DeleteAndRemove (global::Java.IO.File file)
		{
			if (id_deleteAndRemove_Ljava_io_File_ == IntPtr.Zero)
				id_deleteAndRemove_Ljava_io_File_ = JNIEnv.GetMethodID (class_ref, "deleteAndRemove", "(Ljava/io/File;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (file);
			return JNIEnv.CallBooleanMethod (Handle, id_deleteAndRemove_Ljava_io_File_, __args);
		}

		static Delegate? cb_deleteContents_Ljava_io_File_;
#pragma warning disable 0169
		static Delegate GetDeleteContents_Ljava_io_File_Handler ()
		{
			if (cb_deleteContents_Ljava_io_File_ == null)
				cb_deleteContents_Ljava_io_File_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_DeleteContents_Ljava_io_File_);
			return cb_deleteContents_Ljava_io_File_;
		}

		/// <summary>
		/// Same shape as n_DeleteAndRemove, forwarding to DeleteContents instead.
		/// </summary>
		static bool n_DeleteContents_Ljava_io_File_ (IntPtr jnienv, IntPtr native__this, IntPtr native_file)
		{
			global::Com.Zenteza.Warren.Downloader.IDownloaderCache __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Downloader.IDownloaderCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.IO.File file = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_file, JniHandleOwnership.DoNotTransfer);
			return __this.DeleteContents (file);
		}
#pragma warning restore 0169

		IntPtr id_deleteContents_Ljava_io_File_;
		/// <summary>
		/// Also (Ljava/io/File;)Z; deleteContents and deleteAndRemove share a signature, so only
		/// the name given to GetMethodID selects the Java method.
		/// </summary>
		public unsafe bool DeleteContents (global::Java.IO.File file)
		{
			if (id_deleteContents_Ljava_io_File_ == IntPtr.Zero)
				id_deleteContents_Ljava_io_File_ = JNIEnv.GetMethodID (class_ref, "deleteContents", "(Ljava/io/File;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (file);
			return JNIEnv.CallBooleanMethod (Handle, id_deleteContents_Ljava_io_File_, __args);
		}

		static Delegate? cb_getCacheUpdateTimestamp_Ljava_io_File_;
#pragma warning disable 0169
		static Delegate GetGetCacheUpdateTimestamp_Ljava_io_File_Handler ()
		{
			// The Func returns long so the 64-bit timestamp goes back to Java without conversion.
			if (cb_getCacheUpdateTimestamp_Ljava_io_File_ == null)
				cb_getCacheUpdateTimestamp_Ljava_io_File_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long>) n_GetCacheUpdateTimestamp_Ljava_io_File_);
			return cb_getCacheUpdateTimestamp_Ljava_io_File_;
		}

		/// <summary>
		/// The long returned by the managed implementation is passed back to Java unchanged as a
		/// JNI long.
		/// </summary>
		static long n_GetCacheUpdateTimestamp_Ljava_io_File_ (IntPtr jnienv, IntPtr native__this, IntPtr native_file)
		{
			global::Com.Zenteza.Warren.Downloader.IDownloaderCache __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Downloader.IDownloaderCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.IO.File file = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_file, JniHandleOwnership.DoNotTransfer);
			return __this.GetCacheUpdateTimestamp (file);
		}
#pragma warning restore 0169

		IntPtr id_getCacheUpdateTimestamp_Ljava_io_File_;
		/// <summary>
		/// Signature (Ljava/io/File;)J, where J is JNI's code for a 64-bit long, read with
		/// CallLongMethod.
		/// </summary>
		public unsafe long GetCacheUpdateTimestamp (global::Java.IO.File file)
		{
			if (id_getCacheUpdateTimestamp_Ljava_io_File_ == IntPtr.Zero)
				id_getCacheUpdateTimestamp_Ljava_io_File_ = JNIEnv.GetMethodID (class_ref, "getCacheUpdateTimestamp", "(Ljava/io/File;)J");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (file);
			return JNIEnv.CallLongMethod (Handle, id_getCacheUpdateTimestamp_Ljava_io_File_, __args);
		}

		static Delegate? cb_getFile_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetFile_Ljava_lang_String_Handler ()
		{
			if (cb_getFile_Ljava_lang_String_ == null)
				cb_getFile_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetFile_Ljava_lang_String_);
			return cb_getFile_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string key to a .NET string, then ToLocalJniHandle hands the returned
		/// File back to Java as a new local reference that the Java caller owns.
		/// </summary>
		static IntPtr n_GetFile_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
		{
			global::Com.Zenteza.Warren.Downloader.IDownloaderCache __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Downloader.IDownloaderCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetFile (key));
		}
#pragma warning restore 0169

		IntPtr id_getFile_Ljava_lang_String_;
		/// <summary>
		/// Creates a Java string for key, passes it, wraps the returned File with TransferLocalRef
		/// so the wrapper owns that reference, and only then deletes the key's local reference,
		/// which Java no longer needs once the call has returned.
		/// </summary>
		public unsafe global::Java.IO.File GetFile (string key)
		{
			if (id_getFile_Ljava_lang_String_ == IntPtr.Zero)
				id_getFile_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getFile", "(Ljava/lang/String;)Ljava/io/File;");
			IntPtr native_key = JNIEnv.NewString (key);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_key);
			var __ret = global::Java.Lang.Object.GetObject<global::Java.IO.File> (JNIEnv.CallObjectMethod (Handle, id_getFile_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_key);
			return __ret;
		}

		static Delegate? cb_getMetaFile_Ljava_io_File_;
#pragma warning disable 0169
		static Delegate GetGetMetaFile_Ljava_io_File_Handler ()
		{
			if (cb_getMetaFile_Ljava_io_File_ == null)
				cb_getMetaFile_Ljava_io_File_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetMetaFile_Ljava_io_File_);
			return cb_getMetaFile_Ljava_io_File_;
		}

		/// <summary>
		/// Wraps the incoming File, asks the implementation for the matching meta file and returns
		/// it to Java as a local reference.
		/// </summary>
		static IntPtr n_GetMetaFile_Ljava_io_File_ (IntPtr jnienv, IntPtr native__this, IntPtr native_file)
		{
			global::Com.Zenteza.Warren.Downloader.IDownloaderCache __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Downloader.IDownloaderCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.IO.File file = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_file, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetMetaFile (file));
		}
#pragma warning restore 0169

		IntPtr id_getMetaFile_Ljava_io_File_;
		/// <summary>
		/// Signature (Ljava/io/File;)Ljava/io/File;: the returned local reference is taken over by
		/// the File wrapper through TransferLocalRef.
		/// </summary>
		public unsafe global::Java.IO.File GetMetaFile (global::Java.IO.File file)
		{
			if (id_getMetaFile_Ljava_io_File_ == IntPtr.Zero)
				id_getMetaFile_Ljava_io_File_ = JNIEnv.GetMethodID (class_ref, "getMetaFile", "(Ljava/io/File;)Ljava/io/File;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (file);
			return global::Java.Lang.Object.GetObject<global::Java.IO.File> (JNIEnv.CallObjectMethod (Handle, id_getMetaFile_Ljava_io_File_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_init;
#pragma warning disable 0169
		static Delegate GetInitHandler ()
		{
			if (cb_init == null)
				cb_init = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Init);
			return cb_init;
		}

		/// <summary>
		/// No arguments beyond the receiver; forwards to Init on the managed implementation.
		/// </summary>
		static void n_Init (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.Downloader.IDownloaderCache __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Downloader.IDownloaderCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Init ();
		}
#pragma warning restore 0169

		IntPtr id_init;
		/// <summary>
		/// Signature ()V, the same no-argument, no-result shape as clear.
		/// </summary>
		public unsafe void Init ()
		{
			if (id_init == IntPtr.Zero)
				id_init = JNIEnv.GetMethodID (class_ref, "init", "()V");
			JNIEnv.CallVoidMethod (Handle, id_init);
		}

		static Delegate? cb_onCacheHit_Ljava_io_File_J;
#pragma warning disable 0169
		static Delegate GetOnCacheHit_Ljava_io_File_JHandler ()
		{
			if (cb_onCacheHit_Ljava_io_File_J == null)
				cb_onCacheHit_Ljava_io_File_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long>) n_OnCacheHit_Ljava_io_File_J);
			return cb_onCacheHit_Ljava_io_File_J;
		}

		/// <summary>
		/// The long time argument arrives as a plain value and is passed straight through; only the
		/// File needs wrapping.
		/// </summary>
		static void n_OnCacheHit_Ljava_io_File_J (IntPtr jnienv, IntPtr native__this, IntPtr native_file, long time)
		{
			global::Com.Zenteza.Warren.Downloader.IDownloaderCache __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Downloader.IDownloaderCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.IO.File file = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_file, JniHandleOwnership.DoNotTransfer);
			__this.OnCacheHit (file, time);
		}
#pragma warning restore 0169

		IntPtr id_onCacheHit_Ljava_io_File_J;
		/// <summary>
		/// Signature (Ljava/io/File;J)V: slot 0 carries the File reference and slot 1 the long,
		/// matching the parameter order Java expects.
		/// </summary>
		public unsafe void OnCacheHit (global::Java.IO.File file, long time)
		{
			if (id_onCacheHit_Ljava_io_File_J == IntPtr.Zero)
				id_onCacheHit_Ljava_io_File_J = JNIEnv.GetMethodID (class_ref, "onCacheHit", "(Ljava/io/File;J)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (file);
			__args [1] = new JValue (time);
			JNIEnv.CallVoidMethod (Handle, id_onCacheHit_Ljava_io_File_J, __args);
		}

		static Delegate? cb_purge;
#pragma warning disable 0169
		static Delegate GetPurgeHandler ()
		{
			if (cb_purge == null)
				cb_purge = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Purge);
			return cb_purge;
		}

		/// <summary>
		/// Returns the implementation's IList&lt;File&gt; to Java by turning it into a local
		/// reference to a Java list with JavaList&lt;File&gt;.ToLocalJniHandle.
		/// </summary>
		static IntPtr n_Purge (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.Downloader.IDownloaderCache __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Downloader.IDownloaderCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<global::Java.IO.File>.ToLocalJniHandle (__this.Purge ());
		}
#pragma warning restore 0169

		IntPtr id_purge;
		/// <summary>
		/// purge returns java.util.List; JavaList&lt;File&gt;.FromJniHandle takes over that local
		/// reference through TransferLocalRef and returns it as IList&lt;File&gt;.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<global::Java.IO.File> Purge ()
		{
			if (id_purge == IntPtr.Zero)
				id_purge = JNIEnv.GetMethodID (class_ref, "purge", "()Ljava/util/List;");
			return global::Android.Runtime.JavaList<global::Java.IO.File>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_purge), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_setCacheLastUpdateTimestamp_Ljava_io_File_J;
#pragma warning disable 0169
		static Delegate GetSetCacheLastUpdateTimestamp_Ljava_io_File_JHandler ()
		{
			if (cb_setCacheLastUpdateTimestamp_Ljava_io_File_J == null)
				cb_setCacheLastUpdateTimestamp_Ljava_io_File_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long>) n_SetCacheLastUpdateTimestamp_Ljava_io_File_J);
			return cb_setCacheLastUpdateTimestamp_Ljava_io_File_J;
		}

		/// <summary>
		/// Same shape as n_OnCacheHit: the File is wrapped, the long is passed through, then
		/// SetCacheLastUpdateTimestamp is called.
		/// </summary>
		static void n_SetCacheLastUpdateTimestamp_Ljava_io_File_J (IntPtr jnienv, IntPtr native__this, IntPtr native_file, long time)
		{
			global::Com.Zenteza.Warren.Downloader.IDownloaderCache __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Downloader.IDownloaderCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.IO.File file = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_file, JniHandleOwnership.DoNotTransfer);
			__this.SetCacheLastUpdateTimestamp (file, time);
		}
#pragma warning restore 0169

		IntPtr id_setCacheLastUpdateTimestamp_Ljava_io_File_J;
		/// <summary>
		/// Also (Ljava/io/File;J)V; file goes in slot 0 and time in slot 1.
		/// </summary>
		public unsafe void SetCacheLastUpdateTimestamp (global::Java.IO.File file, long time)
		{
			if (id_setCacheLastUpdateTimestamp_Ljava_io_File_J == IntPtr.Zero)
				id_setCacheLastUpdateTimestamp_Ljava_io_File_J = JNIEnv.GetMethodID (class_ref, "setCacheLastUpdateTimestamp", "(Ljava/io/File;J)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (file);
			__args [1] = new JValue (time);
			JNIEnv.CallVoidMethod (Handle, id_setCacheLastUpdateTimestamp_Ljava_io_File_J, __args);
		}

		static Delegate? cb_startTracking_Ljava_io_File_;
#pragma warning disable 0169
		static Delegate GetStartTracking_Ljava_io_File_Handler ()
		{
			if (cb_startTracking_Ljava_io_File_ == null)
				cb_startTracking_Ljava_io_File_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_StartTracking_Ljava_io_File_);
			return cb_startTracking_Ljava_io_File_;
		}

		/// <summary>
		/// Wraps the File without owning it and forwards to StartTracking.
		/// </summary>
		static void n_StartTracking_Ljava_io_File_ (IntPtr jnienv, IntPtr native__this, IntPtr native_file)
		{
			global::Com.Zenteza.Warren.Downloader.IDownloaderCache __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Downloader.IDownloaderCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.IO.File file = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_file, JniHandleOwnership.DoNotTransfer);
			__this.StartTracking (file);
		}
#pragma warning restore 0169

		IntPtr id_startTracking_Ljava_io_File_;
		/// <summary>
		/// Signature (Ljava/io/File;)V: one object argument, no result.
		/// </summary>
		public unsafe void StartTracking (global::Java.IO.File file)
		{
			if (id_startTracking_Ljava_io_File_ == IntPtr.Zero)
				id_startTracking_Ljava_io_File_ = JNIEnv.GetMethodID (class_ref, "startTracking", "(Ljava/io/File;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (file);
			JNIEnv.CallVoidMethod (Handle, id_startTracking_Ljava_io_File_, __args);
		}

		static Delegate? cb_stopTracking_Ljava_io_File_;
#pragma warning disable 0169
		static Delegate GetStopTracking_Ljava_io_File_Handler ()
		{
			if (cb_stopTracking_Ljava_io_File_ == null)
				cb_stopTracking_Ljava_io_File_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_StopTracking_Ljava_io_File_);
			return cb_stopTracking_Ljava_io_File_;
		}

		/// <summary>
		/// Wraps the File without owning it and forwards to StopTracking.
		/// </summary>
		static void n_StopTracking_Ljava_io_File_ (IntPtr jnienv, IntPtr native__this, IntPtr native_file)
		{
			global::Com.Zenteza.Warren.Downloader.IDownloaderCache __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Downloader.IDownloaderCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.IO.File file = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_file, JniHandleOwnership.DoNotTransfer);
			__this.StopTracking (file);
		}
#pragma warning restore 0169

		IntPtr id_stopTracking_Ljava_io_File_;
		/// <summary>
		/// Same (Ljava/io/File;)V shape as startTracking; only the method name passed to
		/// GetMethodID differs.
		/// </summary>
		public unsafe void StopTracking (global::Java.IO.File file)
		{
			if (id_stopTracking_Ljava_io_File_ == IntPtr.Zero)
				id_stopTracking_Ljava_io_File_ = JNIEnv.GetMethodID (class_ref, "stopTracking", "(Ljava/io/File;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (file);
			JNIEnv.CallVoidMethod (Handle, id_stopTracking_Ljava_io_File_, __args);
		}
	}
}
