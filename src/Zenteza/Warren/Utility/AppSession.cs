/*
 * Wraps the Java class com.zenteza.warren.utility.AppSession so managed code can create it, call
 * observe, and set its session callback and session data over JNI. Outgoing calls find Java
 * methods by name-plus-signature keys in the shared _members table and pass object arguments as
 * raw handles, with null sent as a zero handle. Java objects returned by the setters are wrapped
 * back into AppSession peers that take over the local reference. ISessionCallbackInvoker lets a
 * Java callback object be used as an ISessionCallback, while the n_ methods and their cached
 * delegates let Java calls reach overrides written in managed subclasses.
 */
using Android.Runtime;
using Com.Zenteza.Warren;
using Java.Interop;
using Java.Lang;
using System;

namespace Com.Zenteza.Warren.Utility
{
    /// <summary>
    /// Register ties this type to the existing Java class name, and DoNotGenerateAcw stops a
    /// separate Java wrapper class from being produced for it.
    /// </summary>
    [global::Android.Runtime.Register("com/zenteza/warren/utility/AppSession", DoNotGenerateAcw=true)]
    public class AppSession : global::Java.Lang.Object
    {
        // Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.warren.utility']/interface[@name='AppSession.SessionCallback']"
        [global::Android.Runtime.Register("com/zenteza/warren/utility/AppSession$SessionCallback", "", "Com.Zenteza.Warren.Utility.AppSession/ISessionCallbackInvoker")]
        public interface ISessionCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.utility']/interface[@name='AppSession.SessionCallback']/method[@name='onSessionTimeout' and count(parameter)=0]"
            [global::Android.Runtime.Register("onSessionTimeout", "()V", "GetOnSessionTimeoutHandler:Com.Zenteza.Warren.Utility.AppSession/ISessionCallbackInvoker, Zenteza")]
            void OnSessionTimeout();

        }

        /// <summary>
        /// Wraps a Java object that implements SessionCallback but has no managed implementation
        /// behind it; the ISessionCallback Register attribute names this type as its invoker, so
        /// GetObject builds one for such handles.
        /// </summary>
        [global::Android.Runtime.Register("com/zenteza/warren/utility/AppSession$SessionCallback", DoNotGenerateAcw=true)]
        internal class ISessionCallbackInvoker : global::Java.Lang.Object, ISessionCallback
        {
            /// <summary>
            /// Peer table for the interface itself; java_class_ref reads the interface class handle
            /// from it for the instance check in Validate.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/utility/AppSession$SessionCallback", typeof (ISessionCallbackInvoker));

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
            /// Reports the actual runtime class of the wrapped object (class_ref, set in the
            /// constructor) rather than the interface class.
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
            /// Global reference to the wrapped object's own class, used for method ID lookups; it
            /// is zero after Dispose.
            /// </summary>
            IntPtr class_ref;

            public static new ISessionCallback GetObject(IntPtr handle, Android.Runtime.JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<ISessionCallback>(handle, transfer);
            }

            /// <summary>
            /// Runs as the argument to the base constructor, so a Java object that is not a
            /// SessionCallback is rejected with InvalidCastException before the wrapper stores its
            /// handle.
            /// </summary>
            static IntPtr Validate(IntPtr handle)
            {
                if (!Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                            Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.zenteza.warren.utility.AppSession.SessionCallback"));
                return handle;
            }

            /// <summary>
            /// Frees the global class reference before the base dispose and zeroes the field, so a
            /// second Dispose skips DeleteGlobalRef instead of freeing the same reference twice.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            public ISessionCallbackInvoker(IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                // GetObjectClass returns a local reference that is only valid in the current JNI
                // frame; it is promoted to a global reference held for the wrapper's lifetime, and
                // the local one is deleted at once.
                IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
                class_ref = JNIEnv.NewGlobalRef (local_ref);
                JNIEnv.DeleteLocalRef (local_ref);
            }

