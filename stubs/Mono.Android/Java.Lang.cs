// Stand-in for Mono.Android's Java.Lang peers (see ../../README.md): a managed peer holds a global reference
// to its object in the in-memory VM of Vm.cs.
using System;
using Android.Runtime;
using Java.Interop;
using StandIn;

namespace Java.Lang {

	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject, IJavaPeerable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));
		IntPtr handle;

		/// <summary>Makes the Java object: a plain one for a bound type, else one of the type's callable wrapper class.</summary>
		public Object ()
		{
			SetHandle (Vm.NewInstance (GetType ()), JniHandleOwnership.TransferLocalRef);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;
		public JniObjectReference PeerReference => new JniObjectReference (handle);
		public virtual JniPeerMembers JniPeerMembers => _members;
		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected virtual global::System.Type ThresholdType => _members.ManagedPeerType;

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = Vm.Bind (this, value, transfer);
		}

		public void Dispose ()
		{
			Dispose (true);
		}

		protected virtual void Dispose (bool disposing)
		{
			Vm.Unbind (this, handle);
			handle = IntPtr.Zero;
		}

		public static T? GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
			Vm.GetObject<T> (handle, transfer);

		public static T? GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
			Vm.GetObject<T> (handle, transfer);
	}

	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public class Throwable : global::System.Exception, IJavaObject, IJavaPeerable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Throwable", typeof (Throwable));
		IntPtr handle;

		/// <summary>
		/// Here the base System.Exception is made with no message or inner exception. In
		/// Mono.Android, Message is taken from the Java object's getMessage and the cause becomes
		/// InnerException.
		/// </summary>
		public Throwable (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;
		public JniObjectReference PeerReference => new JniObjectReference (handle);
		public virtual JniPeerMembers JniPeerMembers => _members;
		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected virtual global::System.Type ThresholdType => _members.ManagedPeerType;

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = Vm.Bind (this, value, transfer);
		}

		public void Dispose ()
		{
			Dispose (true);
		}

		protected virtual void Dispose (bool disposing)
		{
			Vm.Unbind (this, handle);
			handle = IntPtr.Zero;
		}
	}

	[Register ("java/lang/Exception", DoNotGenerateAcw = true)]
	public class Exception : Throwable {
		protected Exception (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract class Enum : Object {
		protected Enum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	/// <summary>A boxed Java int: the value lives in the Java object.</summary>
	[Register ("java/lang/Integer", DoNotGenerateAcw = true)]
	public sealed class Integer : Object {
		internal Integer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public Integer (int value) : base (Vm.NewRef (new JObject (Vm.GetClass ("java/lang/Integer"), value), false), JniHandleOwnership.TransferLocalRef)
		{
		}

		public int IntValue () => Vm.Deref (Handle).Value as int? ?? 0;
	}

	/// <summary>A boxed Java double: the value lives in the Java object.</summary>
	[Register ("java/lang/Double", DoNotGenerateAcw = true)]
	public sealed class Double : Object {
		internal Double (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public Double (double value) : base (Vm.NewRef (new JObject (Vm.GetClass ("java/lang/Double"), value), false), JniHandleOwnership.TransferLocalRef)
		{
		}

		public double DoubleValue () => Vm.Deref (Handle).Value as double? ?? 0;
	}

	[Register ("java/lang/Class", DoNotGenerateAcw = true)]
	public sealed class Class : Object {
		internal Class (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[Register ("java/lang/Runnable", "", "Java.Lang.IRunnableInvoker")]
	public interface IRunnable : IJavaObject {
		[Register ("run", "()V", "")]
		void Run ();
	}

	[Register ("java/lang/Runnable", DoNotGenerateAcw = true)]
	internal sealed class IRunnableInvoker : Object, IRunnable {
		public IRunnableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public void Run ()
		{
			var c = JNIEnv.GetObjectClass (Handle);
			try {
				JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (c, "run", "()V"));
			} finally {
				JNIEnv.DeleteLocalRef (c);
			}
		}
	}

	[Register ("java/lang/Comparable")]
	public interface IComparable : IJavaObject {
		int CompareTo (Object? o);
	}
}

namespace Java.Lang.Annotation {
	[Register ("java/lang/annotation/Annotation")]
	public interface IAnnotation : IJavaObject {
		[Register ("annotationType", "()Ljava/lang/Class;", "")]
		Class AnnotationType ();

		[Register ("equals", "(Ljava/lang/Object;)Z", "")]
		bool Equals (Java.Lang.Object obj);

		[Register ("hashCode", "()I", "")]
		int GetHashCode ();

		[Register ("toString", "()Ljava/lang/String;", "")]
		string ToString ();
	}
}
