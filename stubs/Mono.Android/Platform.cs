// Stand-in for the Android and Java platform classes that src/ names (see ../../README.md): plain bound
// classes of the in-memory VM; Jvm.Create<T> () makes their objects.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Content {
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public class Context : global::Java.Lang.Object {
		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[Register ("android/content/ContentValues", DoNotGenerateAcw = true)]
	public class ContentValues : global::Java.Lang.Object {
		protected ContentValues (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

}

namespace Android.App {
	[Register ("android/app/Application", DoNotGenerateAcw = true)]
	public class Application : global::Android.Content.Context {
		protected Application (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[Register ("android/app/Activity", DoNotGenerateAcw = true)]
	public class Activity : global::Android.Content.Context {
		protected Activity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[Register ("android/app/Dialog", DoNotGenerateAcw = true)]
	public class Dialog : global::Java.Lang.Object {
		protected Dialog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

}

namespace Android.OS {
	[Register ("android/os/Bundle", DoNotGenerateAcw = true)]
	public class Bundle : global::Java.Lang.Object {
		protected Bundle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[Register ("android/os/Handler", DoNotGenerateAcw = true)]
	public class Handler : global::Java.Lang.Object {
		protected Handler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

}

namespace Android.Util {
	[Register ("android/util/Pair", DoNotGenerateAcw = true)]
	public class Pair : global::Java.Lang.Object {
		protected Pair (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

}

namespace Android.Views {
	[Register ("android/view/View", DoNotGenerateAcw = true)]
	public class View : global::Java.Lang.Object {
		protected View (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[Register ("android/view/ViewGroup", DoNotGenerateAcw = true)]
	public class ViewGroup : global::Android.Views.View {
		protected ViewGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

}

namespace Android.Webkit {
	[Register ("android/webkit/WebView", DoNotGenerateAcw = true)]
	public class WebView : global::Android.Views.ViewGroup {
		protected WebView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[Register ("android/webkit/WebViewClient", DoNotGenerateAcw = true)]
	public class WebViewClient : global::Java.Lang.Object {
		protected WebViewClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

}

namespace Android.Widget {
	[Register ("android/widget/VideoView", DoNotGenerateAcw = true)]
	public class VideoView : global::Android.Views.View {
		protected VideoView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

}

namespace Android.Media {
	[Register ("android/media/MediaPlayer", DoNotGenerateAcw = true)]
	public partial class MediaPlayer : global::Java.Lang.Object {
		protected MediaPlayer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

}
namespace Android.Content {
	[Register ("android/content/DialogInterface$OnClickListener", "", "Android.Content.IDialogInterfaceOnClickListenerInvoker")]
	public interface IDialogInterfaceOnClickListener : IJavaObject {
	}

	[Register ("android/content/DialogInterface$OnClickListener", DoNotGenerateAcw = true)]
	internal sealed class IDialogInterfaceOnClickListenerInvoker : Java.Lang.Object, IDialogInterfaceOnClickListener {
		public IDialogInterfaceOnClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}

	[Register ("android/content/DialogInterface$OnDismissListener", "", "Android.Content.IDialogInterfaceOnDismissListenerInvoker")]
	public interface IDialogInterfaceOnDismissListener : IJavaObject {
	}

	[Register ("android/content/DialogInterface$OnDismissListener", DoNotGenerateAcw = true)]
	internal sealed class IDialogInterfaceOnDismissListenerInvoker : Java.Lang.Object, IDialogInterfaceOnDismissListener {
		public IDialogInterfaceOnDismissListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}

namespace Android.Media {
	public partial class MediaPlayer {
		[Register ("android/media/MediaPlayer$OnErrorListener")]
		public interface IOnErrorListener : IJavaObject {
			bool OnError (MediaPlayer? mp, [GeneratedEnum] MediaError what, int extra);
		}

		[Register ("android/media/MediaPlayer$OnPreparedListener")]
		public interface IOnPreparedListener : IJavaObject {
			void OnPrepared (MediaPlayer? mp);
		}
	}

	/// <summary>
	/// This stub's enum has no members. Mono.Android's MediaError names Java's error codes, such as
	/// Unknown and ServerDied.
	/// </summary>
	public enum MediaError {
	}
}

namespace Java.IO {
	/// <summary>A java.io.File keeps the path it was made with.</summary>
	[Register ("java/io/File", DoNotGenerateAcw = true)]
	public class File : Java.Lang.Object {
		protected File (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public File (string pathname) : base (StandIn.Vm.NewRef (new StandIn.JObject (StandIn.Vm.GetClass ("java/io/File")), false), JniHandleOwnership.TransferLocalRef)
		{
			StandIn.Vm.Deref (Handle).Fields ["path"] = pathname;
		}

		/// <summary>
		/// A File wrapped from a handle that has no path field gives an empty string here.
		/// Mono.Android's Path returns java.io.File.getPath of the Java object.
		/// </summary>
		public string Path => StandIn.Vm.Deref (Handle).Fields.GetValueOrDefault ("path") as string ?? "";
	}
}

namespace Java.Util.Concurrent {
	[Register ("java/util/concurrent/ExecutorService", "", "Java.Util.Concurrent.IExecutorServiceInvoker")]
	public interface IExecutorService : IJavaObject {
	}

	[Register ("java/util/concurrent/ExecutorService", DoNotGenerateAcw = true)]
	internal sealed class IExecutorServiceInvoker : Java.Lang.Object, IExecutorService {
		public IExecutorServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}

// Namespaces that src/ only names in a using directive.
namespace Android.Content.Res { class Placeholder { } }
namespace Android.Graphics { class Placeholder { } }
namespace Android.Media.Audiofx { class Placeholder { } }
namespace Android.Net { class Placeholder { } }
namespace Android.Views.Accessibility { class Placeholder { } }
namespace Android.Views.InputMethods { class Placeholder { } }
namespace Java.Nio { class Placeholder { } }
namespace Java.Security { class Placeholder { } }
namespace Java.Security.Cert { class Placeholder { } }
namespace Java.Util { class Placeholder { } }
namespace Javax.Net.Ssl { class Placeholder { } }
