// Stand-in, not the real runtime: a small in-memory Java VM that plays the Android runtime's and the Java
// ad SDK's part for the binding (see ../../README.md). Java classes come from the [Register] attributes of
// the loaded managed types; the SDK's own method bodies are not rebuilt: a call is recorded in Jvm.Calls and
// answered plainly.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using Android.Runtime;
using Java.Interop;

namespace StandIn {

	/// <summary>One call that reached the body of a Java class: arguments as managed values.</summary>
	public sealed record JavaCall (string Class, string Name, string Signature, object? Target, object? [] Args);

	/// <summary>What the Java SDK would do: tests and the example use this to play its part.</summary>
	public static class Jvm {
		/// <summary>The calls that reached a Java body, in order.</summary>
		public static IReadOnlyList<JavaCall> Calls {
			get { lock (Vm.Lock) return Vm.Calls.ToArray (); }
		}

		public static void ClearCalls ()
		{
			lock (Vm.Lock) Vm.Calls.Clear ();
		}

		/// <summary>Java calls a member of an object it holds; returns the managed result.</summary>
		public static object? Call (IJavaObject target, string name, string signature, params object? [] args)
		{
			var self = Vm.Deref (target.Handle);
			var (ps, ret) = Vm.ParseSignature (signature);
			if (ps.Count != args.Length)
				throw new ArgumentException ($"{name}{signature} takes {ps.Count} arguments");
			var locals = new List<IntPtr> ();
			var values = new JValue [args.Length];
			for (int i = 0; i < args.Length; i++)
				values [i] = Vm.ToJValue (args [i], ps [i], locals);
			var r = Vm.Call (target.Handle, self.Class, name, signature, true, values);
			for (int i = 0; i < args.Length; i++)
				if (args [i] is Array a && values [i].l != IntPtr.Zero)
					Vm.CopyBack (values [i].l, a);
			foreach (var l in locals)
				Vm.DeleteRef (l, false);
			return Vm.FromJValue (r, ret, true);
		}

