/*
 * Exposes two Java classes to managed code through JNI: a static ContentValues helper and a cache
 * manager with a change-listener interface. Each managed member packs its arguments into JNI
 * argument values, calls the Java method by name and signature through its class's static
 * peer-member table, and wraps any returned reference in a managed peer. Calls also run the other
 * way: each Register attribute names a static handler factory that lazily builds a delegate to an
 * n_ method, which finds the managed object for the Java this and forwards the call. Java listener
 * registration is also offered as a managed CacheChanged event, backed by one implementor object
 * held through a weak reference.
 */
using System;
using Android.Runtime;
using Com.Zenteza.Warren.Persistence;
using Java.IO;
using Java.Lang;
using Java.Util;
using Java.Interop;

namespace Com.Zenteza.Warren.Persistence {
	/// <summary>
	/// <para> Utility class to construct and parse ContentValues</para>
	/// </summary>
	/// <java-name>
	/// com/zenteza/warren/persistence/ContentValuesUtil
	/// </java-name>
	[global::Android.Runtime.Register ("com/zenteza/warren/persistence/ContentValuesUtil", DoNotGenerateAcw=true)]
	public class ContentValuesUtil : global::Java.Lang.Object {

		/// <summary>
		/// Every instance shares this one table for the ContentValuesUtil Java class; the
		/// JniPeerMembers override hands it to the runtime, and every call in this class names its
		/// method through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/persistence/ContentValuesUtil", typeof (ContentValuesUtil));

		/// <summary>
		/// Raw handle of the Java class, taken from the shared table rather than from any instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the class this wrapper binds, not the runtime
		/// type of the instance.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when wrapping a Java object that already exists; transfer says whether this wrapper
		/// takes over the passed reference or leaves it with the caller.
		/// </summary>
		protected ContentValuesUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ContentValuesUtil () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle here means a Java object already exists for this peer, so a second
			// Java instance must not be created.
			if (Handle != IntPtr.Zero)
				return;

