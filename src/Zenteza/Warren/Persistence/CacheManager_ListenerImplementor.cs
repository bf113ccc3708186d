/*
 * Passes Java onCacheChanged callbacks on as a managed event: the Java-side implementor object
 * calls OnCacheChanged, which invokes Handler with the stored sender and new EventArgs.
 */
using System;
using Android.Runtime;

namespace Com.Zenteza.Warren.Persistence {
	public partial class CacheManager {

		[Register ("mono/com/zenteza/warren/persistence/CacheManager_ListenerImplementor")]
		internal sealed class IListenerImplementor : global::Java.Lang.Object, global::Com.Zenteza.Warren.Persistence.CacheManager.IListener {
			object sender;

			public EventHandler Handler;

			public IListenerImplementor (object sender) :
				base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/zenteza/warren/persistence/CacheManager_ListenerImplementor", "()V"), 
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

			public void OnCacheChanged ()
			{
				// Handler is copied to a local first, so a handler removed between the null check
				// and the call cannot leave a null delegate to invoke.
				var __h = Handler;
				if (__h != null)
					__h (sender, new EventArgs ());
			}

			internal static bool __IsEmpty (IListenerImplementor value)
			{
				return value.Handler == null;
			}
		}
	}
}
