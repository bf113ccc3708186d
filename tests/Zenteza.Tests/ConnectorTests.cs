/*
 * Checks that every method whose Register attribute has both a signature and a connector names a
 * static, parameterless handler getter. The delegate that getter returns must have parameter and
 * return types that match the shape implied by the JNI signature. Any mismatches are gathered, so
 * one run reports them all.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Runtime;
using Xunit;

namespace Zenteza.Tests {
	public class ConnectorTests : RecordedTest {
		/// <summary>
		/// Maps one JNI descriptor character to its CLR type. Anything that is not a primitive,
		/// such as 'L' for an object or '[' for an array, maps to IntPtr.
		/// </summary>
		static Type ClrType (char c) => c switch {
			'Z' => typeof (bool), 'B' => typeof (sbyte), 'C' => typeof (char), 'S' => typeof (short),
			'I' => typeof (int), 'J' => typeof (long), 'F' => typeof (float), 'D' => typeof (double),
			'V' => typeof (void), _ => typeof (IntPtr),
		};

		/// <summary>
		/// Builds the expected delegate shape: two leading IntPtrs, then one type per parameter,
		/// then the return type. For example, "(Ljava/lang/String;[IZ)J" gives IntPtr, IntPtr,
		/// IntPtr, IntPtr, bool, long. The string is skipped to just past its ';', the array adds
		/// IntPtr and then skips its '[' run and element type, and Z adds bool.
		/// </summary>
		static List<Type> Shape (string sig)
		{
			var types = new List<Type> { typeof (IntPtr), typeof (IntPtr) };
			int i = 1;
			while (sig [i] != ')') {
				types.Add (ClrType (sig [i]));
				while (sig [i] == '[')
					i++;
				i = sig [i] == 'L' ? sig.IndexOf (';', i) + 1 : i + 1;
			}
			types.Add (ClrType (sig [i + 1]));
			return types;
		}

		[Fact]
		public void EveryConnectorNamesAHandlerOfTheSignaturesShape ()
		{
			const BindingFlags all = BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
			var faults = new List<string> ();
			int checkedCount = 0;
			foreach (var type in typeof (Com.Moat.Analytics.Mobile.Vng.MoatFactory).Assembly.GetTypes ()) {
				foreach (var m in type.GetMembers (all).Where (m => m is MethodBase)) {
					var ra = m.GetCustomAttribute<RegisterAttribute> (false);
					if (ra?.Signature == null || string.IsNullOrEmpty (ra.Connector))
						continue;
					checkedCount++;
					// A connector is either a bare method name or "name:Type", with nested types
					// written using '/'. Those become '+' for Type.GetType, and a count of 2 keeps
					// everything after the first colon together.
					var parts = ra.Connector.Split (':', 2);
					// If Type.GetType cannot resolve the name it returns null, the loop never
					// runs, and the connector is reported as missing.
					var owner = parts.Length == 1 ? type : Type.GetType (parts [1].Replace ('/', '+'));
					MethodInfo? handler = null;
					// Without a type, the handler is the declaring class's or, for an override, a base class's.
					for (var t = owner; handler == null && t != null; t = parts.Length == 1 ? t.BaseType : null)
						handler = t.GetMethod (parts [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes);
					if (handler == null) {
						faults.Add ($"{type}.{m.Name}: no {ra.Connector}");
						continue;
					}
					// Invokes the getter to get the delegate; the parameter types of its Method,
					// plus its return type, form the shape that is compared.
					var d = (Delegate) handler.Invoke (null, null)!;
					var shape = d.Method.GetParameters ().Select (p => p.ParameterType).Append (d.Method.ReturnType);
					if (!shape.SequenceEqual (Shape (ra.Signature)))
						faults.Add ($"{type}.{m.Name}: {d.Method.Name} does not fit {ra.Signature}");
				}
			}
			Assert.True (faults.Count == 0, string.Join ("\n", faults));
			// Fails a vacuous run in which no attributed method was found.
			Assert.True (checkedCount > 0);
		}
	}
}
