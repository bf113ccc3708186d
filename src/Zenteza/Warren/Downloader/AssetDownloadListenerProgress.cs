/*
 * Wraps the Java nested class AssetDownloadListener$Progress, which IAssetDownloadListenerInvoker
 * passes as the first argument of onProgress. No members are bound, so the value can only be held
 * or handed back to Java; the overrides read from _members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren.Downloader {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.warren.downloader']/class[@name='AssetDownloadListener.Progress']"
	[global::Android.Runtime.Register ("com/zenteza/warren/downloader/AssetDownloadListener$Progress", DoNotGenerateAcw=true)]
	public class AssetDownloadListenerProgress : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/downloader/AssetDownloadListener$Progress", typeof (AssetDownloadListenerProgress));

		internal static new IntPtr class_ref {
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
		/// Adopts an existing reference; n_OnProgress obtains wrappers of this type with
		/// DoNotTransfer, so they never own the Java caller's reference.
		/// </summary>
		protected AssetDownloadListenerProgress (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
