/*
 * Exposes a Java helper class whose one shown operation applies settings to a WebView through a
 * static call. Unlike the interface invokers, it routes every JNI lookup through a shared
 * JniPeerMembers instance keyed by the Java class name. That instance also creates the Java object
 * when the public constructor runs.
 */
using Com.Zenteza.Warren.UI.View;
using Android.Runtime;
using Java.Interop;
using System;
using Java.Lang;
using Android.OS;
using Android.Views;
using Android.Content;
using Android.Graphics;
using Android.Webkit;
using Android.Net;
using Android.Content.Res;
using System.Security.Cryptography.X509Certificates;
using Java.Nio;
using Java.IO;
using Java.Security;
using Javax.Net.Ssl;
using Java.Security.Cert;
using Android.Views.Accessibility;
using Android.Media.Audiofx;
using Android.Views.InputMethods;
using Android.App;
using Com.Zenteza.Warren.Model;
using Com.Zenteza.Warren;

namespace Com.Zenteza.Warren.UI.View {
	/// <summary>
	/// DoNotGenerateAcw tells the build not to create a Java class, because this wraps an existing
	/// one.
	/// </summary>
	[global::Android.Runtime.Register ("com/zenteza/warren/ui/view/WebSettingsUtils", DoNotGenerateAcw=true)]
	public class WebSettingsUtils : global::Java.Lang.Object {
		/// <summary>
		/// _members caches the class and method lookups for this type, and class_ref,
		/// JniPeerMembers and ThresholdClass all read from it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/zenteza/warren/ui/view/WebSettingsUtils", typeof (WebSettingsUtils));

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
		/// Used to wrap an existing Java object, so no new Java instance is created.
		/// </summary>
		protected WebSettingsUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zenteza.warren.ui.view']/class[@name='WebSettingsUtils']/constructor[@name='WebSettingsUtils' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe WebSettingsUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object already backs this peer, so the constructor
			// stops instead of creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance builds the Java object for the no-argument constructor.
			// SetHandle takes over its local reference, and FinishCreateInstance runs only after
			// that.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.ui.view']/class[@name='WebSettingsUtils']/method[@name='applyDefault' and count(parameter)=1 and parameter[1][@type='android.webkit.WebView']]"
		[Register ("applyDefault", "(Landroid/webkit/WebView;)V", "")]
		public static unsafe void ApplyDefault (global::Android.Webkit.WebView webView)
		{
			// The id joins the Java method name and signature with a dot; JniPeerMembers uses this
			// key to find and cache the static method.
			const string __id = "applyDefault.(Landroid/webkit/WebView;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null webView is sent as a zero reference rather than read through Handle.
			__args [0] = new JniArgumentValue ((webView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) webView).Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

	}
}
