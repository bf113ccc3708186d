// Stand-in for Mono.Android's Android.Runtime (see ../../README.md): the real API's shapes over the
// in-memory VM of Vm.cs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Java.Interop;
using StandIn;

namespace Android.Runtime {

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name) { Name = name; }
		public RegisterAttribute (string name, string signature, string connector)
		{
			Name = name;
			Signature = signature;
			Connector = connector;
		}
		public string Name { get; }
		public string? Signature { get; set; }
		public string? Connector { get; set; }
		public bool DoNotGenerateAcw { get; set; }
	}

	[AttributeUsage (AttributeTargets.ReturnValue | AttributeTargets.Parameter)]
	public sealed class GeneratedEnumAttribute : Attribute {
	}

	public enum JniHandleOwnership {
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
	}

	public interface IJavaObject : IDisposable {
		IntPtr Handle { get; }
	}

	[StructLayout (LayoutKind.Explicit)]
	public struct JValue {
		[FieldOffset (0)] internal bool z;
		[FieldOffset (0)] internal int i;
		[FieldOffset (0)] internal long j;
		[FieldOffset (0)] internal float f;
		[FieldOffset (0)] internal IntPtr l;

		public JValue (bool value) : this () { z = value; }
		public JValue (int value) : this () { i = value; }
		public JValue (long value) : this () { j = value; }
		public JValue (float value) : this () { f = value; }
		public JValue (IntPtr value) : this () { l = value; }
		public JValue (IJavaObject? value) : this () { l = value == null ? IntPtr.Zero : value.Handle; }

		internal object ToClr (string desc) => desc [0] switch {
			'Z' => z, 'I' => i, 'J' => j, 'F' => f, _ => l,
		};

		internal static JValue FromClr (object value) => value switch {
			bool v => new JValue (v), int v => new JValue (v), long v => new JValue (v), float v => new JValue (v),
			IntPtr v => new JValue (v),
			_ => throw new ArgumentException ($"no JNI value for {value.GetType ()}"),
		};
	}

	public static class JNINativeWrapper {
		/// <summary>
		/// This stub returns the delegate unchanged. Mono.Android's version wraps it so that a
		/// managed exception thrown inside is caught and passed on as a Java exception instead of
		/// crossing the native boundary.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	public class XAPeerMembers : JniPeerMembers {
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType)
		{
		}
	}

	public static unsafe class JNIEnv {
		public static IntPtr FindClass (string classname) => Vm.ClassRef (Vm.GetClass (classname), true);
		public static IntPtr GetObjectClass (IntPtr jobject) => Vm.ClassRef (Vm.Deref (jobject).Class, false);
		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz) => obj == IntPtr.Zero || Vm.Deref (obj).Class.Is (Vm.ClassOf (clazz));
		public static string GetClassNameFromInstance (IntPtr jobject) => Vm.Deref (jobject).Class.Name.Replace ('/', '.');
		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => Vm.MethodId (Vm.ClassOf (kls), name, signature);

		public static IntPtr NewGlobalRef (IntPtr jobject) => Vm.NewRef (Vm.DerefOrNull (jobject), true);
		public static void DeleteGlobalRef (IntPtr jobject) => Vm.DeleteRef (jobject, true);
		public static void DeleteLocalRef (IntPtr jobject) => Vm.DeleteRef (jobject, false);

		public static IntPtr ToLocalJniHandle (IJavaObject? value) => value == null ? IntPtr.Zero : Vm.NewRef (Vm.Deref (value.Handle), false);

		public static IntPtr NewString (string? text) => Vm.NewRef (Vm.NewString (text), false);

		public static string? GetString (IntPtr value, JniHandleOwnership transfer)
		{
			var s = (string?) Vm.DerefOrNull (value)?.Value;
			Release (value, transfer);
			return s;
		}

		public static IntPtr NewArray (string? []? array) => Vm.NewRef (Vm.FromManaged (array), false);

		/// <summary>
		/// element_type is ignored here, and the array comes back as whatever managed array the VM
		/// holds. Mono.Android's version uses element_type to choose how each element is converted.
		/// </summary>
		public static Array? GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			var a = (Array?) Vm.ToManaged (Vm.DerefOrNull (array_ptr));
			Release (array_ptr, transfer);
			return a;
		}

		public static void CopyArray (string? [] src, IntPtr dest)
		{
			var items = (JObject? []) Vm.Deref (dest).Value!;
			for (int i = 0; i < src.Length && i < items.Length; i++)
				items [i] = Vm.NewString (src [i]);
		}

		public static void CopyArray (IntPtr src, string? [] dest) => Vm.CopyBack (src, dest);

		public static IntPtr StartCreateInstance (string jniClassName, string signature, params JValue [] constructorParameters) =>
			Vm.NewRef (new JObject (Vm.GetClass (jniClassName)), false);

		/// <summary>
		/// In this stub, signature and constructorParameters are ignored and no constructor runs.
		/// Mono.Android's version invokes the Java constructor with them on the allocated instance.
		/// </summary>
		public static void FinishCreateInstance (IntPtr instance, string signature, params JValue [] constructorParameters)
		{
			Vm.Deref (instance);
		}

		static void Release (IntPtr value, JniHandleOwnership transfer)
		{
			if (transfer == JniHandleOwnership.TransferLocalRef)
				Vm.DeleteRef (value, false);
			else if (transfer == JniHandleOwnership.TransferGlobalRef)
				Vm.DeleteRef (value, true);
		}

		static JValue Call (IntPtr jobject, IntPtr jmethod, JValue [] args)
		{
			var m = Vm.Method (jmethod);
			return Vm.Call (jobject, m.Class, m.Name, m.Sig, true, args);
		}

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod) => Call (jobject, jmethod, new JValue [0]);
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Call (jobject, jmethod, Vm.Args (jmethod, parms));
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => Call (jobject, jmethod, parms);
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod) => Call (jobject, jmethod, new JValue [0]).z;
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Call (jobject, jmethod, Vm.Args (jmethod, parms)).z;
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod) => Call (jobject, jmethod, new JValue [0]).i;
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Call (jobject, jmethod, Vm.Args (jmethod, parms)).i;
		public static long CallLongMethod (IntPtr jobject, IntPtr jmethod) => Call (jobject, jmethod, new JValue [0]).j;
		public static long CallLongMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Call (jobject, jmethod, Vm.Args (jmethod, parms)).j;
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod) => Call (jobject, jmethod, new JValue [0]).l;
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Call (jobject, jmethod, Vm.Args (jmethod, parms)).l;
	}

	/// <summary>A java.util.Map seen as a managed dictionary: reads and writes go to the Java map.</summary>
	public class JavaDictionary<K, V> : Java.Lang.Object, IDictionary<K, V> {
		protected JavaDictionary (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		Dictionary<JObject, JObject?> Map => (Dictionary<JObject, JObject?>) Vm.Deref (Handle).Value!;

		public static IDictionary<K, V>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer) =>
			handle == IntPtr.Zero ? null : new JavaDictionary<K, V> (handle, transfer);

		public static IntPtr ToLocalJniHandle (IDictionary<K, V>? dictionary)
		{
			if (dictionary == null)
				return IntPtr.Zero;
			if (dictionary is JavaDictionary<K, V> jd)
				return JNIEnv.ToLocalJniHandle (jd);
			var map = Vm.NewMap ();
			foreach (var e in dictionary)
				((Dictionary<JObject, JObject?>) map.Value!) [Vm.FromManaged (e.Key)!] = Vm.FromManaged (e.Value);
			return Vm.NewRef (map, false);
		}

		static K Key (JObject? o) => (K) Vm.ToManaged (o)!;
		static V Val (JObject? o) => (V) Vm.ToManaged (o)!;

		public V this [K key] {
			get => TryGetValue (key, out var v) ? v : throw new KeyNotFoundException ();
			set => Map [Vm.FromManaged (key)!] = Vm.FromManaged (value);
		}
		public ICollection<K> Keys => Map.Keys.Select (Key).ToList ();
		public ICollection<V> Values => Map.Values.Select (Val).ToList ();
		public int Count => Map.Count;
		public bool IsReadOnly => false;
		public void Add (K key, V value) => Map.Add (Vm.FromManaged (key)!, Vm.FromManaged (value));
		public void Add (KeyValuePair<K, V> item) => Add (item.Key, item.Value);
		public void Clear () => Map.Clear ();
		public bool Contains (KeyValuePair<K, V> item) => TryGetValue (item.Key, out var v) && Equals (v, item.Value);
		public bool ContainsKey (K key) => Map.ContainsKey (Vm.FromManaged (key)!);
		public void CopyTo (KeyValuePair<K, V> [] array, int arrayIndex) => this.ToList ().CopyTo (array, arrayIndex);
		public bool Remove (K key) => Map.Remove (Vm.FromManaged (key)!);
		public bool Remove (KeyValuePair<K, V> item) => Contains (item) && Remove (item.Key);
		public bool TryGetValue (K key, out V value)
		{
			var found = Map.TryGetValue (Vm.FromManaged (key)!, out var o);
			value = found ? Val (o) : default!;
			return found;
		}
		public IEnumerator<KeyValuePair<K, V>> GetEnumerator () =>
			Map.Select (e => new KeyValuePair<K, V> (Key (e.Key), Val (e.Value))).ToList ().GetEnumerator ();
		IEnumerator IEnumerable.GetEnumerator () => GetEnumerator ();
	}

	/// <summary>A java.util.List seen as a managed list: reads and writes go to the Java list.</summary>
	public class JavaList<T> : Java.Lang.Object, IList<T> {
		protected JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		List<JObject?> Items => (List<JObject?>) Vm.Deref (Handle).Value!;

		public static IList<T>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer) =>
			handle == IntPtr.Zero ? null : new JavaList<T> (handle, transfer);

		public static IntPtr ToLocalJniHandle (IList<T>? items)
		{
			if (items == null)
				return IntPtr.Zero;
			if (items is JavaList<T> jl)
				return JNIEnv.ToLocalJniHandle (jl);
			var list = Vm.NewList ();
			((List<JObject?>) list.Value!).AddRange (items.Select (x => Vm.FromManaged (x)));
			return Vm.NewRef (list, false);
		}

		static T ItemOf (JObject? o) => (T) Vm.ToManaged (o)!;

		public T this [int index] {
			get => ItemOf (Items [index]);
			set => Items [index] = Vm.FromManaged (value);
		}
		public int Count => Items.Count;
		public bool IsReadOnly => false;
		public void Add (T item) => Items.Add (Vm.FromManaged (item));
		public void Clear () => Items.Clear ();
		public bool Contains (T item) => IndexOf (item) >= 0;
		public void CopyTo (T [] array, int arrayIndex) => this.ToList ().CopyTo (array, arrayIndex);
		public int IndexOf (T item) => Items.FindIndex (o => new JavaKeyComparer ().Equals (o, Vm.FromManaged (item)));
		public void Insert (int index, T item) => Items.Insert (index, Vm.FromManaged (item));
		public bool Remove (T item)
		{
			int i = IndexOf (item);
			if (i >= 0)
				Items.RemoveAt (i);
			return i >= 0;
		}
		public void RemoveAt (int index) => Items.RemoveAt (index);
		public IEnumerator<T> GetEnumerator () => Items.Select (ItemOf).ToList ().GetEnumerator ();
		IEnumerator IEnumerable.GetEnumerator () => GetEnumerator ();
	}

	/// <summary>A java.util.Collection seen as a managed collection: a Java list underneath.</summary>
	public static class JavaCollection<T> {
		public static ICollection<T>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => JavaList<T>.FromJniHandle (handle, transfer);

		public static IntPtr ToLocalJniHandle (ICollection<T>? items) => JavaList<T>.ToLocalJniHandle (items as IList<T> ?? items?.ToList ());
	}
}
