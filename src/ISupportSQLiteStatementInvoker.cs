/*
 * Wraps a Java object that implements androidx/sqlite/db/SupportSQLiteStatement so managed code
 * can call it, and supplies the static callbacks that let Java call into a managed implementation
 * of the same interface. The constructor checks the handle against the interface class and then
 * keeps a global reference to the object's concrete class. Each instance method looks up its Java
 * method ID on that class once, caches it in a per-instance field, and calls through JNIEnv. For
 * each Java method, a lazily built static delegate points at an n_ method, which turns the
 * incoming handle back into the managed object and forwards the call. Reference arguments (byte
 * arrays, strings) are converted, and their local references are released around each call.
 */
using System;
using Android.Runtime;

namespace AndroidX.Sqlite.Db {

	// Metadata.xml XPath interface reference: path="/api/package[@name='androidx.sqlite.db']/interface[@name='SupportSQLiteStatement']"
	[Register ("androidx/sqlite/db/SupportSQLiteStatement", DoNotGenerateAcw=true)]
	internal class ISupportSQLiteStatementInvoker : global::Java.Lang.Object, global::AndroidX.Sqlite.Db.ISupportSQLiteStatement {
		
		/// <summary>
		/// Handle of the SupportSQLiteStatement interface class, taken from the shared _members.
		/// Validate tests incoming handles against it, whereas class_ref is the wrapped object's
		/// own class.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Every instance returns the same static _members, which is built for
		/// androidx/sqlite/db/SupportSQLiteStatement.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the concrete class captured in the constructor, not the interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// This is the managed type recorded in _members, which is
		/// typeof(ISupportSQLiteStatementInvoker).
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Hides the base GetObject so that callers get the result typed as the statement
		/// interface; transfer says whether the wrapper takes over the handle's reference.
		/// </summary>
		public static new global::AndroidX.Sqlite.Db.ISupportSQLiteStatement GetObject (IntPtr handle, JniHandleOwnership transfer)
			{ return global::Java.Lang.Object.GetObject<global::AndroidX.Sqlite.Db.ISupportSQLiteStatement> (handle, transfer); }

		/// <summary>
		/// Runs as the base-constructor argument, so a handle of the wrong type throws before any
		/// wrapper state exists; on success it returns the handle unchanged.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// The message names the object's actual Java class next to
			// androidx.sqlite.db.SupportSQLiteStatement, so a mismatched handle can be identified
			// from the exception.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "androidx.sqlite.db.SupportSQLiteStatement"));
			return handle;
		}
		
		/// <summary>
		/// Global reference to the wrapped object's class; every id_ method-ID lookup below runs
		/// against it, and ThresholdClass returns it.
		/// </summary>
		IntPtr class_ref;
		
		public ISupportSQLiteStatementInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is valid only in the current JNI frame.
			// It is promoted to a global reference before being kept, and the local one is then
			// freed so it does not occupy a local-reference slot.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		
		/// <summary>
		/// Callback delegate for execute; it is static so one delegate serves every instance, and
		/// it stays null until GetExecuteHandler first runs.
		/// </summary>
		private static Delegate cb_execute;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on the first request and returns the same object afterwards; the
		/// _JniMarshal_PP_V cast fixes the native shape as two pointers in and nothing out,
		/// matching ()V.
		/// </summary>
		static Delegate GetExecuteHandler ()
		{
			if (cb_execute == null)
				cb_execute = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Execute);
			return cb_execute;
		}

		/// <summary>
		/// Entry point when Java invokes execute on a managed implementation. native__this is
		/// resolved with DoNotTransfer because the Java caller still owns that reference.
		/// </summary>
		static void n_Execute (IntPtr jnienv, IntPtr native__this)
		{
			AndroidX.Sqlite.Db.ISupportSQLiteStatement __this = global::Java.Lang.Object.GetObject<AndroidX.Sqlite.Db.ISupportSQLiteStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Execute ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the first Execute call. It is an instance field because the lookup runs
		/// against this instance's class_ref.
		/// </summary>
		IntPtr id_execute;
		public unsafe void Execute ()
		{
			// On the first call id_execute is IntPtr.Zero, so the ID for execute with descriptor
			// ()V is fetched; every later call skips straight to CallVoidMethod.
			if (id_execute == IntPtr.Zero)
				id_execute = JNIEnv.GetMethodID (class_ref, "execute", "()V");
			JNIEnv.CallVoidMethod (Handle, id_execute);
		}

		private static Delegate cb_executeInsert;
#pragma warning disable 0169
		static Delegate GetExecuteInsertHandler ()
		{
			if (cb_executeInsert == null)
				cb_executeInsert = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_ExecuteInsert);
			return cb_executeInsert;
		}

		static long n_ExecuteInsert (IntPtr jnienv, IntPtr native__this)
		{
			AndroidX.Sqlite.Db.ISupportSQLiteStatement __this = global::Java.Lang.Object.GetObject<AndroidX.Sqlite.Db.ISupportSQLiteStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ExecuteInsert ();
		}