		/// <summary>Java makes a plain object of a bound class or interface and hands it over.</summary>
		public static T Create<T> () where T : class, IJavaObject
		{
			var ra = typeof (T).GetCustomAttribute<RegisterAttribute> (false)
				?? throw new ArgumentException ($"{typeof (T)} is not bound to a Java type");
			// The object is made without running any constructor and has no fields set, unlike one
			// the Java SDK would construct.
			var h = Vm.NewRef (new JObject (Vm.GetClass (ra.Name)), false);
			return Java.Lang.Object.GetObject<T> (h, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	sealed class JClass {
		public readonly string Name;
		public JClass? Super;
		public readonly List<JClass> Interfaces = new ();
		public readonly HashSet<string> Methods = new ();
		public readonly HashSet<string> Fields = new ();
		public readonly Dictionary<string, Delegate> Natives = new ();
		public readonly List<Type> Bound = new ();
		public readonly Dictionary<string, object?> Statics = new ();
		public JObject? ClassObject;

		public JClass (string name) { Name = name; }

		public IEnumerable<JClass> All ()
		{
			var seen = new HashSet<JClass> ();
			var todo = new Stack<JClass> ();
			todo.Push (this);
			while (todo.Count > 0) {
				var c = todo.Pop ();
				if (!seen.Add (c))
					continue;
				yield return c;
				if (c.Super != null)
					todo.Push (c.Super);
				foreach (var i in c.Interfaces)
					todo.Push (i);
			}
		}

		public bool Is (JClass other) => All ().Contains (other);
		public bool Declares (string key) => All ().Any (c => c.Methods.Contains (key));
		public bool DeclaresField (string name) => All ().Any (c => c.Fields.Contains (name));

		public Delegate? FindNative (string key)
		{
			for (var c = this; c != null; c = c.Super)
				if (c.Natives.TryGetValue (key, out var d))
					return d;
			return null;
		}
	}

	sealed class JObject {
		public readonly JClass Class;
		public object? Value;
		public readonly Dictionary<string, object?> Fields = new ();
		public IJavaObject? Peer;
		public JObject (JClass c, object? value = null) { Class = c; Value = value; }
	}

	sealed class JavaKeyComparer : IEqualityComparer<JObject?> {
		/// <summary>
		/// Keys match here only when they are the same object or both hold equal strings;
		/// java.util.HashMap compares keys with their own equals and hashCode, so keys of other
		/// classes that override those still stay apart in this stub.
		/// </summary>
		public bool Equals (JObject? x, JObject? y) => ReferenceEquals (x, y) || (x?.Value is string s && y?.Value is string t && s == t);
		public int GetHashCode (JObject? o) => o?.Value is string s ? s.GetHashCode () : o?.GetHashCode () ?? 0;
	}

	static class Vm {
		internal static readonly object Lock = new ();
		internal static readonly List<JavaCall> Calls = new ();
		static readonly Dictionary<IntPtr, (JObject Obj, bool Global)> refs = new ();
		static readonly Dictionary<string, JClass> classes = new ();
		static readonly Dictionary<Type, JClass> acws = new ();
		static readonly Dictionary<string, List<Type>> registered = new ();
		static readonly HashSet<Assembly> scanned = new ();
		static readonly List<(JClass Class, string Name, string Sig)> methodIds = new ();
		static long next = 0x1000;

		// References

		internal static IntPtr NewRef (JObject? o, bool global)
		{
			if (o == null)
				return IntPtr.Zero;
			lock (Lock) {
				var h = new IntPtr (next += 8);
				refs [h] = (o, global);
				return h;
			}
		}

		internal static JObject Deref (IntPtr h)
		{
			lock (Lock) {
				// Using a null, deleted or unknown reference throws a managed exception here,
				// whereas under JNI such use is undefined and the VM may abort.
				if (h == IntPtr.Zero)
					throw new NullReferenceException ("java.lang.NullPointerException");
				if (!refs.TryGetValue (h, out var r))
					throw new InvalidOperationException ($"JNI: use of a deleted or unknown reference 0x{h:x}");
				return r.Obj;
			}
		}

		internal static JObject? DerefOrNull (IntPtr h) => h == IntPtr.Zero ? null : Deref (h);

		internal static void DeleteRef (IntPtr h, bool global)
		{
			if (h == IntPtr.Zero)
				return;
			lock (Lock) {
				if (!refs.TryGetValue (h, out var r))
					throw new InvalidOperationException ($"JNI: delete of a deleted or unknown reference 0x{h:x}");
				if (r.Global != global)
					throw new InvalidOperationException ($"JNI: 0x{h:x} is a {(r.Global ? "global" : "local")} reference");
				refs.Remove (h);
			}
		}

		internal static IntPtr Bind (IJavaObject peer, IntPtr value, JniHandleOwnership transfer)
		{
			if (value == IntPtr.Zero)
				return IntPtr.Zero;
			var o = Deref (value);
			var global = transfer == JniHandleOwnership.TransferGlobalRef ? value : NewRef (o, true);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				DeleteRef (value, false);
			lock (Lock)
				o.Peer ??= peer;
			return global;
		}

		internal static void Unbind (IJavaObject peer, IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return;
			var o = Deref (handle);
			lock (Lock)
				if (ReferenceEquals (o.Peer, peer))
					o.Peer = null;
			DeleteRef (handle, true);
		}

		// Classes

		static void Scan ()
		{
			foreach (var asm in AppDomain.CurrentDomain.GetAssemblies ()) {
				if (scanned.Contains (asm))
					continue;
				scanned.Add (asm);
				if (asm != typeof (Vm).Assembly && !asm.GetReferencedAssemblies ().Any (n => n.Name == "Mono.Android"))
					continue;
				Type? [] types;
				try { types = asm.GetTypes (); } catch (ReflectionTypeLoadException e) { types = e.Types; }
				foreach (var t in types) {
					var ra = t?.GetCustomAttribute<RegisterAttribute> (false);
					if (t == null || ra == null)
						continue;
					if (!registered.TryGetValue (ra.Name, out var list))
						registered [ra.Name] = list = new List<Type> ();
					list.Add (t);
				}
			}
		}

		internal static JClass GetClass (string name) => GetClass (name, false);

		internal static JClass GetClass (string name, bool define)
		{
			lock (Lock) {
				if (classes.TryGetValue (name, out var c))
					return c;
				Scan ();
				if (!registered.TryGetValue (name, out var types)) {
					if (name.StartsWith ("[") || define)
						return classes [name] = new JClass (name) { Super = name == "java/lang/Object" ? null : GetClass ("java/lang/Object") };
					switch (name) {
					case "java/lang/String":
					case "java/util/Map":
					case "java/util/Collection":
						return GetClass (name, true);
					case "java/util/List":
						return Define (name, null, "java/util/Collection");
					case "java/util/HashMap":
						return Define (name, "java/lang/Object", "java/util/Map");
					case "java/util/ArrayList":
						return Define (name, "java/lang/Object", "java/util/List");
					}
					throw new InvalidOperationException ($"java.lang.NoClassDefFoundError: {name}");
				}
				var acw = types.FirstOrDefault (t => t.IsClass && !t.GetCustomAttribute<RegisterAttribute> (false)!.DoNotGenerateAcw);
				if (acw != null)
					return AcwClass (acw);
				c = classes [name] = new JClass (name);
				c.Bound.AddRange (types.OrderBy (t => t.IsInterface ? 0 : t.IsAbstract ? 1 : 2));
				foreach (var t in types) {
					if (t.IsClass && c.Super == null && name != "java/lang/Object") {
						var s = RegisteredBase (t.BaseType);
						if (s != null && s != name)
							c.Super = GetClass (s);
					}
					foreach (var i in t.GetInterfaces ()) {
						var n = i.GetCustomAttribute<RegisterAttribute> (false)?.Name;
						if (n != null && n != name && !c.Interfaces.Any (x => x.Name == n))
							c.Interfaces.Add (GetClass (n));
					}
					Declare (c, t);
				}
				if (c.Super == null && name != "java/lang/Object" && !types.Any (t => t.IsInterface))
					c.Super = GetClass ("java/lang/Object");
				return c;
			}
		}

		static JClass Define (string name, string? super, string iface)
		{
			var c = classes [name] = new JClass (name) { Super = super == null ? null : GetClass (super) };
			c.Interfaces.Add (GetClass (iface));
			return c;
		}

		static string? RegisteredBase (Type? t)
		{
			for (; t != null; t = t.BaseType) {
				var ra = t.GetCustomAttribute<RegisterAttribute> (false);
				if (ra != null)
					return ra.Name;
			}
			return null;
		}

		static void Declare (JClass c, Type t)
		{
			const BindingFlags all = BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
			foreach (var m in t.GetMembers (all).Where (m => m is not Type)) {
				var ra = m.GetCustomAttribute<RegisterAttribute> (false);
				if (ra == null)
					continue;
				if (ra.Signature == null)
					c.Fields.Add (ra.Name);
				else
					c.Methods.Add (ra.Name + "." + ra.Signature);
			}
		}

		internal static bool IsBound (Type t) => t.GetCustomAttribute<RegisterAttribute> (false)?.DoNotGenerateAcw == true;

		/// <summary>The Java callable wrapper class of a managed subclass or implementation.</summary>
		internal static JClass AcwClass (Type type)
		{
			lock (Lock) {
				if (acws.TryGetValue (type, out var c))
					return c;
				var ra = type.GetCustomAttribute<RegisterAttribute> (false);
				var name = ra?.Name ?? "app/" + type.FullName!.Replace ('.', '/').Replace ('+', '$');
				c = acws [type] = classes [name] = new JClass (name);
				c.Bound.Add (type);
				var b = type.BaseType;
				while (b != null && b.GetCustomAttribute<RegisterAttribute> (false) == null)
					b = b.BaseType;
				c.Super = b == null ? GetClass ("java/lang/Object") : IsBound (b) ? GetClass (b.GetCustomAttribute<RegisterAttribute> (false)!.Name) : AcwClass (b);
				foreach (var i in type.GetInterfaces ()) {
					var n = i.GetCustomAttribute<RegisterAttribute> (false)?.Name;
					if (n == null)
						continue;
					c.Interfaces.Add (GetClass (n));
					Register (c, i, false);
				}
				var bases = new List<Type> ();
				for (var t = type.BaseType; t != null; t = t.BaseType)
					if (IsBound (t))
						bases.Insert (0, t);
				foreach (var t in bases)
					Register (c, t, true);
				return c;
			}
		}

		static void Register (JClass c, Type t, bool virtualOnly)
		{
			const BindingFlags inst = BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
			foreach (var m in t.GetMethods (inst)) {
				var ra = m.GetCustomAttribute<RegisterAttribute> (false);
				if (ra?.Signature == null || string.IsNullOrEmpty (ra.Connector) || (virtualOnly && (!m.IsVirtual || m.IsFinal)))
					continue;
				var d = Resolve (ra.Connector, t);
				CheckShape (d, ra.Signature, $"{t.FullName}.{m.Name}");
				c.Natives [ra.Name + "." + ra.Signature] = d;
				c.Methods.Add (ra.Name + "." + ra.Signature);
			}
		}

		internal static Delegate Resolve (string connector, Type declaring)
		{
			var parts = connector.Split (':', 2);
			var t = parts.Length == 1 ? declaring : Type.GetType (parts [1].Replace ('/', '+'))
				?? throw new MissingMethodException ($"connector {connector}: no type {parts [1]}");
			var m = t.GetMethod (parts [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes)
				?? throw new MissingMethodException ($"connector {connector}: no handler {parts [0]} on {t.FullName}");
			return (Delegate) m.Invoke (null, null)!;
		}

		internal static void CheckShape (Delegate d, string signature, string member)
		{
			var (ps, ret) = ParseSignature (signature);
			var mp = d.Method.GetParameters ();
			bool ok = mp.Length == ps.Count + 2 && mp [0].ParameterType == typeof (IntPtr) && mp [1].ParameterType == typeof (IntPtr)
				&& ps.Select ((p, i) => ClrType (p) == mp [i + 2].ParameterType).All (x => x)
				&& (ret == "V" ? d.Method.ReturnType == typeof (void) : ClrType (ret) == d.Method.ReturnType);
			if (!ok)
				throw new InvalidOperationException ($"handler {d.Method.Name} of {member} does not fit {signature}");
		}

		internal static Type ClrType (string desc) => desc [0] switch {
			'Z' => typeof (bool), 'I' => typeof (int), 'J' => typeof (long), 'F' => typeof (float),
			'V' => typeof (void), _ => typeof (IntPtr),
		};

		internal static (List<string> Params, string Return) ParseSignature (string sig)
		{
			var ps = new List<string> ();
			int i = 1;
			while (sig [i] != ')') {
				int s = i;
				while (sig [i] == '[')
					i++;
				if (sig [i] == 'L')
					i = sig.IndexOf (';', i);
				ps.Add (sig.Substring (s, ++i - s));
			}
			return (ps, sig.Substring (i + 1));
		}

		internal static (string Name, string Sig) Split (string encoded)
		{
			int i = encoded.IndexOf ('.');
			return (encoded.Substring (0, i), encoded.Substring (i + 1));
		}

		internal static IntPtr ClassRef (JClass c, bool global)
		{
			lock (Lock)
				c.ClassObject ??= new JObject (GetClass ("java/lang/Class", true), c);
			return NewRef (c.ClassObject, global);
		}

		internal static JClass ClassOf (IntPtr classRef) =>
			Deref (classRef).Value as JClass ?? throw new InvalidOperationException ("JNI: not a class reference");

		internal static IntPtr MethodId (JClass c, string name, string sig)
		{
			if (!c.Declares (name + "." + sig))
				throw new MissingMethodException ($"java.lang.NoSuchMethodError: {c.Name}.{name}{sig}");
			lock (Lock) {
				methodIds.Add ((c, name, sig));
				return new IntPtr (methodIds.Count);
			}
		}

		internal static (JClass Class, string Name, string Sig) Method (IntPtr id)
		{
			lock (Lock)
				return methodIds [(int) id - 1];
		}

		// Calls

		/// <summary>A call from managed code or from Java: a registered native when virtual, else the Java body.</summary>
		internal static JValue Call (IntPtr self, JClass c, string name, string sig, bool isVirtual, JValue [] args)
		{
			var key = name + "." + sig;
			if (!c.Declares (key))
				throw new MissingMethodException ($"java.lang.NoSuchMethodError: {c.Name}.{key}");
			var target = self == IntPtr.Zero ? null : Deref (self);
			if (target != null && !target.Class.Is (c))
				throw new InvalidCastException ($"JNI: {target.Class.Name} is not a {c.Name}");
			var native = isVirtual ? target?.Class.FindNative (key) : null;
			if (native != null)
				return InvokeNative (native, target!, sig, args);
			var (ps, ret) = ParseSignature (sig);
			var managed = new object? [args.Length];
			for (int i = 0; i < args.Length; i++)
				managed [i] = FromJValue (args [i], ps [i], false);
			lock (Lock)
				Calls.Add (new JavaCall (c.Name, name, sig, target == null ? null : ToManaged (target), managed));
			return Plain (ret);
		}

		static JValue InvokeNative (Delegate d, JObject self, string sig, JValue [] args)
		{
			var (ps, ret) = ParseSignature (sig);
			var locals = new List<IntPtr> ();
			var a = new object? [args.Length + 2];
			a [0] = new IntPtr (1);
			locals.Add ((IntPtr) (a [1] = NewRef (self, false)));
			for (int i = 0; i < args.Length; i++) {
				if (ClrType (ps [i]) == typeof (IntPtr))
					locals.Add ((IntPtr) (a [i + 2] = NewRef (DerefOrNull (args [i].l), false)));
				else
					a [i + 2] = args [i].ToClr (ps [i]);
			}
			object? r;
			try {
				r = d.DynamicInvoke (a);
			} catch (TargetInvocationException e) when (e.InnerException != null) {
				ExceptionDispatchInfo.Throw (e.InnerException);
				throw;
			} finally {
				foreach (var l in locals)
					if (l != IntPtr.Zero)
						DeleteRef (l, false);
			}
			return ret == "V" ? default : JValue.FromClr (r!);
		}

		/// <summary>The plain answer of a Java body that is not rebuilt.</summary>
		static JValue Plain (string ret)
		{
			// Plain gives zero or false for primitives, an empty array for array types, null for
			// java/lang/String, an empty ArrayList or HashMap for list and map types, and for any
			// other class a fresh object with no fields set and no constructor run.
			if (ret [0] == '[')
				return new JValue (NewRef (new JObject (GetClass (ret), new JObject? [0]), false));
			if (ret [0] != 'L')
				return default;
			var name = ret.Substring (1, ret.Length - 2);
			return new JValue (NewRef (PlainObject (name), false));
		}

		static JObject? PlainObject (string name) => name switch {
			"java/lang/String" => null,
			"java/util/Map" or "java/util/HashMap" => NewMap (),
			"java/util/List" or "java/util/Collection" or "java/util/ArrayList" => NewList (),
			_ => new JObject (GetClass (name, true)),
		};

		internal static JObject NewMap () => new JObject (GetClass ("java/util/HashMap"), new Dictionary<JObject, JObject?> (new JavaKeyComparer ()));
		internal static JObject NewList () => new JObject (GetClass ("java/util/ArrayList"), new List<JObject?> ());
		internal static JObject? NewString (string? s) => s == null ? null : new JObject (GetClass ("java/lang/String"), s);

		// Fields

		internal static object? GetField (JClass c, IntPtr self, string encoded)
		{
			var (name, type) = Split (encoded);
			if (!c.DeclaresField (name))
				throw new MissingFieldException ($"java.lang.NoSuchFieldError: {c.Name}.{name}");
			lock (Lock) {
				var store = self == IntPtr.Zero ? c.Statics : Deref (self).Fields;
				if (!store.TryGetValue (name, out var v)) {
					if (self != IntPtr.Zero)
						return type [0] is 'L' or '[' ? null : default (JValue).ToClr (type);
					var p = Plain (type);
					v = store [name] = type [0] is 'L' or '[' ? TakeLocal (p.l) : p.ToClr (type);
				}
				return v;
			}
		}

		internal static void SetField (JClass c, IntPtr self, string encoded, object? value)
		{
			var (name, _) = Split (encoded);
			if (!c.DeclaresField (name))
				throw new MissingFieldException ($"java.lang.NoSuchFieldError: {c.Name}.{name}");
			lock (Lock)
				(self == IntPtr.Zero ? c.Statics : Deref (self).Fields) [name] = value;
		}

		internal static JObject? TakeLocal (IntPtr h)
		{
			var o = DerefOrNull (h);
			DeleteRef (h, false);
			return o;
		}

		// Conversions between Java values and managed values

		internal static object? FromJValue (JValue v, string desc, bool takeLocal)
		{
			if (ClrType (desc) != typeof (IntPtr))
				return desc == "V" ? null : v.ToClr (desc);
			var o = DerefOrNull (v.l);
			var r = ToManaged (o);
			if (takeLocal)
				DeleteRef (v.l, false);
			return r;
		}

		internal static object? ToManaged (JObject? o)
		{
			switch (o?.Value) {
			case null when o == null:
				return null;
			case string s:
				return s;
			case JObject? [] items:
				return o.Class.Name == "[Ljava/lang/String;" ? items.Select (x => (string?) x?.Value).ToArray () : items.Select (ToManaged).ToArray ();
			case Dictionary<JObject, JObject?> map:
				return map.ToDictionary (e => ToManaged (e.Key)!, e => ToManaged (e.Value));
			case List<JObject?> list:
				return list.Select (ToManaged).ToList ();
			}
			var h = NewRef (o, false);
			return Java.Lang.Object.GetObject<IJavaObject> (h, JniHandleOwnership.TransferLocalRef);
		}

		internal static JObject? FromManaged (object? v) => v switch {
			null => null,
			string s => NewString (s),
			IJavaObject j => DerefOrNull (j.Handle),
			string? [] a => new JObject (GetClass ("[Ljava/lang/String;"), a.Select (NewString).ToArray ()),
			_ => throw new ArgumentException ($"no Java value for {v.GetType ()}"),
		};

		internal static JValue ToJValue (object? v, string desc, List<IntPtr> locals)
		{
			if (ClrType (desc) != typeof (IntPtr))
				return JValue.FromClr (v!);
			var h = NewRef (FromManaged (v), false);
			locals.Add (h);
			return new JValue (h);
		}

		internal static void CopyBack (IntPtr javaArray, Array managed)
		{
			var items = (JObject? []) Deref (javaArray).Value!;
			for (int i = 0; i < managed.Length && i < items.Length; i++)
				managed.SetValue (ToManaged (items [i]), i);
		}

		// Managed peers

		internal static T? GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			if (handle == IntPtr.Zero)
				return null;
			var o = Deref (handle);
			try {
				if (o.Peer is T peer)
					return peer;
				var type = PickType (o.Class, typeof (T));
				try {
					return (T) Activator.CreateInstance (type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
							new object [] { handle, JniHandleOwnership.DoNotTransfer }, null)!;
				} catch (TargetInvocationException e) when (e.InnerException != null) {
					ExceptionDispatchInfo.Throw (e.InnerException);
					throw;
				}
			} finally {
				if (transfer == JniHandleOwnership.TransferLocalRef)
					DeleteRef (handle, false);
				else if (transfer == JniHandleOwnership.TransferGlobalRef)
					DeleteRef (handle, true);
			}
		}

		static Type PickType (JClass c, Type target)
		{
			foreach (var k in c.All ())
				foreach (var t in k.Bound) {
					var w = Wrapper (t);
					if (w != null && target.IsAssignableFrom (w))
						return w;
				}
			return Wrapper (target) ?? throw new InvalidCastException ($"no managed type for {c.Name} as {target}");
		}

		static Type? Wrapper (Type t)
		{
			if (t.IsInterface) {
				var invoker = t.GetCustomAttribute<RegisterAttribute> (false)?.Connector;
				return string.IsNullOrEmpty (invoker) ? null : t.Assembly.GetType (invoker.Replace ('/', '+'));
			}
			if (t.IsAbstract)
				return t.Assembly.GetType (t.FullName + "Invoker");
			return t.GetConstructor (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, new [] { typeof (IntPtr), typeof (JniHandleOwnership) }) == null ? null : t;
		}

		/// <summary>A new Java object for a managed type: plain for a bound type, else of its callable wrapper class.</summary>
		internal static IntPtr NewInstance (Type type, JClass? bound = null) =>
			NewRef (new JObject (IsBound (type) ? bound ?? GetClass (type.GetCustomAttribute<RegisterAttribute> (false)!.Name) : AcwClass (type)), false);

		internal static unsafe JValue [] Args (string sig, JniArgumentValue* args)
		{
			int n = ParseSignature (sig).Params.Count;
			var r = new JValue [n];
			for (int i = 0; i < n; i++)
				r [i] = ((JValue*) args) [i];
			return r;
		}

		internal static unsafe JValue [] Args (IntPtr method, JValue* args) => Args (Method (method).Sig, (JniArgumentValue*) args);
	}
}
