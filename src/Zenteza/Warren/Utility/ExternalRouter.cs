/*
 * Wraps the Java ExternalRouter class for its static TAG string and its static launch method,
 * which takes a URL string, an Android Context and a LeftApplicationCallback and returns Java's
 * boolean answer. The URL is copied into a new Java string for the call, and that local reference
 * is freed afterwards whether or not the call throws. Object arguments are passed as handles, with
 * null sent as a zero handle.
 */
using Android.Runtime;
using Com.Zenteza.Warren.Utility;
using Android.Content;
using Java.Interop;
using System;

namespace Com.Zenteza.Warren.Utility
{
    [global::Android.Runtime.Register("com/zenteza/warren/utility/ExternalRouter", DoNotGenerateAcw=true)]
    public class ExternalRouter : global::Java.Lang.Object
    {
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/utility/ExternalRouter", typeof (ExternalRouter));

        /// <summary>
        /// Reads the static Java field on every access with no caching; the returned local
        /// reference is given to JNIEnv.GetString, which turns it into a .NET string and takes it
        /// over.
        /// </summary>
        [Register ("TAG")]
        public static string Tag {
            get {
                const string __id = "TAG.Ljava/lang/String;";

                var __v = _members.StaticFields.GetObjectValue (__id);
                return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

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
        /// Wraps an existing Java ExternalRouter from a handle, taking over the reference according
        /// to transfer.
        /// </summary>
        protected ExternalRouter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.zenteza.warren.utility']/class[@name='ExternalRouter']/constructor[@name='ExternalRouter' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe ExternalRouter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creating a Java instance when one is already attached to this peer.
            if (Handle != IntPtr.Zero)
                return;

                try {
                    var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                    SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
                } finally {
                }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.utility']/class[@name='ExternalRouter']/method[@name='launch' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.content.Context'] and parameter[3][@type='com.zenteza.warren.utility.ActivityManager.LeftApplicationCallback']]"
        [Register ("launch", "(Ljava/lang/String;Landroid/content/Context;Lcom/zenteza/warren/utility/ActivityManager$LeftApplicationCallback;)Z", "")]
        public static unsafe bool Launch (string url, global::Android.Content.Context context, global::Com.Zenteza.Warren.Utility.ActivityManager.ILeftApplicationCallback leftApplicationCallback)
        {
            // NewString makes a local Java string reference that must be released; the finally
            // block deletes it even if the Java call throws.
            IntPtr native_url = JNIEnv.NewString (url);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_url);
                __args [1] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                __args [2] = new JniArgumentValue ((leftApplicationCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) leftApplicationCallback).Handle);
                // Static call with an empty Register connector, so there is no managed override
                // hook; the boolean comes straight from the Java method.
                var __rm = _members.StaticMethods.InvokeBooleanMethod ("launch.(Ljava/lang/String;Landroid/content/Context;Lcom/zenteza/warren/utility/ActivityManager$LeftApplicationCallback;)Z", __args);
                return __rm;
            } finally {
                JNIEnv.DeleteLocalRef (native_url);
            }
        }

    }
}