#pragma warning restore 0169

		IntPtr id_executeInsert;
		/// <summary>
		/// Descriptor ()J means a Java long result, which CallLongMethod returns as a 64-bit C#
		/// long with no narrowing.
		/// </summary>
		public unsafe long ExecuteInsert ()
		{
			if (id_executeInsert == IntPtr.Zero)
				id_executeInsert = JNIEnv.GetMethodID (class_ref, "executeInsert", "()J");
			return JNIEnv.CallLongMethod (Handle, id_executeInsert);
		}

		private static Delegate cb_executeUpdateDelete;
#pragma warning disable 0169
		static Delegate GetExecuteUpdateDeleteHandler ()
		{
			if (cb_executeUpdateDelete == null)
				cb_executeUpdateDelete = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_ExecuteUpdateDelete);
			return cb_executeUpdateDelete;
		}

		static int n_ExecuteUpdateDelete (IntPtr jnienv, IntPtr native__this)
		{
			AndroidX.Sqlite.Db.ISupportSQLiteStatement __this = global::Java.Lang.Object.GetObject<AndroidX.Sqlite.Db.ISupportSQLiteStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ExecuteUpdateDelete ();
		}
#pragma warning restore 0169

		IntPtr id_executeUpdateDelete;
		public unsafe int ExecuteUpdateDelete ()
		{
			if (id_executeUpdateDelete == IntPtr.Zero)
				id_executeUpdateDelete = JNIEnv.GetMethodID (class_ref, "executeUpdateDelete", "()I");
			return JNIEnv.CallIntMethod (Handle, id_executeUpdateDelete);
		}

		private static Delegate cb_simpleQueryForLong;
#pragma warning disable 0169
		static Delegate GetSimpleQueryForLongHandler ()
		{
			if (cb_simpleQueryForLong == null)
				cb_simpleQueryForLong = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_SimpleQueryForLong);
			return cb_simpleQueryForLong;
		}

		static long n_SimpleQueryForLong (IntPtr jnienv, IntPtr native__this)
		{
			AndroidX.Sqlite.Db.ISupportSQLiteStatement __this = global::Java.Lang.Object.GetObject<AndroidX.Sqlite.Db.ISupportSQLiteStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SimpleQueryForLong ();
		}
#pragma warning restore 0169

		IntPtr id_simpleQueryForLong;
		public unsafe long SimpleQueryForLong ()
		{
			if (id_simpleQueryForLong == IntPtr.Zero)
				id_simpleQueryForLong = JNIEnv.GetMethodID (class_ref, "simpleQueryForLong", "()J");
			return JNIEnv.CallLongMethod (Handle, id_simpleQueryForLong);
		}

		private static Delegate cb_simpleQueryForString;
#pragma warning disable 0169
		static Delegate GetSimpleQueryForStringHandler ()
		{
			if (cb_simpleQueryForString == null)
				cb_simpleQueryForString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_SimpleQueryForString);
			return cb_simpleQueryForString;
		}

		/// <summary>
		/// Converts the managed string result into a new Java string reference, which is what this
		/// callback hands back to the Java caller.
		/// </summary>
		static IntPtr n_SimpleQueryForString (IntPtr jnienv, IntPtr native__this)
		{
			AndroidX.Sqlite.Db.ISupportSQLiteStatement __this = global::Java.Lang.Object.GetObject<AndroidX.Sqlite.Db.ISupportSQLiteStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SimpleQueryForString ());
		}
#pragma warning restore 0169

		IntPtr id_simpleQueryForString;
		public unsafe string SimpleQueryForString ()
		{
			if (id_simpleQueryForString == IntPtr.Zero)
				id_simpleQueryForString = JNIEnv.GetMethodID (class_ref, "simpleQueryForString", "()Ljava/lang/String;");
			// CallObjectMethod returns a local reference to a java.lang.String; TransferLocalRef
			// lets GetString take ownership of that reference and release it once the managed copy
			// is made.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_simpleQueryForString), JniHandleOwnership.TransferLocalRef);
		}

		private static Delegate cb_bindBlob_IarrayB;
