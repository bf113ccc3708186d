// Stand-in for Java.Interop (see ../../README.md): the real API's shapes over the in-memory VM of Vm.cs.
using System;
using System.Runtime.InteropServices;
using Android.Runtime;
using StandIn;

namespace Java.Interop {

	public interface IJavaPeerable {
		JniObjectReference PeerReference { get; }
		JniPeerMembers JniPeerMembers { get; }
	}

	public struct JniObjectReference {
		public JniObjectReference (IntPtr handle)
		{
			Handle = handle;
		}
		public IntPtr Handle { get; }
	}

	[StructLayout (LayoutKind.Explicit)]
	public struct JniArgumentValue {
		[FieldOffset (0)] JValue v;

		public JniArgumentValue (bool value) { v = new JValue (value); }
		public JniArgumentValue (int value) { v = new JValue (value); }
		public JniArgumentValue (long value) { v = new JValue (value); }
		public JniArgumentValue (float value) { v = new JValue (value); }
		public JniArgumentValue (IntPtr value) { v = new JValue (value); }
		public JniArgumentValue (IJavaPeerable? value) { v = new JValue (value == null ? IntPtr.Zero : value.PeerReference.Handle); }
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method)]
	public sealed class JavaTypeParametersAttribute : Attribute {
		/// <summary>
		/// This stub drops typeParameters. Java.Interop's attribute keeps them in its
		/// TypeParameters property.
		/// </summary>
		public JavaTypeParametersAttribute (string [] typeParameters) { }
	}

	public sealed class JniType {
		readonly JniClassRef cls;
		internal JniType (JniClassRef c) { cls = c; }
		public JniObjectReference PeerReference => new JniObjectReference (cls.Handle);
	}

	sealed class JniClassRef {
		readonly string name;
		IntPtr handle;
		internal JniClassRef (string n) { name = n; }
		internal JClass Class => Vm.GetClass (name);
		internal IntPtr Handle => handle != IntPtr.Zero ? handle : handle = Vm.ClassRef (Class, true);
	}

	public class JniPeerMembers {
		readonly JniClassRef cls;

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			cls = new JniClassRef (jniPeerTypeName);
			JniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			JniPeerType = new JniType (cls);
			InstanceMethods = new JniInstanceMethods (this);
			StaticMethods = new JniStaticMethods (this);
			InstanceFields = new JniInstanceFields (this);
			StaticFields = new JniStaticFields (this);
		}

		internal JClass Class => cls.Class;
		public string JniPeerTypeName { get; }
		public Type ManagedPeerType { get; }
		public JniType JniPeerType { get; }
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniInstanceFields InstanceFields { get; }
		public JniStaticFields StaticFields { get; }
	}

	public sealed unsafe class JniInstanceMethods {
		readonly JniPeerMembers members;
		internal JniInstanceMethods (JniPeerMembers m) { members = m; }

		public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
		{
			if (!members.Class.Declares (".ctor." + constructorSignature))
				throw new MissingMethodException ($"java.lang.NoSuchMethodError: {members.Class.Name}.<init>{constructorSignature}");
			return new JniObjectReference (Vm.NewInstance (declaringType, declaringType == members.ManagedPeerType ? members.Class : null));
		}

		/// <summary>
		/// No Java constructor runs here. The arguments are converted to managed values, and the
		/// call is only appended to Vm.Calls under the lock. Java.Interop's version invokes the
		/// constructor on the object of self.
		/// </summary>
		public void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
		{
			var args = Vm.Args (constructorSignature, parameters);
			var (ps, _) = Vm.ParseSignature (constructorSignature);
			var managed = new object? [args.Length];
			for (int i = 0; i < args.Length; i++)
				managed [i] = Vm.FromJValue (args [i], ps [i], false);
			lock (Vm.Lock)
				Vm.Calls.Add (new JavaCall (members.Class.Name, "<init>", constructorSignature, self, managed));
		}

		JValue Invoke (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters, bool isVirtual)
		{
			var (name, sig) = Vm.Split (encodedMember);
			// A non-virtual call runs the body of the nearest bound class of self, as the runtime does.
			var c = isVirtual ? members.Class : self.JniPeerMembers.Class;
			return Vm.Call (self.PeerReference.Handle, c, name, sig, isVirtual, Vm.Args (sig, parameters));
		}

		bool Virtual (IJavaPeerable self) => self.GetType () == members.ManagedPeerType;

		public void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Invoke (encodedMember, self, parameters, Virtual (self));
		public bool InvokeVirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Invoke (encodedMember, self, parameters, Virtual (self)).z;
		public int InvokeVirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Invoke (encodedMember, self, parameters, Virtual (self)).i;
		public long InvokeVirtualInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Invoke (encodedMember, self, parameters, Virtual (self)).j;
		public JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
			new JniObjectReference (Invoke (encodedMember, self, parameters, Virtual (self)).l);
		public void InvokeAbstractVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Invoke (encodedMember, self, parameters, true);
		public JniObjectReference InvokeAbstractObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
			new JniObjectReference (Invoke (encodedMember, self, parameters, true).l);
	}

	public sealed unsafe class JniStaticMethods {
		readonly JniPeerMembers members;
		internal JniStaticMethods (JniPeerMembers m) { members = m; }

		JValue Invoke (string encodedMember, JniArgumentValue* parameters)
		{
			var (name, sig) = Vm.Split (encodedMember);
			return Vm.Call (IntPtr.Zero, members.Class, name, sig, false, Vm.Args (sig, parameters));
		}

		public void InvokeVoidMethod (string encodedMember, JniArgumentValue* parameters) => Invoke (encodedMember, parameters);
		public bool InvokeBooleanMethod (string encodedMember, JniArgumentValue* parameters) => Invoke (encodedMember, parameters).z;
		public JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters) =>
			new JniObjectReference (Invoke (encodedMember, parameters).l);
	}

	public sealed class JniInstanceFields {
		readonly JniPeerMembers members;
		internal JniInstanceFields (JniPeerMembers m) { members = m; }

		public JniObjectReference GetObjectValue (string encodedMember, IJavaPeerable self) =>
			new JniObjectReference (Vm.NewRef ((JObject?) Vm.GetField (members.Class, self.PeerReference.Handle, encodedMember), false));

		public void SetValue (string encodedMember, IJavaPeerable self, JniObjectReference value) =>
			Vm.SetField (members.Class, self.PeerReference.Handle, encodedMember, Vm.DerefOrNull (value.Handle));
	}

	public sealed class JniStaticFields {
		readonly JniPeerMembers members;
		internal JniStaticFields (JniPeerMembers m) { members = m; }

		public JniObjectReference GetObjectValue (string encodedMember) =>
			new JniObjectReference (Vm.NewRef ((JObject?) Vm.GetField (members.Class, IntPtr.Zero, encodedMember), false));

		public long GetInt64Value (string encodedMember) => (long) Vm.GetField (members.Class, IntPtr.Zero, encodedMember)!;
	}

	public static class EventHelper {
		public static void AddEventHandler<TInterface, TImplementor> (ref WeakReference? implementor, Func<TImplementor> creator,
				Action<TInterface> setListener, Action<TImplementor> add)
			where TImplementor : Java.Lang.Object, TInterface
		{
			if (implementor?.Target is not TImplementor impl) {
				impl = creator ();
				implementor = new WeakReference (impl, true);
				setListener (impl);
			}
			add (impl);
		}

		public static void RemoveEventHandler<TInterface, TImplementor> (ref WeakReference? implementor, Func<TImplementor, bool> empty,
				Action<TInterface> unsetListener, Action<TImplementor> remove)
			where TImplementor : Java.Lang.Object, TInterface
		{
			if (implementor?.Target is not TImplementor impl)
				return;
			remove (impl);
			if (empty (impl)) {
				unsetListener (impl);
				implementor = null;
				impl.Dispose ();
			}
		}
	}
}
