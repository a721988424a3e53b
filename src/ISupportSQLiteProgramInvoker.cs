/*
 * Lets managed code call a Java SupportSQLiteProgram object through JNI, and lets Java call into a
 * managed implementation of the same interface. The constructor checks the handle and keeps a
 * global reference to the object's runtime class. Each managed method looks up its Java method ID
 * against that class on first use and caches it in an instance field. It then packs the arguments
 * into a stack-allocated JValue array and makes the call. The n_ methods go the other way: each
 * resolves the managed peer from the native "this", converts the JNI arguments and forwards them
 * to the interface. Each Get...Handler method wraps one n_ method in a delegate the first time it
 * is asked for and keeps it in a static field.
 */
using System;
using System.Runtime.CompilerServices;

using Android.Runtime;

namespace AndroidX.Sqlite.Db
{
	[global::Android.Runtime.Register ("androidx/sqlite/db/SupportSQLiteProgram", DoNotGenerateAcw=true)]
	internal class ISupportSQLiteProgramInvoker : global::Java.Lang.Object, global::AndroidX.Sqlite.Db.ISupportSQLiteProgram {
		/// <summary>
		/// Shared JNI metadata for the Java interface type; java_class_ref and ThresholdType both
		/// read from it, so every instance sees the same values.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("androidx/sqlite/db/SupportSQLiteProgram", typeof (ISupportSQLiteProgramInvoker));

		/// <summary>
		/// Global reference to the wrapped object's own runtime class, set once in the constructor;
		/// every method ID below is resolved against it rather than against the interface.
		/// </summary>
		IntPtr class_ref;
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle;  }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static new ISupportSQLiteProgram GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ISupportSQLiteProgram> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so a handle whose object does not
		/// implement the Java interface throws InvalidCastException naming its real class before
		/// the base object is built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format (
						"Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle),
						"androidx.sqlite.db.SupportSQLiteProgram"));
			return handle;
		}

		public ISupportSQLiteProgramInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only valid in the current JNI
			// frame, so it is promoted to a global reference for later calls and the local one is
			// freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for the Java-to-managed bindBlob path, created lazily by the handler below and
		/// then reused for all later requests.
		/// </summary>
		static Delegate cb_bindBlob_IarrayB;
#pragma warning disable 0169
		static Delegate GetBindBlob_IarrayBHandler ()
		{
			if (cb_bindBlob_IarrayB == null)
				cb_bindBlob_IarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_BindBlob_IarrayB);
			return cb_bindBlob_IarrayB;
		}

		/// <summary>
		/// The Java byte[] is copied into a new managed array; after the call the managed bytes are
		/// copied back so any change the managed implementation makes is visible to the Java
		/// caller. A null Java array gives null, and the copy-back is skipped.
		/// </summary>
		static void n_BindBlob_IarrayB (IntPtr jnienv, IntPtr native__this, int index, IntPtr native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::AndroidX.Sqlite.Db.ISupportSQLiteProgram> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var value = (byte[]) JNIEnv.GetArray (native_value, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.BindBlob (index, value);
			if (value != null)
				JNIEnv.CopyArray (value, native_value);
		}
#pragma warning restore 0169

		IntPtr id_bindBlob_IarrayB;
		/// <summary>
		/// NewArray copies the managed bytes into a new Java array. After the call the Java
		/// contents are copied back into the managed array, so a Java implementation that edits the
		/// array is seen by the managed caller.
		/// </summary>
		public unsafe void BindBlob (int index, byte[] value)
		{
			if (id_bindBlob_IarrayB == IntPtr.Zero)
				id_bindBlob_IarrayB = JNIEnv.GetMethodID (class_ref, "bindBlob", "(I[B)V");
			IntPtr native_value = JNIEnv.NewArray (value);
			// Slot order follows the JNI signature "(I[B)V": the int index first, then the array
			// reference.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (index);
			__args [1] = new JValue (native_value);
			JNIEnv.CallVoidMethod (Handle, id_bindBlob_IarrayB, __args);
			if (value != null)	{
				JNIEnv.CopyArray (native_value, value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static Delegate cb_bindDouble_ID;
#pragma warning disable 0169
		static Delegate GetBindDouble_IDHandler ()
		{
			if (cb_bindDouble_ID == null)
				cb_bindDouble_ID = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPID_V) n_BindDouble_ID);
			return cb_bindDouble_ID;
		}

		/// <summary>
		/// Primitive arguments arrive as plain values, so only the peer lookup is needed before
		/// forwarding.
		/// </summary>
		static void n_BindDouble_ID (IntPtr jnienv, IntPtr native__this, int index, double value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::AndroidX.Sqlite.Db.ISupportSQLiteProgram> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.BindDouble (index, value);
		}
#pragma warning restore 0169

		IntPtr id_bindDouble_ID;
		/// <summary>
		/// Same lazy ID lookup as BindBlob; signature "(ID)V" takes an int index and a double, both
		/// passed by value with nothing to free.
		/// </summary>
		public unsafe void BindDouble (int index, double value)
		{
			if (id_bindDouble_ID == IntPtr.Zero)
				id_bindDouble_ID = JNIEnv.GetMethodID (class_ref, "bindDouble", "(ID)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (index);
			__args [1] = new JValue (value);
			JNIEnv.CallVoidMethod (Handle, id_bindDouble_ID, __args);
		}

		static Delegate cb_bindLong_IJ;
#pragma warning disable 0169
		static Delegate GetBindLong_IJHandler ()
		{
			if (cb_bindLong_IJ == null)
				cb_bindLong_IJ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIJ_V) n_BindLong_IJ);
			return cb_bindLong_IJ;
		}

		static void n_BindLong_IJ (IntPtr jnienv, IntPtr native__this, int index, long value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::AndroidX.Sqlite.Db.ISupportSQLiteProgram> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.BindLong (index, value);
		}
#pragma warning restore 0169

		IntPtr id_bindLong_IJ;
		/// <summary>
		/// "J" in the signature "(IJ)V" is the JNI code for a 64-bit long, matching the C# long
		/// parameter.
		/// </summary>
		public unsafe void BindLong (int index, long value)
		{
			if (id_bindLong_IJ == IntPtr.Zero)
				id_bindLong_IJ = JNIEnv.GetMethodID (class_ref, "bindLong", "(IJ)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (index);
			__args [1] = new JValue (value);
			JNIEnv.CallVoidMethod (Handle, id_bindLong_IJ, __args);
		}

		static Delegate cb_bindNull_I;
#pragma warning disable 0169
		static Delegate GetBindNull_IHandler ()
		{
			if (cb_bindNull_I == null)
				cb_bindNull_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_BindNull_I);
			return cb_bindNull_I;
		}

		static void n_BindNull_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			var __this = global::Java.Lang.Object.GetObject<global::AndroidX.Sqlite.Db.ISupportSQLiteProgram> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.BindNull (index);
		}