#pragma warning disable 0169
		static Delegate GetBindBlob_IarrayBHandler ()
		{
			if (cb_bindBlob_IarrayB == null)
				cb_bindBlob_IarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_BindBlob_IarrayB);
			return cb_bindBlob_IarrayB;
		}

		/// <summary>
		/// Java passes its byte[] as native_value. A managed copy is passed to BindBlob, then
		/// written back into the Java array so that any change the managed side made to the bytes
		/// reaches the caller.
		/// </summary>
		static void n_BindBlob_IarrayB (IntPtr jnienv, IntPtr native__this, int index, IntPtr native_value)
		{
			AndroidX.Sqlite.Db.ISupportSQLiteStatement __this = global::Java.Lang.Object.GetObject<AndroidX.Sqlite.Db.ISupportSQLiteStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer: the array reference stays owned by the Java caller and is not
			// released here.
			byte[] value = (byte[]) JNIEnv.GetArray (native_value, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.BindBlob (index, value);
			if (value != null)
				JNIEnv.CopyArray (value, native_value);
		}
#pragma warning restore 0169

		IntPtr id_bindBlob_IarrayB;
		public unsafe void BindBlob (int index, byte[] value)
		{
			if (id_bindBlob_IarrayB == IntPtr.Zero)
				id_bindBlob_IarrayB = JNIEnv.GetMethodID (class_ref, "bindBlob", "(I[B)V");
			// The managed bytes go into a new Java byte[], which is sent as the second JValue. For
			// example, BindBlob(2, new byte[] { 1, 2, 3 }) sends int 2 and a three-element Java
			// array, matching (I[B)V.
			IntPtr native_value = JNIEnv.NewArray (value);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (index);
			__args [1] = new JValue (native_value);
			JNIEnv.CallVoidMethod (Handle, id_bindBlob_IarrayB, __args);
			// Only for a non-null value are the Java array's contents copied back into the managed
			// array and its local reference deleted; when value is null, neither step runs.
			if (value != null) {
				JNIEnv.CopyArray (native_value, value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		private static Delegate cb_bindDouble_ID;
#pragma warning disable 0169
		static Delegate GetBindDouble_IDHandler ()
		{
			if (cb_bindDouble_ID == null)
				cb_bindDouble_ID = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPID_V) n_BindDouble_ID);
			return cb_bindDouble_ID;
		}

		static void n_BindDouble_ID (IntPtr jnienv, IntPtr native__this, int index, double value)
		{
			AndroidX.Sqlite.Db.ISupportSQLiteStatement __this = global::Java.Lang.Object.GetObject<AndroidX.Sqlite.Db.ISupportSQLiteStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.BindDouble (index, value);
		}
#pragma warning restore 0169

		IntPtr id_bindDouble_ID;
		public unsafe void BindDouble (int index, double value)
		{
			if (id_bindDouble_ID == IntPtr.Zero)
				id_bindDouble_ID = JNIEnv.GetMethodID (class_ref, "bindDouble", "(ID)V");
			// Only primitives are passed, so nothing needs releasing: two stack JValues carry the
			// int index and then the double, in the order that (ID)V requires.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (index);
			__args [1] = new JValue (value);
			JNIEnv.CallVoidMethod (Handle, id_bindDouble_ID, __args);
		}

		private static Delegate cb_bindLong_IJ;
#pragma warning disable 0169
		static Delegate GetBindLong_IJHandler ()
		{
			if (cb_bindLong_IJ == null)
				cb_bindLong_IJ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIJ_V) n_BindLong_IJ);
			return cb_bindLong_IJ;
		}

		static void n_BindLong_IJ (IntPtr jnienv, IntPtr native__this, int index, long value)
		{
			AndroidX.Sqlite.Db.ISupportSQLiteStatement __this = global::Java.Lang.Object.GetObject<AndroidX.Sqlite.Db.ISupportSQLiteStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.BindLong (index, value);
		}
