/*
 * Wraps the Java ConcurrencyTimeoutProvider, an ITimeoutProvider, exposing its getTimeout() result
 * as the read-only Timeout property. Reads go to Java through a virtual call, and n_GetTimeout
 * lets Java calls to getTimeout reach a Timeout override in a managed subclass.
 */
using Android.Runtime;
using Com.Zenteza.Warren.Utility;
using Java.Interop;
using System;

namespace Com.Zenteza.Warren.Utility
{
    [global::Android.Runtime.Register("com/zenteza/warren/utility/ConcurrencyTimeoutProvider", DoNotGenerateAcw=true)]
    public class ConcurrencyTimeoutProvider : global::Java.Lang.Object, global::Com.Zenteza.Warren.Utility.ITimeoutProvider
    {
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/utility/ConcurrencyTimeoutProvider", typeof (ConcurrencyTimeoutProvider));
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
        /// Wraps an existing Java instance from a handle; transfer says whether this wrapper takes
        /// over the reference.
        /// </summary>
        protected ConcurrencyTimeoutProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.zenteza.warren.utility']/class[@name='ConcurrencyTimeoutProvider']/constructor[@name='ConcurrencyTimeoutProvider' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe ConcurrencyTimeoutProvider () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when a Java object is already attached to this peer.
            if (Handle != IntPtr.Zero)
                return;

                try {
                    var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                    SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
                } finally {
                }
        }

        static Delegate cb_getTimeout;
#pragma warning disable 0169
        static Delegate GetGetTimeoutHandler ()
        {
            if (cb_getTimeout == null)
                cb_getTimeout = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetTimeout);
            return cb_getTimeout;
        }

        /// <summary>
        /// Java-side entry for getTimeout: resolves the managed peer without taking the reference
        /// and returns its Timeout, so a managed override also answers Java callers.
        /// </summary>
        static long n_GetTimeout (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Zenteza.Warren.Utility.ConcurrencyTimeoutProvider __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Utility.ConcurrencyTimeoutProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Timeout;
        }
#pragma warning restore 0169

        /// <summary>
        /// Every read is a fresh JNI call to getTimeout, signature ()J, which returns a Java long;
        /// nothing is cached on the managed side, so each read reflects the Java object at that
        /// moment.
        /// </summary>
        public virtual unsafe long Timeout {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.utility']/class[@name='ConcurrencyTimeoutProvider']/method[@name='getTimeout' and count(parameter)=0]"
            [Register ("getTimeout", "()J", "GetGetTimeoutHandler")]
            get {
                const string __id = "getTimeout.()J";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
                    return __rm;
                } finally {
                }
            }
        }

    }
}
