/*
 * Binds the Java class JobDelegateAnalytics, which implements the AdAnalytics interface and is
 * built around a JobRunner. Managed code creates it through the JobRunner constructor and calls
 * Ping, which marshals the string array to Java and back. Java calls to ping on a managed subclass
 * arrive through n_Ping, which reverses the marshalling. The shared _members table resolves the
 * class and every method by its "name.signature" key.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren.Analytics {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.warren.analytics']/class[@name='JobDelegateAnalytics']"
	[Register ("com/zenteza/warren/analytics/JobDelegateAnalytics", DoNotGenerateAcw=true)]
	public class JobDelegateAnalytics : global::Java.Lang.Object, global::Com.Zenteza.Warren.Analytics.IAdAnalytics {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/analytics/JobDelegateAnalytics", typeof (JobDelegateAnalytics));
		static Delegate? cb_ping_arrayLjava_lang_String_;
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The threshold is the bound class itself, taken from the shared member table rather than
		/// the instance's runtime class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java object. The handle goes to the base
		/// unchecked, with the given ownership.
		/// </summary>
		protected JobDelegateAnalytics (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zenteza.warren.analytics']/class[@name='JobDelegateAnalytics']/constructor[@name='JobDelegateAnalytics' and count(parameter)=1 and parameter[1][@type='com.zenteza.warren.tasks.JobRunner']]"
		[Register (".ctor", "(Lcom/zenteza/warren/tasks/JobRunner;)V", "")]
		public unsafe JobDelegateAnalytics (global::Com.Zenteza.Warren.Tasks.IJobRunner? jobRunner) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, a Java object already backs this instance, so no second
			// one is created.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null jobRunner is passed as a null Java reference.
			__args [0] = new JniArgumentValue (((global::Java.Lang.Object) jobRunner)?.Handle ?? IntPtr.Zero);
			// Passing GetType lets the runtime choose the Java class that matches the actual
			// managed type. SetHandle then takes over the returned local reference, and
			// FinishCreateInstance runs the Java constructor, in that order.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/zenteza/warren/tasks/JobRunner;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/zenteza/warren/tasks/JobRunner;)V", this, __args);
		}

#pragma warning disable 0169
		static Delegate GetPing_arrayLjava_lang_String_Handler ()
		{
			if (cb_ping_arrayLjava_lang_String_ == null)
				cb_ping_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Ping_arrayLjava_lang_String_);
			return cb_ping_arrayLjava_lang_String_;
		}

		/// <summary>
		/// Serves a Java ping call. The incoming array is read without ownership, and the result is
		/// returned as a new Java array. Edits made by Ping to urls are copied back into the
		/// caller's Java array.
		/// </summary>
		static IntPtr n_Ping_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_urls)
		{
			global::Com.Zenteza.Warren.Analytics.JobDelegateAnalytics __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Analytics.JobDelegateAnalytics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.String[]? urls = (string[]?) global::Android.Runtime.JNIEnv.GetArray (native_urls, JniHandleOwnership.DoNotTransfer, typeof (string));
			var __ret = JNIEnv.NewArray (__this.Ping (urls));
			if (urls != null)
				JNIEnv.CopyArray (urls, native_urls);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.analytics']/class[@name='JobDelegateAnalytics']/method[@name='ping' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
		[Register ("ping", "([Ljava/lang/String;)[Ljava/lang/String;", "GetPing_arrayLjava_lang_String_Handler")]
		public virtual unsafe string[]? Ping (string[]? urls)
		{
			// The Java copy of urls is built before the try, so the finally can always reach it.
			var native_urls = JNIEnv.NewArray (urls);
			try {

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_urls);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("ping.([Ljava/lang/String;)[Ljava/lang/String;", this, __args);
				return (string[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
				if (urls != null) {
					JNIEnv.CopyArray (native_urls, urls);
					JNIEnv.DeleteLocalRef (native_urls);
				}
			}
		}
	}
}