#pragma warning restore 0169

		IntPtr id_bindLong_IJ;
		public unsafe void BindLong (int index, long value)
		{
			if (id_bindLong_IJ == IntPtr.Zero)
				id_bindLong_IJ = JNIEnv.GetMethodID (class_ref, "bindLong", "(IJ)V");
			// Example: BindLong(1, 42) puts int 1 in args[0] and long 42 in args[1], the order and
			// types of the (IJ)V descriptor.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (index);
			__args [1] = new JValue (value);
			JNIEnv.CallVoidMethod (Handle, id_bindLong_IJ, __args);
		}

		private static Delegate cb_bindNull_I;
#pragma warning disable 0169
		static Delegate GetBindNull_IHandler ()
		{
			if (cb_bindNull_I == null)
				cb_bindNull_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_BindNull_I);
			return cb_bindNull_I;
		}

		static void n_BindNull_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			AndroidX.Sqlite.Db.ISupportSQLiteStatement __this = global::Java.Lang.Object.GetObject<AndroidX.Sqlite.Db.ISupportSQLiteStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.BindNull (index);
		}
#pragma warning restore 0169

		IntPtr id_bindNull_I;
		public unsafe void BindNull (int index)
		{
			if (id_bindNull_I == IntPtr.Zero)
				id_bindNull_I = JNIEnv.GetMethodID (class_ref, "bindNull", "(I)V");
			// A one-slot argument array, because bindNull takes only the index, as (I)V shows.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (index);
			JNIEnv.CallVoidMethod (Handle, id_bindNull_I, __args);
		}

		private static Delegate cb_bindString_ILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetBindString_ILjava_lang_String_Handler ()
		{
			if (cb_bindString_ILjava_lang_String_ == null)
				cb_bindString_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_BindString_ILjava_lang_String_);
			return cb_bindString_ILjava_lang_String_;
		}

		static void n_BindString_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int index, IntPtr native_value)
		{
			AndroidX.Sqlite.Db.ISupportSQLiteStatement __this = global::Java.Lang.Object.GetObject<AndroidX.Sqlite.Db.ISupportSQLiteStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The string reference belongs to the Java caller (DoNotTransfer), so only a managed
			// copy is made before forwarding.
			string value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.BindString (index, value);
		}
#pragma warning restore 0169

		IntPtr id_bindString_ILjava_lang_String_;
		public unsafe void BindString (int index, string value)
		{
			if (id_bindString_ILjava_lang_String_ == IntPtr.Zero)
				id_bindString_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "bindString", "(ILjava/lang/String;)V");
			// NewString creates a local Java string for this call. It is deleted right after the
			// call, so repeated binds do not pile up local references.
			IntPtr native_value = JNIEnv.NewString (value);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (index);
			__args [1] = new JValue (native_value);
			JNIEnv.CallVoidMethod (Handle, id_bindString_ILjava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_value);
		}

		private static Delegate cb_clearBindings;
#pragma warning disable 0169
		static Delegate GetClearBindingsHandler ()
		{
			if (cb_clearBindings == null)
				cb_clearBindings = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClearBindings);
			return cb_clearBindings;
		}

		static void n_ClearBindings (IntPtr jnienv, IntPtr native__this)
		{
			AndroidX.Sqlite.Db.ISupportSQLiteStatement __this = global::Java.Lang.Object.GetObject<AndroidX.Sqlite.Db.ISupportSQLiteStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearBindings ();
		}
#pragma warning restore 0169

		IntPtr id_clearBindings;
		public unsafe void ClearBindings ()
		{
			if (id_clearBindings == IntPtr.Zero)
				id_clearBindings = JNIEnv.GetMethodID (class_ref, "clearBindings", "()V");
			JNIEnv.CallVoidMethod (Handle, id_clearBindings);
		}

		private static Delegate cb_close;
#pragma warning disable 0169
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Close);
			return cb_close;
		}

		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			AndroidX.Sqlite.Db.ISupportSQLiteStatement __this = global::Java.Lang.Object.GetObject<AndroidX.Sqlite.Db.ISupportSQLiteStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Close ();
		}
#pragma warning restore 0169

		IntPtr id_close;
		/// <summary>
		/// Same cached-ID pattern as the other methods; close takes no arguments and returns
		/// nothing, as its ()V descriptor shows.
		/// </summary>
		public unsafe void Close ()
		{
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			JNIEnv.CallVoidMethod (Handle, id_close);
		}

		/// <summary>
		/// Peer-member table that pairs the interface's Java name with this invoker type;
		/// java_class_ref, JniPeerMembers and ThresholdType all read from it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("androidx/sqlite/db/SupportSQLiteStatement", typeof (ISupportSQLiteStatementInvoker));
	}
}