            /// <summary>
            /// Cached delegate for the Java-to-managed onSessionTimeout path, built once by
            /// GetOnSessionTimeoutHandler, which the interface method's Register attribute names.
            /// </summary>
            static Delegate cb_onSessionTimeout;
#pragma warning disable 0169
            /// <summary>
            /// Members in this block are reached by name from Register attributes rather than
            /// called directly, which is why the unused-member warning is turned off around them.
            /// </summary>
            static Delegate GetOnSessionTimeoutHandler ()
            {
                if (cb_onSessionTimeout == null)
                    cb_onSessionTimeout = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnSessionTimeout);
                return cb_onSessionTimeout;
            }

            /// <summary>
            /// Entry point when Java calls onSessionTimeout on an object backed by managed code: it
            /// finds the managed peer for the Java this without taking ownership of the reference,
            /// then dispatches to its OnSessionTimeout.
            /// </summary>
            static void n_OnSessionTimeout (IntPtr jnienv, IntPtr native__this)
            {
                global::Com.Zenteza.Warren.Utility.AppSession.ISessionCallback __this = global::Java.Lang.Object.GetObject<Com.Zenteza.Warren.Utility.AppSession.ISessionCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.OnSessionTimeout ();
            }
#pragma warning restore 0169

            /// <summary>
            /// Method ID is looked up on the first call and reused afterwards; it belongs to
            /// class_ref, which this wrapper keeps alive as a global reference.
            /// </summary>
            IntPtr id_onSessionTimeout;
            public void OnSessionTimeout ()
            {
                if (id_onSessionTimeout == IntPtr.Zero)
                    id_onSessionTimeout = JNIEnv.GetMethodID (class_ref, "onSessionTimeout", "()V");
                JNIEnv.CallVoidMethod  (Handle, id_onSessionTimeout);
            }

        }

        /// <summary>
        /// Shared peer table for AppSession; the ids used below, such as "observe.()V", are keys
        /// into it made of the Java name and JNI signature.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/utility/AppSession", typeof (AppSession));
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
        /// Wraps an existing Java AppSession from a handle, as happens for the setters' return
        /// values; transfer decides whether this wrapper takes over the reference.
        /// </summary>
        protected AppSession (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.zenteza.warren.utility']/class[@name='AppSession']/constructor[@name='AppSession' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe AppSession () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle already attached means the Java object for this peer exists, so no second
            // Java instance is created.
            if (Handle != IntPtr.Zero)
                return;

                try {
                    // GetType() lets a managed subclass be created as its own Java class instead
                    // of plain AppSession; SetHandle must come before FinishCreateInstance, which
                    // runs the Java constructor on that instance.
                    var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                    SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
                } finally {
                }
        }

        static Delegate cb_observe;
