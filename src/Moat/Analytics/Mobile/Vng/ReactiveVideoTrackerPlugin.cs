/*
 * Wraps a concrete Java class that is built from one string and has two no-argument methods, c and
 * d, each returning a tracker interface. Both methods are virtual on the managed side. Calls from
 * managed code go through InvokeVirtualObjectMethod, and Java calls into managed overrides go
 * through the cached delegate and n_ method pairs. The constructor creates a temporary Java string
 * that lives until the Java constructor has finished.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Moat.Analytics.Mobile.Vng {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.moat.analytics.mobile.vng']/class[@name='ReactiveVideoTrackerPlugin']"
	[global::Android.Runtime.Register ("com/moat/analytics/mobile/vng/ReactiveVideoTrackerPlugin", DoNotGenerateAcw=true)]
	public class ReactiveVideoTrackerPlugin : global::Java.Lang.Object {
		/// <summary>
		/// JNI class handle for this class, read from _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Used by the base class to decide whether a call comes from this exact type or from a
		/// managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing reference; transfer sets who owns it.
		/// </summary>
		protected ReactiveVideoTrackerPlugin (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.moat.analytics.mobile.vng']/class[@name='ReactiveVideoTrackerPlugin']/constructor[@name='ReactiveVideoTrackerPlugin' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe ReactiveVideoTrackerPlugin (string p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When Java is activating an existing object, Handle is already set and no new Java
			// object is created.
			if (Handle != IntPtr.Zero)
				return;

			// The string reference is still used by FinishCreateInstance, which receives the same
			// argument array, so it is deleted only in finally after both creation steps.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The "(Ljava/lang/String;)V" signature selects the one-string constructor.
				// GetType() lets a managed subclass get its own Java type.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls into a managed override of C. It is null until
		/// GetCHandler first runs.
		/// </summary>
		static Delegate cb_c;
#pragma warning disable 0169
		static Delegate GetCHandler ()
		{
			if (cb_c == null)
				cb_c = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_C);
			return cb_c;
		}

		/// <summary>
		/// Gets the managed peer of the calling Java object, calls C on it, and returns the result
		/// as a new local reference.
		/// </summary>
		static IntPtr n_C (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Moat.Analytics.Mobile.Vng.ReactiveVideoTrackerPlugin __this = global::Java.Lang.Object.GetObject<global::Com.Moat.Analytics.Mobile.Vng.ReactiveVideoTrackerPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.C ());
		}
#pragma warning restore 0169

		static Delegate cb_d;
#pragma warning disable 0169
		static Delegate GetDHandler ()
		{
			if (cb_d == null)
				cb_d = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_D);
			return cb_d;
		}

		/// <summary>
		/// Same as n_C, but dispatches to D.
		/// </summary>
		static IntPtr n_D (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Moat.Analytics.Mobile.Vng.ReactiveVideoTrackerPlugin __this = global::Java.Lang.Object.GetObject<global::Com.Moat.Analytics.Mobile.Vng.ReactiveVideoTrackerPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.D ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.moat.analytics.mobile.vng']/class[@name='ReactiveVideoTrackerPlugin']/method[@name='c' and count(parameter)=0]"
		[Register ("c", "()Lcom/moat/analytics/mobile/vng/ReactiveVideoTracker;", "GetCHandler")]
		public virtual unsafe global::Com.Moat.Analytics.Mobile.Vng.IReactiveVideoTracker C ()
		{
			// Calls the Java method c with no arguments through a virtual JNI call. The wrapper
			// takes over the returned reference.
			const string __id = "c.()Lcom/moat/analytics/mobile/vng/ReactiveVideoTracker;";
			try {
				return global::Java.Lang.Object.GetObject<global::Com.Moat.Analytics.Mobile.Vng.IReactiveVideoTracker> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.moat.analytics.mobile.vng']/class[@name='ReactiveVideoTrackerPlugin']/method[@name='d' and count(parameter)=0]"
		[Register ("d", "()Lcom/moat/analytics/mobile/vng/ReactiveVideoTracker;", "GetDHandler")]
		public virtual unsafe global::Com.Moat.Analytics.Mobile.Vng.IReactiveVideoTracker D ()
		{
			// Same call pattern as C, targeting the Java method d.
			const string __id = "d.()Lcom/moat/analytics/mobile/vng/ReactiveVideoTracker;";
			try {
				return global::Java.Lang.Object.GetObject<global::Com.Moat.Analytics.Mobile.Vng.IReactiveVideoTracker> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Keyed to this class's JNI name and shared by the constructor and both methods.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/moat/analytics/mobile/vng/ReactiveVideoTrackerPlugin", typeof (ReactiveVideoTrackerPlugin));
	}
}
