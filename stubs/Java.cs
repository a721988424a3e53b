/*
 * Stand-in for the Java.* and Java.Interop types of the Android runtime that hosts this binding on a
 * phone: Java.Lang.Object (the base of every managed peer and invoker), Java.IO.ICloseable,
 * Java.Util.Locale and the peer descriptors of Java.Interop. Only the members that the library, its
 * tests and its example use.
 */
using System;
using System.Globalization;
using System.Reflection;
using Android.Runtime;

namespace Java.Interop {

	public interface IJavaPeerable {
	}

	public class JniPeerMembers {
		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			JniPeerType = new JniType (jniPeerTypeName);
			ManagedPeerType = managedPeerType;
		}

		public JniType JniPeerType { get; }
		public Type ManagedPeerType { get; }
	}

	public sealed class JniType {
		public JniType (string name)
		{
			PeerReference = new JniObjectReference (JNIEnv.FindClass (name));
		}

		public JniObjectReference PeerReference { get; }
	}

	public readonly struct JniObjectReference {
		public JniObjectReference (IntPtr handle)
		{
			Handle = handle;
		}

		public IntPtr Handle { get; }
	}
}

namespace Java.Lang {

	[Register ("java/lang/Object", DoNotGenerateAcw=true)]
	public class Object : IJavaObject, global::Java.Interop.IJavaPeerable {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));

		// The value of a java.lang.String or Long made by the implicit conversions below.
		internal readonly object? Value;

		// A managed peer: the JVM gives it a handle of its own, by which Java reaches it.
		public Object ()
		{
			Handle = JNIEnv.NewRef (this);
		}

		// A wrapper of a Java object that has a handle already.
		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			Handle = handle;
		}

		Object (object value) : this ()
		{
			Value = value;
		}

		public IntPtr Handle { get; private set; }

		public virtual global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		protected virtual IntPtr ThresholdClass => IntPtr.Zero;

		protected virtual Type ThresholdType => GetType ();

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			Handle = value;
		}

		// Handles live as long as the process here, so there is nothing to release.
		public void Dispose ()
		{
		}

		public override string? ToString () => Value == null ? base.ToString () : Convert.ToString (Value, CultureInfo.InvariantCulture);

		public static T? GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class => GetObject<T> (handle, transfer);

		// A managed peer comes back as itself; a Java-side object is wrapped in the invoker that T's
		// Register attribute names (for an interface) or in T (for a bound class).
		public static T? GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class
		{
			var target = JNIEnv.Target (handle);
			if (target == null || target is T)
				return (T?) target;
			var type = typeof (T);
			if (type.IsInterface)
				type = type.Assembly.GetType (type.GetCustomAttribute<RegisterAttribute> ()!.Connector!, true)!;
			return (T) Activator.CreateInstance (type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DoNotWrapExceptions, null, new object [] { handle, transfer }, null)!;
		}

		public static implicit operator Object (string value) => new Object (value);
		public static implicit operator Object (long value) => new Object (value);
	}
}

namespace Java.IO {

	public interface ICloseable : IJavaObject, global::Java.Interop.IJavaPeerable {
		[Register ("close", "()V", "")]
		void Close ();
	}
}

namespace Java.Util {

	public sealed class Locale : global::Java.Lang.Object {
		public Locale (string language)
		{
			Language = language;
		}

		public string Language { get; }
	}
}