			// The handle has to be set between the start and finish steps, so this wrapper is
			// already bound to the Java object when construction completes.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef hands the local reference from the start step to this wrapper,
			// which becomes responsible for releasing it.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// <para>Extracts a boolean value from a ContentValues column.</para>
		/// </summary>
		/// <returns>
		/// <para>The boolean value. </para>
		/// </returns>
		/// <java-name>
		/// getBoolean
		/// </java-name>
		[global::Android.Runtime.Register ("getBoolean", "(Landroid/content/ContentValues;Ljava/lang/String;)Z", "")]
		public static unsafe bool GetBoolean (global::Android.Content.ContentValues? contentValues, string? name)
		{
			// The name is turned into a Java string local reference, and the finally block deletes
			// it even if the Java call throws, so repeated calls do not pile up local references.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				// Two slots in the order of the Java signature: the ContentValues peer first, then
				// the key string.
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (contentValues);
				__args [1] = new JniArgumentValue (native_name);
				// The key carries the full JNI signature, so the lookup matches exactly the
				// getBoolean that takes ContentValues and String and returns a primitive boolean
				// (Z).
				return _members.StaticMethods.InvokeBooleanMethod ("getBoolean.(Landroid/content/ContentValues;Ljava/lang/String;)Z", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

	}

	/// <java-name>
	/// com/zenteza/warren/persistence/CacheManager
	/// </java-name>
	[global::Android.Runtime.Register ("com/zenteza/warren/persistence/CacheManager", DoNotGenerateAcw=true)]
	public partial class CacheManager : global::Java.Lang.Object {

		/// <summary>
		/// Static table for the CacheManager Java class; the JniPeerMembers override returns it,
		/// and every property and method below invokes Java through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/persistence/CacheManager", typeof (CacheManager));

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
		/// Wraps an existing Java CacheManager reference without running any Java constructor.
		/// </summary>
		protected CacheManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe CacheManager (global::Android.Content.Context? context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same handle check and start, set, finish order as the parameterless constructor
			// above, but the Context goes to Java as the only argument.
			if (Handle != IntPtr.Zero)
				return;

			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (context);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of getBytesAvailable, created on first request and
		/// then reused.
		/// </summary>
		static Delegate cb_getBytesAvailable;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on BytesAvailable, so the runtime can find this factory
		/// by name when Java has to reach a managed override.
		/// </summary>
		static Delegate GetGetBytesAvailableHandler ()
		{
			if (cb_getBytesAvailable == null)
				cb_getBytesAvailable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetBytesAvailable);
			return cb_getBytesAvailable;
		}

		/// <summary>
		/// Finds the managed peer for the Java this without taking ownership of the reference, then
		/// reads BytesAvailable so that an override in a subclass decides the value.
		/// </summary>
		static long n_GetBytesAvailable (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.Persistence.CacheManager __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Persistence.CacheManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BytesAvailable;
		}
#pragma warning restore 0169

		public virtual unsafe long BytesAvailable {
			[global::Android.Runtime.Register ("getBytesAvailable", "()J", "GetGetBytesAvailableHandler")]
			get {
				// The Java method returns a long (J), read here as a 64-bit value.
				return _members.InstanceMethods.InvokeVirtualInt64Method ("getBytesAvailable.()J", this, null);
			}
		}

		static Delegate cb_getCache;
#pragma warning disable 0169
		static Delegate GetGetCacheHandler ()
		{
			if (cb_getCache == null)
				cb_getCache = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCache);
			return cb_getCache;
		}

		static IntPtr n_GetCache (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.Persistence.CacheManager __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Persistence.CacheManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java receives a fresh local reference to the File, while the managed File keeps its
			// own reference.
			return JNIEnv.ToLocalJniHandle (__this.Cache);
		}
#pragma warning restore 0169

		public virtual unsafe global::Java.IO.File? Cache {
			[global::Android.Runtime.Register ("getCache", "()Ljava/io/File;", "GetGetCacheHandler")]
			get {
				// The File wrapper takes ownership of the returned local reference; a null Java
				// result produces null.
				return global::Java.Lang.Object.GetObject<global::Java.IO.File> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getCache.()Ljava/io/File;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getOldCaches;
#pragma warning disable 0169
		static Delegate GetGetOldCachesHandler ()
		{
			if (cb_getOldCaches == null)
				cb_getOldCaches = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOldCaches);
			return cb_getOldCaches;
		}

		static IntPtr n_GetOldCaches (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.Persistence.CacheManager __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Persistence.CacheManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the managed list into a Java List local reference for the Java caller.
			return global::Android.Runtime.JavaList<global::Java.IO.File>.ToLocalJniHandle (__this.OldCaches);
		}
#pragma warning restore 0169

		public virtual unsafe global::System.Collections.Generic.IList<global::Java.IO.File?>? OldCaches {
			[global::Android.Runtime.Register ("getOldCaches", "()Ljava/util/List;", "GetGetOldCachesHandler")]
			get {
				// The list wrapper takes ownership of the java.util.List local reference returned
				// by getOldCaches.
				return global::Android.Runtime.JavaList<global::Java.IO.File>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("getOldCaches.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_addListener_Lcom_zenteza_warren_persistence_CacheManager_Listener_;
#pragma warning disable 0169
		static Delegate GetAddListener_Lcom_zenteza_warren_persistence_CacheManager_Listener_Handler ()
		{
			if (cb_addListener_Lcom_zenteza_warren_persistence_CacheManager_Listener_ == null)
				cb_addListener_Lcom_zenteza_warren_persistence_CacheManager_Listener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddListener_Lcom_zenteza_warren_persistence_CacheManager_Listener_);
			return cb_addListener_Lcom_zenteza_warren_persistence_CacheManager_Listener_;
		}

		static void n_AddListener_Lcom_zenteza_warren_persistence_CacheManager_Listener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Zenteza.Warren.Persistence.CacheManager __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Persistence.CacheManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener handle is wrapped without taking ownership, because it belongs to the
			// Java caller for the length of the call.
			global::Com.Zenteza.Warren.Persistence.CacheManager.IListener? listener = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Persistence.CacheManager.IListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.AddListener (listener);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("addListener", "(Lcom/zenteza/warren/persistence/CacheManager$Listener;)V", "GetAddListener_Lcom_zenteza_warren_persistence_CacheManager_Listener_Handler")]
		public virtual unsafe void AddListener (global::Com.Zenteza.Warren.Persistence.CacheManager.IListener? listener)
		{
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (listener);
			// Registers the listener object with the Java CacheManager; the CacheChanged add
			// accessor passes its implementor here.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("addListener.(Lcom/zenteza/warren/persistence/CacheManager$Listener;)V", this, __args);
		}

		static Delegate cb_removeListener_Lcom_zenteza_warren_persistence_CacheManager_Listener_;
#pragma warning disable 0169
		static Delegate GetRemoveListener_Lcom_zenteza_warren_persistence_CacheManager_Listener_Handler ()
		{
			if (cb_removeListener_Lcom_zenteza_warren_persistence_CacheManager_Listener_ == null)
				cb_removeListener_Lcom_zenteza_warren_persistence_CacheManager_Listener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveListener_Lcom_zenteza_warren_persistence_CacheManager_Listener_);
			return cb_removeListener_Lcom_zenteza_warren_persistence_CacheManager_Listener_;
		}

		static void n_RemoveListener_Lcom_zenteza_warren_persistence_CacheManager_Listener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Zenteza.Warren.Persistence.CacheManager __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Persistence.CacheManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenteza.Warren.Persistence.CacheManager.IListener? listener = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Persistence.CacheManager.IListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.RemoveListener (listener);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("removeListener", "(Lcom/zenteza/warren/persistence/CacheManager$Listener;)V", "GetRemoveListener_Lcom_zenteza_warren_persistence_CacheManager_Listener_Handler")]
		public virtual unsafe void RemoveListener (global::Com.Zenteza.Warren.Persistence.CacheManager.IListener? listener)
		{
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (listener);
			// Unregisters the listener on the Java side; the CacheChanged remove accessor uses
			// this once no handlers are left.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("removeListener.(Lcom/zenteza/warren/persistence/CacheManager$Listener;)V", this, __args);
		}

		/// <summary>
		/// Factory handed to the event helper, so every implementor it creates raises its events
		/// with this CacheManager as the sender.
		/// </summary>
		IListenerImplementor __CreateIListenerImplementor ()
		{
			return new IListenerImplementor (this);
		}

		/// <summary>
		/// The first handler registers one implementor with Java through AddListener; removing the
		/// last handler unregisters it through RemoveListener.
		/// </summary>
		public event EventHandler CacheChanged {
			add {
				// The helper works through weak_implementor_AddListener by reference, so it can
				// store a newly created implementor there and find it again on later adds.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Zenteza.Warren.Persistence.CacheManager.IListener, global::Com.Zenteza.Warren.Persistence.CacheManager.IListenerImplementor> (
						ref weak_implementor_AddListener,
						__CreateIListenerImplementor,
						AddListener,
						__h => __h.Handler += value);
			}
			remove {
				// Only the handler is detached here; RemoveListener is called just when __IsEmpty
				// reports that the implementor has no handler left.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Zenteza.Warren.Persistence.CacheManager.IListener, global::Com.Zenteza.Warren.Persistence.CacheManager.IListenerImplementor> (
						ref weak_implementor_AddListener,
						global::Com.Zenteza.Warren.Persistence.CacheManager.IListenerImplementor.__IsEmpty,
						RemoveListener,
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Holds the single event implementor weakly, so this field by itself does not keep it
		/// alive; add and remove must both go through this field to reach the same object.
		/// </summary>
		WeakReference? weak_implementor_AddListener;

		/// <summary>
		/// <para>Listener for changes to the underlying cache directory.</para>
		/// </summary>
		/// <java-name>
		/// com/zenteza/warren/persistence/CacheManager$Listener
		/// </java-name>
		[global::Android.Runtime.Register ("com/zenteza/warren/persistence/CacheManager$Listener", "", "Com.Zenteza.Warren.Persistence.CacheManager/IListenerInvoker")]
		public interface IListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

			/// <summary>
			/// <para> Called when the cache directory state changes.</para>
			/// </summary>
			/// <java-name>
			/// onCacheChanged
			/// </java-name>
			[global::Android.Runtime.Register ("onCacheChanged", "()V", "GetOnCacheChangedHandler:Com.Zenteza.Warren.Persistence.CacheManager/IListenerInvoker, Zenteza")]
			void OnCacheChanged ();
		}

		/// <summary>
		/// Wraps a Java Listener object that has no managed peer of its own, sending OnCacheChanged
		/// to Java through raw JNI calls on that object.
		/// </summary>
		[global::Android.Runtime.Register ("com/zenteza/warren/persistence/CacheManager$Listener", DoNotGenerateAcw=true)]
		internal class IListenerInvoker : global::Java.Lang.Object, IListener {

			static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/persistence/CacheManager$Listener", typeof (IListenerInvoker));

			/// <summary>
			/// Global reference to the wrapped object's own Java class, which can be a concrete
			/// Listener implementation; method IDs are looked up from it, and Dispose releases it.
			/// </summary>
			IntPtr class_ref;

			static IntPtr java_class_ref {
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

			public static IListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor adopts the handle, so a handle of the wrong Java
			/// type throws InvalidCastException with both class names instead of becoming a
			/// wrapper.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.zenteza.warren.persistence.CacheManager.Listener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Deletes the class global reference once and then zeroes it, so calling Dispose
				// again does not delete it a second time.
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference, which is promoted to a global one so
				// it stays valid across later calls and the local is then freed.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onCacheChanged;
#pragma warning disable 0169
			static Delegate GetOnCacheChangedHandler ()
			{
				if (cb_onCacheChanged == null)
					cb_onCacheChanged = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnCacheChanged);
				return cb_onCacheChanged;
			}

			/// <summary>
			/// Java reaches a managed Listener through this handler; it finds the peer for the Java
			/// this and calls its OnCacheChanged.
			/// </summary>
			static void n_OnCacheChanged (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Zenteza.Warren.Persistence.CacheManager.IListener __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Persistence.CacheManager.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnCacheChanged ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance cache of the onCacheChanged method ID; it stays zero until the first
			/// call looks it up from class_ref.
			/// </summary>
			IntPtr id_onCacheChanged;
			public void OnCacheChanged ()
			{
				if (id_onCacheChanged == IntPtr.Zero)
					id_onCacheChanged = JNIEnv.GetMethodID (class_ref, "onCacheChanged", "()V");
				// Calls onCacheChanged on the wrapped Java object with no arguments and no return
				// value.
				JNIEnv.CallVoidMethod  (Handle, id_onCacheChanged);
			}

		}
	}
}