#pragma warning restore 0169

		IntPtr id_bindNull_I;
		/// <summary>
		/// Only the index is sent, so the argument array has a single slot.
		/// </summary>
		public unsafe void BindNull (int index)
		{
			if (id_bindNull_I == IntPtr.Zero)
				id_bindNull_I = JNIEnv.GetMethodID (class_ref, "bindNull", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (index);
			JNIEnv.CallVoidMethod (Handle, id_bindNull_I, __args);
		}

		static Delegate cb_bindString_ILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetBindString_ILjava_lang_String_Handler ()
		{
			if (cb_bindString_ILjava_lang_String_ == null)
				cb_bindString_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_BindString_ILjava_lang_String_);
			return cb_bindString_ILjava_lang_String_;
		}

		/// <summary>
		/// DoNotTransfer leaves ownership of the Java string reference with the Java caller; the
		/// managed string is a converted copy.
		/// </summary>
		static void n_BindString_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int index, IntPtr native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::AndroidX.Sqlite.Db.ISupportSQLiteProgram> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.BindString (index, value);
		}
#pragma warning restore 0169

		IntPtr id_bindString_ILjava_lang_String_;
		/// <summary>
		/// NewString creates a local reference to a Java string copy of value; it is deleted after
		/// the call so repeated binds do not pile up local references in the current JNI frame.
		/// </summary>
		public unsafe void BindString (int index, string value)
		{
			if (id_bindString_ILjava_lang_String_ == IntPtr.Zero)
				id_bindString_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "bindString", "(ILjava/lang/String;)V");
			IntPtr native_value = JNIEnv.NewString (value);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (index);
			__args [1] = new JValue (native_value);
			JNIEnv.CallVoidMethod (Handle, id_bindString_ILjava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_value);
		}

		static Delegate cb_clearBindings;
#pragma warning disable 0169
		static Delegate GetClearBindingsHandler ()
		{
			if (cb_clearBindings == null)
				cb_clearBindings = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClearBindings);
			return cb_clearBindings;
		}

		static void n_ClearBindings (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::AndroidX.Sqlite.Db.ISupportSQLiteProgram> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearBindings ();
		}
#pragma warning restore 0169

		IntPtr id_clearBindings;
		/// <summary>
		/// Takes no arguments, so the call uses the overload without a JValue array.
		/// </summary>
		public void ClearBindings ()
		{
			if (id_clearBindings == IntPtr.Zero)
				id_clearBindings = JNIEnv.GetMethodID (class_ref, "clearBindings", "()V");
			JNIEnv.CallVoidMethod (Handle, id_clearBindings);
		}

		static Delegate cb_close;
#pragma warning disable 0169
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Close);
			return cb_close;
		}

		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::AndroidX.Sqlite.Db.ISupportSQLiteProgram> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Close ();
		}
#pragma warning restore 0169

		IntPtr id_close;
		/// <summary>
		/// Forwards to the Java object's close; the method ID is cached the same lazy way as the
		/// bind methods.
		/// </summary>
		public void Close ()
		{
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			JNIEnv.CallVoidMethod (Handle, id_close);
		}

	}
}
