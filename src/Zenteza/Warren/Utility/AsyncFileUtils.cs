/*
 * Wraps the Java AsyncFileUtils class, whose static isFileExistAsync takes a java.io.File and a
 * FileExistCallback and returns an ExistenceOperation exposing cancel. The callback's answer
 * arrives as one boolean through status. A Java callback object is used from managed code through
 * IFileExistCallbackInvoker, while a managed implementation receives Java's status calls through
 * n_Status_Z. ExistenceOperation has no public constructor, so managed code gets one by wrapping a
 * Java reference such as the one isFileExistAsync returns.
 */
using Android.Runtime;
using Com.Zenteza.Warren.Utility;
using Java.Interop;
using Java.Lang;
using Java.IO;
using System;

namespace Com.Zenteza.Warren.Utility
{
    /// <summary>
    /// Register ties this type to the existing Java class, and DoNotGenerateAcw keeps a second Java
    /// wrapper class from being produced for it.
    /// </summary>
    [global::Android.Runtime.Register("com/zenteza/warren/utility/AsyncFileUtils", DoNotGenerateAcw=true)]
    public class AsyncFileUtils : global::Java.Lang.Object
    {
        // Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.warren.utility']/interface[@name='AsyncFileUtils.FileExistCallback']"
        [global::Android.Runtime.Register("com/zenteza/warren/utility/AsyncFileUtils$FileExistCallback", "", "Com.Zenteza.Warren.Utility.AsyncFileUtils/IFileExistCallbackInvoker")]
        public interface IFileExistCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.utility']/interface[@name='AsyncFileUtils.FileExistCallback']/method[@name='status' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [global::Android.Runtime.Register("status", "(Z)V", "GetStatus_ZHandler:Com.Zenteza.Warren.Utility.AsyncFileUtils/IFileExistCallbackInvoker, Zenteza")]
            void Status(bool p0);

        }

        /// <summary>
        /// Wraps a Java FileExistCallback object that has no managed implementation; the
        /// interface's Register attribute names this type, so GetObject creates it for such
        /// handles.
        /// </summary>
        [global::Android.Runtime.Register("com/zenteza/warren/utility/AsyncFileUtils$FileExistCallback", DoNotGenerateAcw=true)]
        internal class IFileExistCallbackInvoker : global::Java.Lang.Object, IFileExistCallback
        {
            /// <summary>
            /// Peer table for the interface; java_class_ref reads the interface class from it for
            /// Validate.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/utility/AsyncFileUtils$FileExistCallback", typeof (IFileExistCallbackInvoker));

            static IntPtr java_class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get {
                    return _members;
                }
            }

            /// <summary>
            /// Returns the wrapped object's actual class from the constructor rather than the
            /// interface class.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get {
                    return class_ref;
                }
            }

            protected override global::System.Type ThresholdType {
                get {
                    return _members.ManagedPeerType;
                }
            }

            /// <summary>
            /// Global reference to the wrapped object's own class; the status method ID is resolved
            /// against it, and it is zero after Dispose.
            /// </summary>
            IntPtr class_ref;

            public static new IFileExistCallback GetObject(IntPtr handle, Android.Runtime.JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<IFileExistCallback>(handle, transfer);
            }

            /// <summary>
            /// Evaluated before the base constructor stores the handle, so an object that does not
            /// implement FileExistCallback throws InvalidCastException and no wrapper state is
            /// kept.
            /// </summary>
            static IntPtr Validate(IntPtr handle)
            {
                if (!Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                            Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.zenteza.warren.utility.AsyncFileUtils.FileExistCallback"));
                return handle;
            }

            /// <summary>
            /// Deletes the global class reference and zeroes it before the base dispose, so calling
            /// Dispose again does not free it a second time.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            public IFileExistCallbackInvoker(IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                // The class reference from GetObjectClass is local to the current JNI frame, so it
                // is promoted to a global reference kept for this wrapper's lifetime and the local
                // one is freed straight away.
                IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
                class_ref = JNIEnv.NewGlobalRef (local_ref);
                JNIEnv.DeleteLocalRef (local_ref);
            }

            /// <summary>
            /// Delegate for Java-to-managed status calls, created on first request by
            /// GetStatus_ZHandler and then reused.
            /// </summary>
            static Delegate cb_status_Z;
#pragma warning disable 0169
            static Delegate GetStatus_ZHandler ()
            {
                if (cb_status_Z == null)
                    cb_status_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_Status_Z);
                return cb_status_Z;
            }

            /// <summary>
            /// JNI delivers the Java boolean as p0; the managed peer of the Java this is found
            /// without taking the reference, and its Status runs with that value.
            /// </summary>
            static void n_Status_Z (IntPtr jnienv, IntPtr native__this, bool p0)
            {
                global::Com.Zenteza.Warren.Utility.AsyncFileUtils.IFileExistCallback __this = global::Java.Lang.Object.GetObject<Com.Zenteza.Warren.Utility.AsyncFileUtils.IFileExistCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.Status (p0);
            }
