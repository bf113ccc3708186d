/*
 * Exposes a Java object that manages a cache directory and per-advertisement asset directories.
 * Managed code can read its cache directory, clear the cache, delete assets and get an asset
 * directory, and Java can call managed implementations of the same interface. The outbound members
 * share one pattern: cache the method ID on the object's concrete class, marshal any string
 * argument as a temporary JNI string, call on Handle, then free the temporary. Inbound n_ methods
 * wrap handles with DoNotTransfer and convert strings to managed ones before forwarding.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren.Persistence {
	[global::Android.Runtime.Register ("com/zenteza/warren/persistence/Designer", DoNotGenerateAcw=true)]
	internal class IDesignerInvoker : global::Java.Lang.Object, global::Com.Zenteza.Warren.Persistence.IDesigner {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/persistence/Designer", typeof (IDesignerInvoker));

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

		public static new global::Com.Zenteza.Warren.Persistence.IDesigner? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Persistence.IDesigner> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException, naming the handle's actual class, when the handle is not an
		/// instance of the interface; it runs before the base constructor.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.zenteza.warren.persistence.Designer"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the global class reference once and zeroes it, so later Dispose calls skip
			// the delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IDesignerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Promotes the object's class to a global reference, which every method-ID lookup
			// below uses.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate cache for the getCacheDirectory entry point; the Java getter appears in managed
		/// code as the CacheDirectory property.
		/// </summary>
		static Delegate? cb_getCacheDirectory;
#pragma warning disable 0169
		static Delegate GetGetCacheDirectoryHandler ()
		{
			if (cb_getCacheDirectory == null)
				cb_getCacheDirectory = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCacheDirectory);
			return cb_getCacheDirectory;
		}

		static IntPtr n_GetCacheDirectory (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.Persistence.IDesigner __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Persistence.IDesigner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed property value goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.CacheDirectory);
		}
#pragma warning restore 0169

		IntPtr id_getCacheDirectory;
		/// <summary>
		/// Each read makes a fresh JNI call, so repeated reads can return different File peers.
		/// </summary>
		public unsafe global::Java.IO.File CacheDirectory {
			get {
				if (id_getCacheDirectory == IntPtr.Zero)
					id_getCacheDirectory = JNIEnv.GetMethodID (class_ref, "getCacheDirectory", "()Ljava/io/File;");
				// Wraps the returned local reference as a File peer, which takes ownership of it.
				return global::Java.Lang.Object.GetObject<global::Java.IO.File> (JNIEnv.CallObjectMethod (Handle, id_getCacheDirectory), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_clearCache;
#pragma warning disable 0169
		static Delegate GetClearCacheHandler ()
		{
			if (cb_clearCache == null)
				cb_clearCache = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearCache);
			return cb_clearCache;
		}

		/// <summary>
		/// No arguments and no result: only the receiver is wrapped before forwarding.
		/// </summary>
		static void n_ClearCache (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.Persistence.IDesigner __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Persistence.IDesigner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ClearCache ();
		}
#pragma warning restore 0169

		IntPtr id_clearCache;
		public unsafe void ClearCache ()
		{
			if (id_clearCache == IntPtr.Zero)
				id_clearCache = JNIEnv.GetMethodID (class_ref, "clearCache", "()V");
			// Void call with no argument array.
			JNIEnv.CallVoidMethod (Handle, id_clearCache);
		}

		static Delegate? cb_deleteAssets_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDeleteAssets_Ljava_lang_String_Handler ()
		{
			if (cb_deleteAssets_Ljava_lang_String_ == null)
				cb_deleteAssets_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DeleteAssets_Ljava_lang_String_);
			return cb_deleteAssets_Ljava_lang_String_;
		}

		static void n_DeleteAssets_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_advertisementId)
		{
			global::Com.Zenteza.Warren.Persistence.IDesigner __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Persistence.IDesigner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java string is copied into a managed string; the handle itself stays owned by
			// the Java caller.
			string advertisementId = JNIEnv.GetString (native_advertisementId, JniHandleOwnership.DoNotTransfer);
			__this.DeleteAssets (advertisementId);
		}
#pragma warning restore 0169

		IntPtr id_deleteAssets_Ljava_lang_String_;
		public unsafe void DeleteAssets (string advertisementId)
		{
			if (id_deleteAssets_Ljava_lang_String_ == IntPtr.Zero)
				id_deleteAssets_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "deleteAssets", "(Ljava/lang/String;)V");
			// Local string reference created for this call and deleted right after CallVoidMethod
			// returns.
			IntPtr native_advertisementId = JNIEnv.NewString (advertisementId);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_advertisementId);
			JNIEnv.CallVoidMethod (Handle, id_deleteAssets_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_advertisementId);
		}

		static Delegate? cb_getAssetDirectory_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetAssetDirectory_Ljava_lang_String_Handler ()
		{
			if (cb_getAssetDirectory_Ljava_lang_String_ == null)
				cb_getAssetDirectory_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetAssetDirectory_Ljava_lang_String_);
			return cb_getAssetDirectory_Ljava_lang_String_;
		}

		static IntPtr n_GetAssetDirectory_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_advertisementId)
		{
			global::Com.Zenteza.Warren.Persistence.IDesigner __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Persistence.IDesigner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string advertisementId = JNIEnv.GetString (native_advertisementId, JniHandleOwnership.DoNotTransfer);
			// Converts the id string, calls the managed GetAssetDirectory, and returns its File as
			// a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.GetAssetDirectory (advertisementId));
		}
#pragma warning restore 0169

		IntPtr id_getAssetDirectory_Ljava_lang_String_;
		public unsafe global::Java.IO.File GetAssetDirectory (string advertisementId)
		{
			if (id_getAssetDirectory_Ljava_lang_String_ == IntPtr.Zero)
				id_getAssetDirectory_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getAssetDirectory", "(Ljava/lang/String;)Ljava/io/File;");
			IntPtr native_advertisementId = JNIEnv.NewString (advertisementId);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_advertisementId);
			// The File result is captured before the argument string is released; its own local
			// reference is owned by the new peer.
			var __ret = global::Java.Lang.Object.GetObject<global::Java.IO.File> (JNIEnv.CallObjectMethod (Handle, id_getAssetDirectory_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_advertisementId);
			return __ret;
		}
	}
}