#pragma warning disable 0169
        static Delegate GetObserveHandler ()
        {
            if (cb_observe == null)
                cb_observe = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Observe);
            return cb_observe;
        }

        /// <summary>
        /// Called from Java when observe runs on an instance backed by a managed subclass, so an
        /// Observe override takes effect for Java callers as well.
        /// </summary>
        static void n_Observe (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Zenteza.Warren.Utility.AppSession __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Utility.AppSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Observe ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Goes through InvokeVirtualVoidMethod, so Java virtual dispatch applies;
        /// GetObserveHandler in the attribute is the route back for managed overrides.
        /// </summary>
        [Register ("observe", "()V", "GetObserveHandler")]
        public virtual unsafe void Observe ()
        {
            const string __id = "observe.()V";
            try {
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
            } finally {
            }
        }

        static Delegate cb_setSessionCallback_Lcom_zenteza_warren_utility_AppSession_SessionCallback_;
#pragma warning disable 0169
        static Delegate GetSetSessionCallback_Lcom_zenteza_warren_utility_AppSession_SessionCallback_Handler ()
        {
            if (cb_setSessionCallback_Lcom_zenteza_warren_utility_AppSession_SessionCallback_ == null)
                cb_setSessionCallback_Lcom_zenteza_warren_utility_AppSession_SessionCallback_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetSessionCallback_Lcom_zenteza_warren_utility_AppSession_SessionCallback_);
            return cb_setSessionCallback_Lcom_zenteza_warren_utility_AppSession_SessionCallback_;
        }

        /// <summary>
        /// Java-side entry for setSessionCallback: wraps both handles without taking ownership,
        /// calls the managed method, and hands its result back as a new local reference that Java
        /// then owns.
        /// </summary>
        static IntPtr n_SetSessionCallback_Lcom_zenteza_warren_utility_AppSession_SessionCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sessionCallback)
        {
            global::Com.Zenteza.Warren.Utility.AppSession __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Utility.AppSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Zenteza.Warren.Utility.AppSession.ISessionCallback sessionCallback = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Utility.AppSession.ISessionCallback> (native_sessionCallback, JniHandleOwnership.DoNotTransfer);
            global::Com.Zenteza.Warren.Utility.AppSession __ret = __this.SetSessionCallback (sessionCallback);
            return JNIEnv.ToLocalJniHandle (__ret);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.utility']/class[@name='AppSession']/method[@name='setSessionCallback' and count(parameter)=1 and parameter[1][@type='com.zenteza.warren.utility.AppSession.SessionCallback']]"
        [Register ("setSessionCallback", "(Lcom/zenteza/warren/utility/AppSession$SessionCallback;)Lcom/zenteza/warren/utility/AppSession;", "GetSetSessionCallback_Lcom_zenteza_warren_utility_AppSession_SessionCallback_Handler")]
        public virtual unsafe global::Com.Zenteza.Warren.Utility.AppSession SetSessionCallback (global::Com.Zenteza.Warren.Utility.AppSession.ISessionCallback sessionCallback)
        {
            const string __id = "setSessionCallback.(Lcom/zenteza/warren/utility/AppSession$SessionCallback;)Lcom/zenteza/warren/utility/AppSession;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null callback becomes a zero handle, which Java receives as null; otherwise
                // the implementing object's handle is read through its Java.Lang.Object base.
                __args [0] = new JniArgumentValue ((sessionCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sessionCallback).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // The returned local reference is handed to the wrapper with TransferLocalRef;
                // whether it is this same Java object or another is up to the Java method.
                return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Utility.AppSession> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        static Delegate cb_setSessionData_Lcom_zenteza_warren_SessionData_;
#pragma warning disable 0169
        static Delegate GetSetSessionData_Lcom_zenteza_warren_SessionData_Handler ()
        {
            if (cb_setSessionData_Lcom_zenteza_warren_SessionData_ == null)
                cb_setSessionData_Lcom_zenteza_warren_SessionData_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetSessionData_Lcom_zenteza_warren_SessionData_);
            return cb_setSessionData_Lcom_zenteza_warren_SessionData_;
        }

        /// <summary>
        /// Same path as the setSessionCallback entry above, with a SessionData argument wrapped
        /// without taking ownership.
        /// </summary>
        static IntPtr n_SetSessionData_Lcom_zenteza_warren_SessionData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sessionData)
        {
            global::Com.Zenteza.Warren.Utility.AppSession __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Utility.AppSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Zenteza.Warren.SessionData sessionData = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.SessionData> (native_sessionData, JniHandleOwnership.DoNotTransfer);
            global::Com.Zenteza.Warren.Utility.AppSession __ret = __this.SetSessionData (sessionData);
            return JNIEnv.ToLocalJniHandle (__ret);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.utility']/class[@name='AppSession']/method[@name='setSessionData' and count(parameter)=1 and parameter[1][@type='com.zenteza.warren.SessionData']]"
        [Register ("setSessionData", "(Lcom/zenteza/warren/SessionData;)Lcom/zenteza/warren/utility/AppSession;", "GetSetSessionData_Lcom_zenteza_warren_SessionData_Handler")]
        public virtual unsafe global::Com.Zenteza.Warren.Utility.AppSession SetSessionData (global::Com.Zenteza.Warren.SessionData sessionData)
        {
            const string __id = "setSessionData.(Lcom/zenteza/warren/SessionData;)Lcom/zenteza/warren/utility/AppSession;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Null SessionData is sent as a zero handle; the returned AppSession is wrapped
                // the same way as in SetSessionCallback.
                __args [0] = new JniArgumentValue (sessionData == null ? IntPtr.Zero : ((global::Java.Lang.Object) sessionData).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Utility.AppSession> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

    }
}
