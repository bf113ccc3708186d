/*
 * Wraps a Java ZentezaStaticApi so managed code can read its isInitialized and getValidPlacements
 * as properties, and exposes a managed implementation's IsInitialized and ValidPlacements back to
 * Java. Each getter looks up its method ID on the instance's class_ref the first time it runs and
 * keeps it in a per-instance field. The placements cross the boundary as a java.util.Collection,
 * which JavaCollection<string> converts to and from ICollection<string>.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren {
	[global::Android.Runtime.Register ("com/zenteza/warren/ZentezaStaticApi", DoNotGenerateAcw=true)]
	internal class IZentezaStaticApiInvoker : global::Java.Lang.Object, global::Com.Zenteza.Warren.IZentezaStaticApi {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/ZentezaStaticApi", typeof (IZentezaStaticApiInvoker));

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

		/// <summary>
		/// Set once in the constructor and released in Dispose; both property getters depend on it
		/// to resolve their method IDs.
		/// </summary>
		IntPtr class_ref;

		public static new global::Com.Zenteza.Warren.IZentezaStaticApi? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.IZentezaStaticApi> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Throws InvalidCastException naming the object's real class when the handle is not an
			// instance of the interface class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.zenteza.warren.ZentezaStaticApi"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IZentezaStaticApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference becomes a global one held in class_ref, and the local one
			// is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_isInitialized;
#pragma warning disable 0169
		static Delegate GetIsInitializedHandler ()
		{
			if (cb_isInitialized == null)
				cb_isInitialized = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsInitialized);
			return cb_isInitialized;
		}

		/// <summary>
		/// Returns the managed IsInitialized value as the JNI boolean result.
		/// </summary>
		static bool n_IsInitialized (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.IZentezaStaticApi __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.IZentezaStaticApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsInitialized;
		}
#pragma warning restore 0169

		IntPtr id_isInitialized;
		public unsafe bool IsInitialized {
			get {
				// "()Z" takes no arguments and returns a boolean; the lookup happens on the first
				// read only.
				if (id_isInitialized == IntPtr.Zero)
					id_isInitialized = JNIEnv.GetMethodID (class_ref, "isInitialized", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isInitialized);
			}
		}

		static Delegate? cb_getValidPlacements;
#pragma warning disable 0169
		static Delegate GetGetValidPlacementsHandler ()
		{
			if (cb_getValidPlacements == null)
				cb_getValidPlacements = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetValidPlacements);
			return cb_getValidPlacements;
		}

		/// <summary>
		/// JavaCollection&lt;string&gt;.ToLocalJniHandle turns the managed collection into a local
		/// reference for the Java caller.
		/// </summary>
		static IntPtr n_GetValidPlacements (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.IZentezaStaticApi __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.IZentezaStaticApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaCollection<string>.ToLocalJniHandle (__this.ValidPlacements);
		}
#pragma warning restore 0169

		IntPtr id_getValidPlacements;
		public unsafe global::System.Collections.Generic.ICollection<string> ValidPlacements {
			get {
				if (id_getValidPlacements == IntPtr.Zero)
					id_getValidPlacements = JNIEnv.GetMethodID (class_ref, "getValidPlacements", "()Ljava/util/Collection;");
				// TransferLocalRef lets the JavaCollection wrapper own the local reference
				// returned by the call, and the Java collection comes back typed as
				// ICollection<string>.
				return global::Android.Runtime.JavaCollection<string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getValidPlacements), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
