/*
 * Gives C# access to the Java NetworkType nested in AssetDownloader in three forms. The first is
 * an abstract class holding the integer constants CELLULAR, WIFI and ANY. The second is an
 * error-level obsolete alias of that class. The third is INetworkType, the interface for the
 * annotation itself. INetworkTypeInvoker wraps a Java annotation object: its constructor checks
 * the handle's class and keeps a global reference to the object's own class. Its annotation
 * methods (annotationType, equals, hashCode, toString) look up their method IDs against that class
 * on first call and cache them per instance. Dispose releases the global class reference before
 * the base object is released.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren.Downloader
{
    public partial class AssetDownloader
    {
        [Register("com/zenteza/warren/downloader/AssetDownloader$NetworkType", DoNotGenerateAcw = true)]
        public abstract partial class NetworkType : Java.Lang.Object
        {
            /// <summary>
            /// Compile-time copies of the Java static fields named in Register. A changed Java
            /// value is not picked up unless these numbers are edited to match.
            /// </summary>
            [Register("WIFI")]
            public const int Wifi = 2;
            [Register("CELLULAR")]
            public const int Cellular = 1;
            /// <summary>
            /// Numerically ANY equals WIFI | CELLULAR (2 | 1 = 3); nothing shown here combines the
            /// values.
            /// </summary>
            [Register("ANY")]
            public const int Any = 3;

            /// <summary>
            /// An internal constructor: code outside this assembly cannot create or subclass the
            /// type, so it serves as a holder for the constants.
            /// </summary>
            internal NetworkType()
            {
            }
        }
    }
}

namespace Com.Zenteza.Warren.Downloader
{
    public partial class AssetDownloader
    {
        [Register("com/zenteza/warren/downloader/AssetDownloader$NetworkType", DoNotGenerateAcw = true)]
        [Obsolete("Use the 'NetworkType' type. This type will be removed in a future release.", true)]
        public abstract partial class NetworkTypeConsts : NetworkType
        {
            /// <summary>
            /// Any use of this type is a compile error that points to NetworkType, because Obsolete
            /// is set with error true; the private constructor also blocks creating it.
            /// </summary>
            private NetworkTypeConsts()
            {
            }
        }
    }
}

namespace Com.Zenteza.Warren.Downloader
{
    public partial class AssetDownloader
    {
        /// <summary>
        /// The Java annotation type itself; Java objects of it are wrapped by INetworkTypeInvoker.
        /// </summary>
        [Register("com/zenteza/warren/downloader/AssetDownloader$NetworkType", "", "Com.Zenteza.Warren.Downloader.AssetDownloader/INetworkTypeInvoker")]
        public partial interface INetworkType : global::Java.Lang.Annotation.IAnnotation
        {
        }
    }
}

namespace Com.Zenteza.Warren.Downloader
{
    public partial class AssetDownloader
    {
        [Register("com/zenteza/warren/downloader/AssetDownloader$NetworkType", DoNotGenerateAcw = true)]
        internal partial class INetworkTypeInvoker : global::Java.Lang.Object, INetworkType, global::Java.Lang.Annotation.IAnnotation
        {
            /// <summary>
            /// Peer table for the annotation's Java class. Here it supplies only the declared class
            /// handle for Validate and the managed type for ThresholdType.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers("com/zenteza/warren/downloader/AssetDownloader$NetworkType", typeof(INetworkTypeInvoker));

            /// <summary>
            /// Global reference to the wrapped object's actual runtime class, which may be a
            /// concrete implementation of the annotation. It is set in the constructor and released
            /// in Dispose, and every method-ID lookup below uses it.
            /// </summary>
            IntPtr class_ref;

            /// <summary>
            /// Callback delegates are static and shared. Each id_ field is per instance and stays
            /// zero until its method is first called, because it is resolved against that
            /// instance's own class_ref.
            /// </summary>
            static Delegate cb_annotationType;
            IntPtr id_annotationType;
            static Delegate cb_equals_Ljava_lang_Object_;
            IntPtr id_equals_Ljava_lang_Object_;
            static Delegate cb_hashCode;
            IntPtr id_hashCode;
            static Delegate cb_toString;
            IntPtr id_toString;

            static IntPtr java_class_ref
            {
                // The declared annotation class, used only to check incoming handles, unlike
                // class_ref, which holds the object's concrete class.
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            public override JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            protected override IntPtr ThresholdClass
            {
                // Returns the object's own class rather than the declared one, so base-class
                // lookups use the concrete implementation.
                get { return class_ref; }
            }

            protected override Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            public static INetworkType GetObject(IntPtr handle, JniHandleOwnership transfer)
            {
                // Wraps a handle as INetworkType through the runtime's object lookup; transfer
                // says whether the caller's reference is taken over.
                return global::Java.Lang.Object.GetObject<INetworkType>(handle, transfer);
            }

            static IntPtr Validate(IntPtr handle)
            {
                // Rejects a handle whose object is not an instance of the annotation class. A
                // mismatch then fails here, with both class names in the message, rather than at a
                // later method call.
                if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                    throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance(handle), "com.zenteza.warren.downloader.AssetDownloader.NetworkType"));
                return handle;
            }

            protected override void Dispose(bool disposing)
            {
                // Deletes the global class reference once; zeroing it afterwards makes a repeated
                // Dispose skip the delete. base.Dispose runs after this so the object handle is
                // released last.
                if (class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef(class_ref);
                class_ref = IntPtr.Zero;
                base.Dispose(disposing);
            }

            /// <summary>
            /// Validate runs as the base constructor's argument, so a handle of the wrong class
            /// throws before the base takes it over.
            /// </summary>
            public INetworkTypeInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
            {
                // GetObjectClass returns a local reference that is valid only for the current JNI
                // call. It is promoted to a global reference for use across later calls, and the
                // local one is then freed.
                IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
                class_ref = JNIEnv.NewGlobalRef(local_ref);
                JNIEnv.DeleteLocalRef(local_ref);
            }

            static Delegate GetAnnotationTypeHandler()
            {
                if (cb_annotationType == null)
                    cb_annotationType = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_AnnotationType);
                return cb_annotationType;
            }

            static IntPtr n_AnnotationType(IntPtr jnienv, IntPtr native__this)
            {
                var __this = global::Java.Lang.Object.GetObject<INetworkType>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // The Class result is turned into a new local reference, which the Java caller
                // receives as the return value.
                return JNIEnv.ToLocalJniHandle(((global::Java.Lang.Annotation.IAnnotation)__this).AnnotationType());
            }

            public global::Java.Lang.Class AnnotationType()
            {
                // Looked up on first call and cached in this instance's field; each of the
                // following methods repeats this pattern with its own name and signature.
                if (id_annotationType == IntPtr.Zero)
                    id_annotationType = JNIEnv.GetMethodID(class_ref, "annotationType", "()Ljava/lang/Class;");
                // TransferLocalRef: the Class wrapper takes ownership of the local reference
                // returned by CallObjectMethod.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Class>(JNIEnv.CallObjectMethod(Handle, id_annotationType), JniHandleOwnership.TransferLocalRef);
            }

            static Delegate GetEquals_Ljava_lang_Object_Handler()
            {
                if (cb_equals_Ljava_lang_Object_ == null)
                    cb_equals_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, bool>)n_Equals_Ljava_lang_Object_);
                return cb_equals_Ljava_lang_Object_;
            }

            static bool n_Equals_Ljava_lang_Object_(IntPtr jnienv, IntPtr native__this, IntPtr native_obj)
            {
                var __this = global::Java.Lang.Object.GetObject<INetworkType>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var obj = global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(native_obj, JniHandleOwnership.DoNotTransfer);
                // Reached from Java through the IAnnotation interface, so the C# Equals below
                // answers the Java call.
                return ((global::Java.Lang.Annotation.IAnnotation)__this).Equals(obj);
            }

            public unsafe bool Equals(global::Java.Lang.Object obj)
            {
                if (id_equals_Ljava_lang_Object_ == IntPtr.Zero)
                    id_equals_Ljava_lang_Object_ = JNIEnv.GetMethodID(class_ref, "equals", "(Ljava/lang/Object;)Z");
                JValue* __args = stackalloc JValue[1];
                // obj travels as its handle, with null becoming a null Java reference; the result
                // is Java equals' boolean unchanged.
                __args[0] = new JValue(obj == null ? IntPtr.Zero : obj.Handle);
                return JNIEnv.CallBooleanMethod(Handle, id_equals_Ljava_lang_Object_, __args);
            }

            static Delegate GetGetHashCodeHandler()
            {
                if (cb_hashCode == null)
                    cb_hashCode = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetHashCode);
                return cb_hashCode;
            }

            static int n_GetHashCode(IntPtr jnienv, IntPtr native__this)
            {
                var __this = global::Java.Lang.Object.GetObject<INetworkType>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // The cast to IAnnotation routes to the interface member, which is the public
                // GetHashCode below that calls Java hashCode.
                return ((global::Java.Lang.Annotation.IAnnotation)__this).GetHashCode();
            }

            public int GetHashCode()
            {
                if (id_hashCode == IntPtr.Zero)
                    id_hashCode = JNIEnv.GetMethodID(class_ref, "hashCode", "()I");
                // Returns the Java int from hashCode unchanged.
                return JNIEnv.CallIntMethod(Handle, id_hashCode);
            }

            static Delegate GetToStringHandler()
            {
                if (cb_toString == null)
                    cb_toString = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_ToString);
                return cb_toString;
            }

            static IntPtr n_ToString(IntPtr jnienv, IntPtr native__this)
            {
                var __this = global::Java.Lang.Object.GetObject<INetworkType>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // NewString builds a Java string from the managed result for the Java caller to
                // receive.
                return JNIEnv.NewString(((global::Java.Lang.Annotation.IAnnotation)__this).ToString());
            }

            public string ToString()
            {
                if (id_toString == IntPtr.Zero)
                    id_toString = JNIEnv.GetMethodID(class_ref, "toString", "()Ljava/lang/String;");
                // GetString reads the returned Java string into a managed string; TransferLocalRef
                // makes it release the local reference afterwards.
                return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_toString), JniHandleOwnership.TransferLocalRef);
            }
        }
    }
}
