/*
 * Wraps a Java ZentezaNativeAd so managed code can call finishDisplayingAd, renderNativeView and
 * setAdVisibility on it, and lets Java call the same three operations on a managed implementation
 * through the n_ entry points. All three follow one pattern. For the Java-to-managed direction, a
 * static delegate is made on demand. For the managed-to-Java direction, a per-instance method ID
 * is looked up against class_ref on first use. class_ref is set in the constructor after the
 * handle passes Validate and is released in Dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren {
	[global::Android.Runtime.Register ("com/zenteza/warren/ZentezaNativeAd", DoNotGenerateAcw=true)]
	internal class IZentezaNativeAdInvoker : global::Java.Lang.Object, global::Com.Zenteza.Warren.IZentezaNativeAd {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/ZentezaNativeAd", typeof (IZentezaNativeAdInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the per-instance class_ref rather than the static interface class that Validate
		/// checks against.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, so every method ID comes
		/// from the concrete class.
		/// </summary>
		IntPtr class_ref;

		public static new global::Com.Zenteza.Warren.IZentezaNativeAd? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.IZentezaNativeAd> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.zenteza.warren.ZentezaNativeAd"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the class reference only when set and then clears it, so repeated Dispose
			// calls do not delete it again; the base call comes last because it releases the
			// instance itself.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IZentezaNativeAdInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Validate has already run inside the base call, so Handle is set and of the right
			// type by the time GetObjectClass uses it.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_finishDisplayingAd;
#pragma warning disable 0169
		static Delegate GetFinishDisplayingAdHandler ()
		{
			if (cb_finishDisplayingAd == null)
				cb_finishDisplayingAd = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_FinishDisplayingAd);
			return cb_finishDisplayingAd;
		}

		/// <summary>
		/// Java-to-managed entry: finds the managed object for the incoming reference without
		/// taking ownership and forwards the call, which has no arguments.
		/// </summary>
		static void n_FinishDisplayingAd (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.IZentezaNativeAd __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.IZentezaNativeAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.FinishDisplayingAd ();
		}
#pragma warning restore 0169

		IntPtr id_finishDisplayingAd;
		public unsafe void FinishDisplayingAd ()
		{
			if (id_finishDisplayingAd == IntPtr.Zero)
				id_finishDisplayingAd = JNIEnv.GetMethodID (class_ref, "finishDisplayingAd", "()V");
			JNIEnv.CallVoidMethod (Handle, id_finishDisplayingAd);
		}

		static Delegate? cb_renderNativeView;
#pragma warning disable 0169
		static Delegate GetRenderNativeViewHandler ()
		{
			if (cb_renderNativeView == null)
				cb_renderNativeView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_RenderNativeView);
			return cb_renderNativeView;
		}

		/// <summary>
		/// The View returned by the managed implementation is turned into a new local reference,
		/// which JNI hands back to the Java caller.
		/// </summary>
		static IntPtr n_RenderNativeView (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.IZentezaNativeAd __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.IZentezaNativeAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.RenderNativeView ());
		}
#pragma warning restore 0169

		IntPtr id_renderNativeView;
		public unsafe global::Android.Views.View RenderNativeView ()
		{
			if (id_renderNativeView == IntPtr.Zero)
				id_renderNativeView = JNIEnv.GetMethodID (class_ref, "renderNativeView", "()Landroid/view/View;");
			// CallObjectMethod returns a local reference; TransferLocalRef hands it to the View
			// wrapper, which then owns it.
			return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod (Handle, id_renderNativeView), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_setAdVisibility_Z;
#pragma warning disable 0169
		static Delegate GetSetAdVisibility_ZHandler ()
		{
			if (cb_setAdVisibility_Z == null)
				cb_setAdVisibility_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetAdVisibility_Z);
			return cb_setAdVisibility_Z;
		}

		/// <summary>
		/// JNI passes the boolean already converted, so visible is forwarded unchanged.
		/// </summary>
		static void n_SetAdVisibility_Z (IntPtr jnienv, IntPtr native__this, bool visible)
		{
			global::Com.Zenteza.Warren.IZentezaNativeAd __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.IZentezaNativeAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetAdVisibility (visible);
		}
#pragma warning restore 0169

		IntPtr id_setAdVisibility_Z;
		public unsafe void SetAdVisibility (bool visible)
		{
			if (id_setAdVisibility_Z == IntPtr.Zero)
				id_setAdVisibility_Z = JNIEnv.GetMethodID (class_ref, "setAdVisibility", "(Z)V");
			// One JValue slot holds the boolean for the "(Z)V" signature, which takes a boolean
			// and returns nothing.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (visible);
			JNIEnv.CallVoidMethod (Handle, id_setAdVisibility_Z, __args);
		}
	}
}