#pragma warning restore 0169

            /// <summary>
            /// Looked up once per wrapper on the first Status call and reused, valid while
            /// class_ref is held.
            /// </summary>
            IntPtr id_status_Z;
            public unsafe void Status (bool p0)
            {
                if (id_status_Z == IntPtr.Zero)
                    id_status_Z = JNIEnv.GetMethodID (class_ref, "status", "(Z)V");
                // One stack slot, matching the single boolean parameter in the (Z)V signature.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                JNIEnv.CallVoidMethod (Handle, id_status_Z, __args);
            }

        }

        /// <summary>
        /// Peer for the Java ExistenceOperation returned by isFileExistAsync; the only operation it
        /// exposes is Cancel.
        /// </summary>
        [global::Android.Runtime.Register("com/zenteza/warren/utility/AsyncFileUtils$ExistenceOperation", DoNotGenerateAcw=true)]
        public class ExistenceOperation : global::Java.Lang.Object
        {
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/utility/AsyncFileUtils$ExistenceOperation", typeof (global::Com.Zenteza.Warren.Utility.AsyncFileUtils.ExistenceOperation));
            internal static new IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get {
                    return _members;
                }
            }

            protected override IntPtr ThresholdClass {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            protected override global::System.Type ThresholdType {
                get {
                    return _members.ManagedPeerType;
                }
            }

            /// <summary>
            /// The only constructor, so instances come from wrapping Java references; transfer says
            /// whether the reference is taken over.
            /// </summary>
            protected ExistenceOperation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            static Delegate cb_cancel;
#pragma warning disable 0169
            static Delegate GetCancelHandler ()
            {
                if (cb_cancel == null)
                    cb_cancel = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Cancel);
                return cb_cancel;
            }

            /// <summary>
            /// Java-side entry for cancel: finds the managed peer without taking the reference and
            /// runs its Cancel, so a managed override is reached from Java.
            /// </summary>
            static void n_Cancel (IntPtr jnienv, IntPtr native__this)
            {
                global::Com.Zenteza.Warren.Utility.AsyncFileUtils.ExistenceOperation __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Utility.AsyncFileUtils.ExistenceOperation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.Cancel ();
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.utility']/class[@name='AsyncFileUtils.ExistenceOperation']/method[@name='cancel' and count(parameter)=0]"
            [Register ("cancel", "()V", "GetCancelHandler")]
            public virtual unsafe void Cancel ()
            {
                // Invoked virtually through the peer table, so Java dispatch chooses the cancel
                // implementation; what cancelling does is defined on the Java side.
                const string __id = "cancel.()V";
                try {
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
                } finally {
                }
            }

        }

        /// <summary>
        /// Peer table for the outer AsyncFileUtils class, used by the constructor and the static
        /// method below.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/utility/AsyncFileUtils", typeof (AsyncFileUtils));
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        protected override IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        protected AsyncFileUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.zenteza.warren.utility']/class[@name='AsyncFileUtils']/constructor[@name='AsyncFileUtils' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe AsyncFileUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle already present means the Java object for this peer exists, so construction
            // stops here.
            if (Handle != IntPtr.Zero)
                return;

                try {
                    // GetType() lets a managed subclass map to its own Java class; the handle is
                    // set before FinishCreateInstance runs the Java constructor on it.
                    var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                    SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
                } finally {
                }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.utility']/class[@name='AsyncFileUtils']/method[@name='isFileExistAsync' and count(parameter)=2 and parameter[1][@type='java.io.File'] and parameter[2][@type='com.zenteza.warren.utility.AsyncFileUtils.FileExistCallback']]"
        [Register ("isFileExistAsync", "(Ljava/io/File;Lcom/zenteza/warren/utility/AsyncFileUtils$FileExistCallback;)Lcom/zenteza/warren/utility/AsyncFileUtils$ExistenceOperation;", "")]
        public static unsafe global::Com.Zenteza.Warren.Utility.AsyncFileUtils.ExistenceOperation IsFileExistAsync (global::Java.IO.File file, global::Com.Zenteza.Warren.Utility.AsyncFileUtils.IFileExistCallback callback)
        {
            // The empty third Register argument means there is no override hook: this is a static
            // call that goes straight to Java through StaticMethods.
            const string __id = "isFileExistAsync.(Ljava/io/File;Lcom/zenteza/warren/utility/AsyncFileUtils$FileExistCallback;)Lcom/zenteza/warren/utility/AsyncFileUtils$ExistenceOperation;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // A null file or callback is sent as a zero handle, which Java receives as null;
                // how the Java method treats that is not decided here.
                __args [0] = new JniArgumentValue (file == null ? IntPtr.Zero : ((global::Java.Lang.Object) file).Handle);
                __args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                // The ExistenceOperation wrapper takes over the returned local reference; a caller
                // must hold this wrapper to reach Cancel later.
                return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Utility.AsyncFileUtils.ExistenceOperation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

    }
}
