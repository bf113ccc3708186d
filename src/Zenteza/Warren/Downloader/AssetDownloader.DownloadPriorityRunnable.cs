/*
 * Lets C# code use and subclass a Java abstract class nested in AssetDownloader that is both
 * comparable and runnable. Calls made from C# go out over JNI: CompareTo invokes the Java
 * compareTo. Calls made from Java on an object whose class is a C# subclass come back in through
 * the static n_ callbacks, which find the C# peer and dispatch to its override. Each callback
 * delegate is built once on first request and cached in a static field. The Register attributes
 * name the handler getters. DownloadPriorityRunnableInvoker wraps Java instances that have no C#
 * subclass; its Run forwards to the Java run.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren.Downloader
{
    public partial class AssetDownloader
    {
        [Register("com/zenteza/warren/downloader/AssetDownloader$DownloadPriorityRunnable", DoNotGenerateAcw = true)]
        public abstract partial class DownloadPriorityRunnable : global::Java.Lang.Object, global::Java.Lang.IComparable, global::Java.Lang.IRunnable
        {
            /// <summary>
            /// Cached callback delegates shared by every instance; each stays null until its
            /// Get...Handler getter first runs.
            /// </summary>
            static Delegate cb_compareTo_Ljava_lang_Object_;
            static Delegate cb_run;

            /// <summary>
            /// Peer table keyed by the Java class name, including the $ that marks a nested class.
            /// Every class-handle lookup and method call in this class goes through it, so the name
            /// must match the Java class exactly.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers("com/zenteza/warren/downloader/AssetDownloader$DownloadPriorityRunnable", typeof(DownloadPriorityRunnable));

            internal static IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            public override JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            protected override IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            protected override Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Used when the runtime wraps an existing Java object; transfer says whether this
            /// wrapper takes over the given reference.
            /// </summary>
            protected DownloadPriorityRunnable(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            static Delegate GetCompareTo_Ljava_lang_Object_Handler()
            {
                // Built on first request and then reused. JNINativeWrapper.CreateDelegate wraps
                // the static method so Java can call it as a native method.
                if (cb_compareTo_Ljava_lang_Object_ == null)
                    cb_compareTo_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, int>)n_CompareTo_Ljava_lang_Object_);
                return cb_compareTo_Ljava_lang_Object_;
            }

            static int n_CompareTo_Ljava_lang_Object_(IntPtr jnienv, IntPtr native__this, IntPtr native_o)
            {
                // DoNotTransfer: both handles belong to the Java caller, so neither wrapper takes
                // ownership of them.
                var __this = global::Java.Lang.Object.GetObject<DownloadPriorityRunnable>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var o = global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(native_o, JniHandleOwnership.DoNotTransfer);
                // A virtual call, so an override of CompareTo in a C# subclass decides the result
                // Java receives.
                return __this.CompareTo(o);
            }

            [Register("compareTo", "(Ljava/lang/Object;)I", "GetCompareTo_Ljava_lang_Object_Handler")]
            public virtual unsafe int CompareTo(global::Java.Lang.Object o)
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // The argument travels as its JNI handle; a null object becomes a null Java
                // reference.
                __args[0] = new JniArgumentValue(o == null ? IntPtr.Zero : o.Handle);
                // Dispatched virtually by name and signature, so the compareTo of the object's
                // runtime Java class supplies the int returned.
                return _members.InstanceMethods.InvokeVirtualInt32Method("compareTo.(Ljava/lang/Object;)I", this, __args);
            }

            static Delegate GetRunHandler()
            {
                if (cb_run == null)
                    cb_run = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_Run);
                return cb_run;
            }

            static void n_Run(IntPtr jnienv, IntPtr native__this)
            {
                var __this = global::Java.Lang.Object.GetObject<DownloadPriorityRunnable>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // Run is abstract here, so this reaches either a C# subclass's body or the
                // invoker's forwarding call.
                __this.Run();
            }

            [Register("run", "()V", "GetRunHandler")]
            public abstract void Run();
        }

        [Register("com/zenteza/warren/downloader/AssetDownloader$DownloadPriorityRunnable", DoNotGenerateAcw = true)]
        internal partial class DownloadPriorityRunnableInvoker : DownloadPriorityRunnable
        {
            /// <summary>
            /// A separate peer table tied to the invoker type, so ThresholdType reports the invoker
            /// rather than the abstract base.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers("com/zenteza/warren/downloader/AssetDownloader$DownloadPriorityRunnable", typeof(DownloadPriorityRunnableInvoker));

            public DownloadPriorityRunnableInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
            {
            }

            public override JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            protected override Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            [Register("run", "()V", "GetRunHandler")]
            public override unsafe void Run()
            {
                // Resolved against the Java object's concrete class, since run has no body on the
                // abstract class. It takes no arguments, so none are passed.
                _members.InstanceMethods.InvokeAbstractVoidMethod("run.()V", this, null);
            }
        }
    }
}
