/*
 * Stand-in for Android.Runtime of the Android runtime that hosts this binding on a phone; no package
 * serves it here. JNIEnv is a small in-process "JVM": a table of handles to Java objects (the Java-side
 * objects of Framework.cs, managed peers, strings, arrays, lists and classes). A call by method name and
 * JNI signature goes to the member registered under them: on a managed peer through the handler that
 * its interface's Register connector names (Get...Handler -> n_ method), on a Java-side object, or where
 * no connector is given, straight to the member.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Android.Runtime {

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor)]
	public sealed class RegisterAttribute : Attribute {

		public RegisterAttribute (string name)
		{
			Name = name;
		}

		public RegisterAttribute (string name, string signature, string connector)
		{
			Name = name;
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string? Signature { get; }
		public string? Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	public enum JniHandleOwnership {
		DoNotTransfer,
		TransferLocalRef,
	}

	public interface IJavaObject : IDisposable {
		IntPtr Handle { get; }
	}

	[StructLayout (LayoutKind.Explicit)]
	public struct JValue {
		[FieldOffset (0)] internal bool z;
		[FieldOffset (0)] internal int i;
		[FieldOffset (0)] internal long j;
		[FieldOffset (0)] internal double d;
		[FieldOffset (0)] internal IntPtr l;

		public JValue (bool value) : this () { z = value; }
		public JValue (int value) : this () { i = value; }
		public JValue (long value) : this () { j = value; }
		public JValue (double value) : this () { d = value; }
		public JValue (IntPtr value) : this () { l = value; }
	}

	public static class JNINativeWrapper {
		// On a phone the delegate is wrapped to carry exceptions across JNI; here every call stays in .NET.
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	public class XAPeerMembers : global::Java.Interop.JniPeerMembers {
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType)
		{
		}
	}

	// java.util.List: the JVM keeps the .NET list itself.
	public static class JavaList<T> {
		public static IList<T>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			var list = (IList<T>?) JNIEnv.Target (handle);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				JNIEnv.DeleteLocalRef (handle);
			return list;
		}

		public static IntPtr ToLocalJniHandle (IList<T>? list) => list == null ? IntPtr.Zero : JNIEnv.NewRef (list);
	}

	public static unsafe class JNIEnv {

		sealed record JavaClass (string Name);

		static readonly object gate = new object ();
		static readonly Dictionary<IntPtr, object> objects = new ();
		static readonly Dictionary<string, IntPtr> classes = new ();
		static readonly List<(string Name, string Signature)> methods = new ();
		static long last;

		internal static IntPtr NewRef (object value)
		{
			lock (gate) {
				var handle = (IntPtr) (++last);
				objects [handle] = value;
				return handle;
			}
		}

		internal static object? Target (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (gate)
				return objects [handle];
		}

		internal static IntPtr FindClass (string name)
		{
			lock (gate) {
				if (!classes.TryGetValue (name, out var handle))
					classes [name] = handle = NewRef (new JavaClass (name));
				return handle;
			}
		}

		// The Java names of an object: those registered on its class, its bases and its interfaces.
		static IEnumerable<string> JavaNames (IntPtr handle)
		{
			var type = Target (handle)!.GetType ();
			var types = new List<Type> ();
			for (var t = type; t != null; t = t.BaseType)
				types.Add (t);
			return types.Concat (type.GetInterfaces ())
				.Select (t => t.GetCustomAttribute<RegisterAttribute> (false)?.Name)
				.OfType<string> ();
		}

		public static IntPtr GetObjectClass (IntPtr jobject) => FindClass (JavaNames (jobject).First ());

		public static bool IsInstanceOf (IntPtr jobject, IntPtr jclass) => JavaNames (jobject).Contains (((JavaClass) Target (jclass)!).Name);

		public static string GetClassNameFromInstance (IntPtr jobject) => JavaNames (jobject).First ().Replace ('/', '.');

		// A handle stays valid as long as its object: the JVM gives one to each Java object and class.
		public static IntPtr NewGlobalRef (IntPtr jobject) => jobject;

		// Frees what the JVM made for one call: a string, an array or a list.
		public static void DeleteLocalRef (IntPtr jobject)
		{
			lock (gate)
				if (jobject != IntPtr.Zero && objects [jobject] is not (global::Java.Lang.Object or JavaClass))
					objects.Remove (jobject);
		}

		public static IntPtr ToLocalJniHandle (IJavaObject? value) => value?.Handle ?? IntPtr.Zero;

		public static IntPtr NewString (string? text) => text == null ? IntPtr.Zero : NewRef (text);

		public static string? GetString (IntPtr value, JniHandleOwnership transfer)
		{
			var text = (string?) Target (value);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				DeleteLocalRef (value);
			return text;
		}

		// A Java array is a copy of the .NET one; CopyArray carries changes between the two.
		public static IntPtr NewArray<T> (T[]? array) => array == null ? IntPtr.Zero : NewRef (array.Clone ());

		public static Array? GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			var source = (Array?) Target (array_ptr);
			if (source == null)
				return null;
			var array = Array.CreateInstance (element_type, source.Length);
			Array.Copy (source, array, source.Length);
			return array;
		}

		public static void CopyArray<T> (IntPtr src, T[] dest) => Array.Copy ((Array) Target (src)!, dest, dest.Length);

		public static void CopyArray<T> (T[] src, IntPtr dest) => Array.Copy (src, (Array) Target (dest)!, src.Length);

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature)
		{
			lock (gate) {
				int index = methods.IndexOf ((name, signature));
				if (index < 0) {
					methods.Add ((name, signature));
					index = methods.Count - 1;
				}
				return (IntPtr) (index + 1);
			}
		}

		static (string Name, string Signature) Method (IntPtr jmethod)
		{
			lock (gate)
				return methods [(int) jmethod - 1];
		}

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod) => Call (jobject, jmethod, null);
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Call (jobject, jmethod, parms);
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod) => (bool) Call (jobject, jmethod, null)!;
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => (bool) Call (jobject, jmethod, parms)!;
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod) => (int) Call (jobject, jmethod, null)!;
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => (int) Call (jobject, jmethod, parms)!;
		public static long CallLongMethod (IntPtr jobject, IntPtr jmethod) => (long) Call (jobject, jmethod, null)!;
		public static long CallLongMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => (long) Call (jobject, jmethod, parms)!;
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod) => (IntPtr) Call (jobject, jmethod, null)!;
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => (IntPtr) Call (jobject, jmethod, parms)!;

		// Creates a Java-side object through its constructor registered as <init> with the signature.
		public static IntPtr NewObject (IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			var name = ((JavaClass) Target (jclass)!).Name;
			var (method, signature) = Method (jmethod);
			var constructor = typeof (JNIEnv).Assembly.GetTypes ()
				.Where (t => t.GetCustomAttribute<RegisterAttribute> (false)?.Name == name)
				.SelectMany (t => t.GetConstructors ())
				.First (c => c.GetCustomAttribute<RegisterAttribute> () is { } r && r.Name == method && r.Signature == signature);
			return ((IJavaObject) constructor.Invoke (BindingFlags.DoNotWrapExceptions, null, Arguments (constructor.GetParameters (), Kinds (signature), parms), null)).Handle;
		}

		// One letter a parameter of a JNI signature: Z, I, J, D, or L for any reference (object or array).
		static char[] Kinds (string signature)
		{
			var kinds = new List<char> ();
			for (int i = 1; signature [i] != ')'; i++) {
				bool array = false;
				for (; signature [i] == '['; i++)
					array = true;
				char kind = signature [i];
				if (kind == 'L')
					i = signature.IndexOf (';', i);
				kinds.Add (array ? 'L' : kind);
			}
			return kinds.ToArray ();
		}

		static object Raw (char kind, JValue value) => kind switch {
			'Z' => value.z,
			'I' => value.i,
			'J' => value.j,
			'D' => value.d,
			_ => value.l,
		};

		// A reference becomes what the parameter takes: the handle itself, a string, or the object.
		static object? [] Arguments (ParameterInfo [] parameters, char [] kinds, JValue* parms)
		{
			var values = new object? [parameters.Length];
			for (int i = 0; i < values.Length; i++) {
				var type = parameters [i].ParameterType;
				values [i] = kinds [i] != 'L' || type == typeof (IntPtr) ? Raw (kinds [i], parms [i]) : Target (parms [i].l);
			}
			return values;
		}

		static object? Call (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			var (name, signature) = Method (jmethod);
			var target = Target (jobject) ?? throw new NullReferenceException ($"{name} called on null");
			var kinds = Kinds (signature);
			var type = target.GetType ();
			MethodInfo? direct = null;
			foreach (var member in type.GetMethods ().Concat (type.GetInterfaces ().SelectMany (i => i.GetMethods ()))) {
				var register = member.GetCustomAttribute<RegisterAttribute> ();
				if (register?.Name != name || register.Signature != signature)
					continue;
				if (string.IsNullOrEmpty (register.Connector)) {
					direct ??= member;
					continue;
				}
				var connector = register.Connector.Split (':', 2);
				var handler = (Delegate) Type.GetType (connector [1], true)!
					.GetMethod (connector [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)!
					.Invoke (null, null)!;
				var values = new object? [kinds.Length + 2];
				values [0] = IntPtr.Zero;
				values [1] = jobject;
				for (int i = 0; i < kinds.Length; i++)
					values [i + 2] = Raw (kinds [i], parms [i]);
				return handler.Method.Invoke (handler.Target, BindingFlags.DoNotWrapExceptions, null, values, null);
			}
			if (direct == null)
				throw new MissingMethodException (GetClassNameFromInstance (jobject), name + signature);
			var result = direct.Invoke (target, BindingFlags.DoNotWrapExceptions, null, Arguments (direct.GetParameters (), kinds, parms), null);
			return result switch {
				null => IntPtr.Zero,
				string text => NewString (text),
				IJavaObject value => value.Handle,
				bool or int or long or double or IntPtr => result,
				_ => NewRef (result),
			};
		}
	}
}
