/*
 * Lets .NET code call a Java object that implements androidx.sqlite.db.SupportSQLiteDatabase over
 * JNI, and lets Java call a .NET implementation of the same interface. Going out, each member
 * resolves its JNI method ID against class_ref on first use and caches it per instance. It then
 * converts arguments to JNI values, makes the call, frees temporary local references and copies
 * array contents back into the caller's arrays. Coming in, each Get…Handler caches a static
 * delegate over an n_ method. That method finds the managed peer for the Java handle, converts
 * arguments, calls the interface member and converts the result back. The constructor sets
 * class_ref, which every outgoing call needs.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.Sqlite.Db {
	/// <summary>
	/// Maps this class to the Java type androidx/sqlite/db/SupportSQLiteDatabase.
	/// DoNotGenerateAcw=true tells the build not to produce a Java callable wrapper for it, because
	/// the Java type already exists and this class only wraps instances of it.
	/// </summary>
	[global::Android.Runtime.Register ("androidx/sqlite/db/SupportSQLiteDatabase", DoNotGenerateAcw=true)]
	internal class ISupportSQLiteDatabaseInvoker : Java.Lang.Object, ISupportSQLiteDatabase {
		// Metadata.xml XPath interface reference: path="/api/package[@name='androidx.sqlite.db']/interface[@name='SupportSQLiteDatabase']"
		static IntPtr java_class_ref {
			// Class reference of the interface itself, taken from the static _members descriptor.
			// Only Validate reads it, for the instance check. It is different from class_ref,
			// which is the concrete runtime class of one wrapped object.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the base class the shared descriptor stored in _members, so every instance reports
		/// the same Java type name and the same managed peer type.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the concrete Java class of this wrapped instance, as stored in class_ref by the
		/// constructor, rather than the interface class. The base Java.Lang.Object reads
		/// ThresholdClass together with ThresholdType.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Paired with ThresholdClass; returns the managed peer type recorded in _members, which is
		/// this invoker type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed ISupportSQLiteDatabase for a raw handle through
		/// Java.Lang.Object.GetObject. The transfer value says whether the resulting wrapper takes
		/// over the reference or leaves it with the caller. The new modifier hides the inherited
		/// static GetObject so callers get the interface type back.
		/// </summary>
		public static new ISupportSQLiteDatabase GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<ISupportSQLiteDatabase> (handle, transfer);
		}
		/// <summary>
		/// Runs before the base constructor, because it is evaluated as the argument of the base
		/// call. If the object is not an instance of the interface class, it raises
		/// InvalidCastException naming the object's actual Java class. Otherwise the handle comes
		/// back unchanged and the base constructor receives it, so a wrapper is never built around
		/// an object of the wrong type.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				            JNIEnv.GetClassNameFromInstance (handle), "androidx.sqlite.db.SupportSQLiteDatabase"));
			return handle;
		}

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, set once in the
		/// constructor. Every GetMethodID below resolves against it, so methods are found on the
		/// concrete class. It is a global rather than a local reference so it stays valid after the
		/// constructor's JNI frame ends and across threads.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The handle passes through Validate before the base stores it, so Handle is already
		/// checked when the body below runs.
		/// </summary>
		public ISupportSQLiteDatabaseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is only valid inside the current
			// native frame and cannot be kept in a field.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// The global reference is made before the local one is released; swapping these two
			// steps would leave nothing valid to promote.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// Freeing the local reference at once keeps the JNI local reference table from filling
			// up when many wrappers are created on one thread without returning to Java.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static and shared by all instances: this is the delegate Java uses to reach
		/// n_GetAttachedDbs on a .NET implementation, built lazily by GetGetAttachedDbsHandler.
		/// Every cb_ field below follows the same pattern for its own Java method.
		/// </summary>
		static Delegate cb_getAttachedDbs;
		/// <summary>
		/// Per-instance cache of the JNI method ID for getAttachedDbs; zero means it has not been
		/// looked up yet. It is per instance rather than static because it is resolved against
		/// class_ref, which can name a different concrete class for each wrapped object. Each id_
		/// field below works the same way.
		/// </summary>
		IntPtr id_getAttachedDbs;
		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.sqlite.db']/interface[@name='SupportSQLiteDatabase']/method[@name='getAttachedDbs' and count(parameter)=0]"
		public global::System.Collections.Generic.IList<global::Android.Util.Pair> AttachedDbs {
			get {
				// The lookup by name plus JNI signature happens only on the first read; later
				// reads skip straight to the call with the cached ID.
				if (id_getAttachedDbs == IntPtr.Zero)
					id_getAttachedDbs = JNIEnv.GetMethodID (class_ref, "getAttachedDbs", "()Ljava/util/List;");
				// CallObjectMethod returns a local reference to a Java List. TransferLocalRef lets
				// the JavaList wrapper take ownership of it, so no separate DeleteLocalRef is
				// needed here. Elements are exposed as Android.Util.Pair.
				return global::Android.Runtime.JavaList<global::Android.Util.Pair>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getAttachedDbs), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_isDatabaseIntegrityOk;
		IntPtr id_isDatabaseIntegrityOk;
		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.sqlite.db']/interface[@name='SupportSQLiteDatabase']/method[@name='isDatabaseIntegrityOk' and count(parameter)=0]"
		public bool IsDatabaseIntegrityOk {
			get {
				// Signature ()Z marks a Java method with no arguments returning boolean;
				// CallBooleanMethod turns the jboolean into a C# bool.
				if (id_isDatabaseIntegrityOk == IntPtr.Zero)
					id_isDatabaseIntegrityOk = JNIEnv.GetMethodID (class_ref, "isDatabaseIntegrityOk", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isDatabaseIntegrityOk);
			}
		}

		static Delegate cb_isDbLockedByCurrentThread;
		IntPtr id_isDbLockedByCurrentThread;
		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.sqlite.db']/interface[@name='SupportSQLiteDatabase']/method[@name='isDbLockedByCurrentThread' and count(parameter)=0]"
		public bool IsDbLockedByCurrentThread {
			get {
				if (id_isDbLockedByCurrentThread == IntPtr.Zero)
					id_isDbLockedByCurrentThread = JNIEnv.GetMethodID (class_ref, "isDbLockedByCurrentThread", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isDbLockedByCurrentThread);
			}
		}

		static Delegate cb_isOpen;
		IntPtr id_isOpen;
		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.sqlite.db']/interface[@name='SupportSQLiteDatabase']/method[@name='isOpen' and count(parameter)=0]"
		public bool IsOpen {
			get {
				if (id_isOpen == IntPtr.Zero)
					id_isOpen = JNIEnv.GetMethodID (class_ref, "isOpen", "()Z");
				// The open state is read from the Java object on every access; only the method ID
				// is cached, never the answer, so it tracks changes made by Close or from the Java
				// side.
				return JNIEnv.CallBooleanMethod (Handle, id_isOpen);
			}
		}

		static Delegate cb_isReadOnly;
		IntPtr id_isReadOnly;
		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.sqlite.db']/interface[@name='SupportSQLiteDatabase']/method[@name='isReadOnly' and count(parameter)=0]"
		public bool IsReadOnly {
			get {
				if (id_isReadOnly == IntPtr.Zero)
					id_isReadOnly = JNIEnv.GetMethodID (class_ref, "isReadOnly", "()Z");
				// Like IsOpen, this asks the Java object each time, so a value read earlier can go
				// stale.
				return JNIEnv.CallBooleanMethod (Handle, id_isReadOnly);
			}
		}

		static Delegate cb_isWriteAheadLoggingEnabled;
		IntPtr id_isWriteAheadLoggingEnabled;
		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.sqlite.db']/interface[@name='SupportSQLiteDatabase']/method[@name='isWriteAheadLoggingEnabled' and count(parameter)=0]"
		public bool IsWriteAheadLoggingEnabled {
			get {
				if (id_isWriteAheadLoggingEnabled == IntPtr.Zero)
					id_isWriteAheadLoggingEnabled = JNIEnv.GetMethodID (class_ref, "isWriteAheadLoggingEnabled", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isWriteAheadLoggingEnabled);
			}
		}

		static Delegate cb_getMaximumSize;
		IntPtr id_getMaximumSize;
		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.sqlite.db']/interface[@name='SupportSQLiteDatabase']/method[@name='getMaximumSize' and count(parameter)=0]"
		public long MaximumSize {
			get {
				if (id_getMaximumSize == IntPtr.Zero)
					id_getMaximumSize = JNIEnv.GetMethodID (class_ref, "getMaximumSize", "()J");
				// Signature ()J is a no-argument method returning a Java long, a 64-bit value that
				// maps straight to C# long. This property has no setter; SetMaximumSize below is
				// the way to change the limit, and it returns a value of its own.
				return JNIEnv.CallLongMethod (Handle, id_getMaximumSize);
			}
		}

		static Delegate cb_getPageSize;
		IntPtr id_getPageSize;
		/// <summary>
		/// The setter needs its own method ID because setPageSize is a separate Java method with
		/// signature (J)V. Getter and setter are resolved and cached independently, so reading
		/// PageSize never looks up the setter and the reverse.
		/// </summary>
		static Delegate cb_setPageSize_J;
		IntPtr id_setPageSize_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.sqlite.db']/interface[@name='SupportSQLiteDatabase']/method[@name='getPageSize' and count(parameter)=0]"
		public unsafe long PageSize {
			get {
				if (id_getPageSize == IntPtr.Zero)
					id_getPageSize = JNIEnv.GetMethodID (class_ref, "getPageSize", "()J");
				return JNIEnv.CallLongMethod (Handle, id_getPageSize);
			}
			set {
				if (id_setPageSize_J == IntPtr.Zero)
					id_setPageSize_J = JNIEnv.GetMethodID (class_ref, "setPageSize", "(J)V");
				// A one-slot argument buffer on the stack, valid only for this call, which is why
				// the property is marked unsafe. For example, PageSize = 4096 stores 4096 as a
				// jlong in slot 0 and calls setPageSize with 4096 on the Java object.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setPageSize_J, __args);
			}
		}

		static Delegate cb_getPath;
		IntPtr id_getPath;
		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.sqlite.db']/interface[@name='SupportSQLiteDatabase']/method[@name='getPath' and count(parameter)=0]"
		public string Path {
			get {
				if (id_getPath == IntPtr.Zero)
					id_getPath = JNIEnv.GetMethodID (class_ref, "getPath", "()Ljava/lang/String;");
				// The returned Java string arrives as a local reference; GetString turns it into a
				// .NET string and, because of TransferLocalRef, releases that reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getPath), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getVersion;
		IntPtr id_getVersion;
		/// <summary>
		/// Version, like PageSize, keeps separate getter and setter IDs; here the setter signature
		/// is (I)V, taking a 32-bit int.
		/// </summary>
		static Delegate cb_setVersion_I;
		IntPtr id_setVersion_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.sqlite.db']/interface[@name='SupportSQLiteDatabase']/method[@name='getVersion' and count(parameter)=0]"
		public unsafe int Version {
			get {
				if (id_getVersion == IntPtr.Zero)
					id_getVersion = JNIEnv.GetMethodID (class_ref, "getVersion", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getVersion);
			}
			set {
				if (id_setVersion_I == IntPtr.Zero)
					id_setVersion_I = JNIEnv.GetMethodID (class_ref, "setVersion", "(I)V");
				JValue* __args = stackalloc JValue [1];
				// For example, Version = 3 sends a jint of 3 to setVersion. No range check is made
				// here; any int goes to Java as given, and Java decides whether to accept it.
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setVersion_I, __args);
			}
		}

		static Delegate cb_beginTransaction;
		IntPtr id_beginTransaction;
		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.sqlite.db']/interface[@name='SupportSQLiteDatabase']/method[@name='beginTransaction' and count(parameter)=0]"
		public unsafe void BeginTransaction ()
		{
			if (id_beginTransaction == IntPtr.Zero)
				id_beginTransaction = JNIEnv.GetMethodID (class_ref, "beginTransaction", "()V");
			// Each transaction call is passed straight through, and the wrapper keeps no
			// transaction state of its own. Any order that the Java object requires among begin,
			// SetTransactionSuccessful and EndTransaction is enforced there, not here.
			JNIEnv.CallVoidMethod (Handle, id_beginTransaction);
		}

		static Delegate cb_beginTransactionNonExclusive;
		IntPtr id_beginTransactionNonExclusive;
		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.sqlite.db']/interface[@name='SupportSQLiteDatabase']/method[@name='beginTransactionNonExclusive' and count(parameter)=0]"
		public unsafe void BeginTransactionNonExclusive ()
		{
			if (id_beginTransactionNonExclusive == IntPtr.Zero)
				id_beginTransactionNonExclusive = JNIEnv.GetMethodID (class_ref, "beginTransactionNonExclusive", "()V");
			// Same pass-through as BeginTransaction, but calling the Java method
			// beginTransactionNonExclusive through its own cached method ID.
			JNIEnv.CallVoidMethod (Handle, id_beginTransactionNonExclusive);
		}

		static Delegate cb_beginTransactionWithListener_Landroid_database_sqlite_SQLiteTransactionListener_;
		IntPtr id_beginTransactionWithListener_Landroid_database_sqlite_SQLiteTransactionListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.sqlite.db']/interface[@name='SupportSQLiteDatabase']/method[@name='beginTransactionWithListener' and count(parameter)=1 and parameter[1][@type='android.database.sqlite.SQLiteTransactionListener']]"
		public unsafe void BeginTransactionWithListener (global::Android.Database.Sqlite.ISQLiteTransactionListener transactionListener)
		{
			if (id_beginTransactionWithListener_Landroid_database_sqlite_SQLiteTransactionListener_ == IntPtr.Zero)
				id_beginTransactionWithListener_Landroid_database_sqlite_SQLiteTransactionListener_ = JNIEnv.GetMethodID (class_ref, "beginTransactionWithListener", "(Landroid/database/sqlite/SQLiteTransactionListener;)V");
			JValue* __args = stackalloc JValue [1];
			// A null listener is sent as IntPtr.Zero, which Java sees as null. Otherwise the
			// listener is cast to Java.Lang.Object to read its handle, so a listener that is not a
			// Java.Lang.Object throws InvalidCastException before any Java call is made.
			__args [0] = new JValue (transactionListener == null ? IntPtr.Zero : ((Java.Lang.Object) transactionListener).Handle);
			JNIEnv.CallVoidMethod (Handle, id_beginTransactionWithListener_Landroid_database_sqlite_SQLiteTransactionListener_, __args);
		}

		static Delegate cb_beginTransactionWithListenerNonExclusive_Landroid_database_sqlite_SQLiteTransactionListener_;
		IntPtr id_beginTransactionWithListenerNonExclusive_Landroid_database_sqlite_SQLiteTransactionListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.sqlite.db']/interface[@name='SupportSQLiteDatabase']/method[@name='beginTransactionWithListenerNonExclusive' and count(parameter)=1 and parameter[1][@type='android.database.sqlite.SQLiteTransactionListener']]"
		public unsafe void BeginTransactionWithListenerNonExclusive (global::Android.Database.Sqlite.ISQLiteTransactionListener transactionListener)
		{
			if (id_beginTransactionWithListenerNonExclusive_Landroid_database_sqlite_SQLiteTransactionListener_ == IntPtr.Zero)
				id_beginTransactionWithListenerNonExclusive_Landroid_database_sqlite_SQLiteTransactionListener_ = JNIEnv.GetMethodID (class_ref, "beginTransactionWithListenerNonExclusive", "(Landroid/database/sqlite/SQLiteTransactionListener;)V");
			JValue* __args = stackalloc JValue [1];
			// Treats the listener argument exactly as BeginTransactionWithListener does: zero for
			// null, otherwise the Java.Lang.Object handle.
			__args [0] = new JValue (transactionListener == null ? IntPtr.Zero : ((Java.Lang.Object) transactionListener).Handle);
			JNIEnv.CallVoidMethod (Handle, id_beginTransactionWithListenerNonExclusive_Landroid_database_sqlite_SQLiteTransactionListener_, __args);
		}

		static Delegate cb_compileStatement_Ljava_lang_String_;
		IntPtr id_compileStatement_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.sqlite.db']/interface[@name='SupportSQLiteDatabase']/method[@name='compileStatement' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		public unsafe global::AndroidX.Sqlite.Db.ISupportSQLiteStatement CompileStatement (string sql)
		{
			if (id_compileStatement_Ljava_lang_String_ == IntPtr.Zero)
				id_compileStatement_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "compileStatement", "(Ljava/lang/String;)Landroidx/sqlite/db/SupportSQLiteStatement;");
			// NewString makes a Java copy of the SQL text as a local reference. This method owns
			// that reference and frees it after the call.
			IntPtr native_sql = JNIEnv.NewString (sql);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_sql);
			// The statement wrapper is built from the result before the SQL string is freed;
			// TransferLocalRef hands the returned local reference to that wrapper.
			var __rm = global::Java.Lang.Object.GetObject<global::AndroidX.Sqlite.Db.ISupportSQLiteStatement> (JNIEnv.CallObjectMethod  (Handle, id_compileStatement_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// The string can only be deleted after the Java call, because the argument slot still
			// points at it while compileStatement runs.
			JNIEnv.DeleteLocalRef (native_sql);
			return __rm;
		}

		static Delegate cb_delete_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_Object_;
		IntPtr id_delete_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.sqlite.db']/interface[@name='SupportSQLiteDatabase']/method[@name='delete' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Object...']]"
		public unsafe int Delete (string table, string whereClause, Java.Lang.Object[] whereArgs)
		{
			if (id_delete_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_Object_ == IntPtr.Zero)
				id_delete_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "delete", "(Ljava/lang/String;Ljava/lang/String;[Ljava/lang/Object;)I");
			// The table and where clause become local Java strings, and whereArgs becomes a new
			// Java Object array. This method owns all three until it releases them after the call.
			IntPtr native_table = JNIEnv.NewString (table);
			IntPtr native_whereClause = JNIEnv.NewString (whereClause);
			IntPtr native_whereArgs = JNIEnv.NewArray (whereArgs);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_table);
			__args [1] = new JValue (native_whereClause);
			__args [2] = new JValue (native_whereArgs);
			// The count returned by the Java delete is passed back to the caller unchanged.
			int __ret = JNIEnv.CallIntMethod (Handle, id_delete_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_Object_, __args);
			JNIEnv.DeleteLocalRef (native_table);
			JNIEnv.DeleteLocalRef (native_whereClause);
			// Only when the caller supplied an array are the Java array's elements copied back
			// into whereArgs, so any change made on the Java side shows up for the caller; the
			// local array reference is freed after that. For example, a 2-element whereArgs goes
			// into a 2-element Java array and gets its 2 elements written back.
			if (whereArgs != null) {
				JNIEnv.CopyArray (native_whereArgs, whereArgs);
				JNIEnv.DeleteLocalRef (native_whereArgs);
			}
			return __ret;
		}

		static Delegate cb_disableWriteAheadLogging;
		IntPtr id_disableWriteAheadLogging;
		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.sqlite.db']/interface[@name='SupportSQLiteDatabase']/method[@name='disableWriteAheadLogging' and count(parameter)=0]"
		public unsafe void DisableWriteAheadLogging ()
		{
			if (id_disableWriteAheadLogging == IntPtr.Zero)
				id_disableWriteAheadLogging = JNIEnv.GetMethodID (class_ref, "disableWriteAheadLogging", "()V");
			JNIEnv.CallVoidMethod (Handle, id_disableWriteAheadLogging);
		}

		static Delegate cb_enableWriteAheadLogging;
		IntPtr id_enableWriteAheadLogging;
		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.sqlite.db']/interface[@name='SupportSQLiteDatabase']/method[@name='enableWriteAheadLogging' and count(parameter)=0]"
		public unsafe bool EnableWriteAheadLogging ()
		{
			if (id_enableWriteAheadLogging == IntPtr.Zero)
				id_enableWriteAheadLogging = JNIEnv.GetMethodID (class_ref, "enableWriteAheadLogging", "()Z");
			// Returns the Java method's boolean as it is. The wrapper does not record the logging
			// mode; IsWriteAheadLoggingEnabled reads it from Java again.
			return JNIEnv.CallBooleanMethod (Handle, id_enableWriteAheadLogging);
		}

		static Delegate cb_endTransaction;
		IntPtr id_endTransaction;
		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.sqlite.db']/interface[@name='SupportSQLiteDatabase']/method[@name='endTransaction' and count(parameter)=0]"
		public unsafe void EndTransaction ()
		{
			if (id_endTransaction == IntPtr.Zero)
				id_endTransaction = JNIEnv.GetMethodID (class_ref, "endTransaction", "()V");
			JNIEnv.CallVoidMethod (Handle, id_endTransaction);
		}

		static Delegate cb_execSQL_Ljava_lang_String_;
		IntPtr id_execSQL_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.sqlite.db']/interface[@name='SupportSQLiteDatabase']/method[@name='execSQL' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		public unsafe void ExecSQL (string sql)
		{
			if (id_execSQL_Ljava_lang_String_ == IntPtr.Zero)
				id_execSQL_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "execSQL", "(Ljava/lang/String;)V");
			// Only the SQL text needs converting; its local string is freed once execSQL returns.
			IntPtr native_sql = JNIEnv.NewString (sql);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_sql);
			JNIEnv.CallVoidMethod (Handle, id_execSQL_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_sql);
		}

		/// <summary>
		/// This is a separate cb_/id_ pair from the one-argument ExecSQL. Overloads differ in JNI
		/// signature, so each needs its own method ID; here the signature is
		/// (Ljava/lang/String;[Ljava/lang/Object;)V.
		/// </summary>
		static Delegate cb_execSQL_Ljava_lang_String_arrayLjava_lang_Object_;
		IntPtr id_execSQL_Ljava_lang_String_arrayLjava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.sqlite.db']/interface[@name='SupportSQLiteDatabase']/method[@name='execSQL' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object[]']]"
		public unsafe void ExecSQL (string sql, Java.Lang.Object[] bindArgs)
		{
			if (id_execSQL_Ljava_lang_String_arrayLjava_lang_Object_ == IntPtr.Zero)
				id_execSQL_Ljava_lang_String_arrayLjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "execSQL", "(Ljava/lang/String;[Ljava/lang/Object;)V");
			IntPtr native_sql = JNIEnv.NewString (sql);
			IntPtr native_bindArgs = JNIEnv.NewArray (bindArgs);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_sql);
			__args [1] = new JValue (native_bindArgs);
			JNIEnv.CallVoidMethod (Handle, id_execSQL_Ljava_lang_String_arrayLjava_lang_Object_, __args);
			JNIEnv.DeleteLocalRef (native_sql);
			// Follows the same rule as Delete: bind arguments are copied back from the Java array
			// into bindArgs, and the array reference is freed, only when bindArgs was not null.
			if (bindArgs != null) {
				JNIEnv.CopyArray (native_bindArgs, bindArgs);
				JNIEnv.DeleteLocalRef (native_bindArgs);
			}
		}

		static Delegate cb_inTransaction;
		IntPtr id_inTransaction;
		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.sqlite.db']/interface[@name='SupportSQLiteDatabase']/method[@name='inTransaction' and count(parameter)=0]"
		public unsafe bool InTransaction ()
		{
			if (id_inTransaction == IntPtr.Zero)
				id_inTransaction = JNIEnv.GetMethodID (class_ref, "inTransaction", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_inTransaction);
		}

		static Delegate cb_insert_Ljava_lang_String_ILandroid_content_ContentValues_;
		IntPtr id_insert_Ljava_lang_String_ILandroid_content_ContentValues_;
		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.sqlite.db']/interface[@name='SupportSQLiteDatabase']/method[@name='insert' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='android.content.ContentValues']]"
		public unsafe long Insert (string table, int conflictAlgorithm, global::Android.Content.ContentValues values)
		{
			if (id_insert_Ljava_lang_String_ILandroid_content_ContentValues_ == IntPtr.Zero)
				id_insert_Ljava_lang_String_ILandroid_content_ContentValues_ = JNIEnv.GetMethodID (class_ref, "insert", "(Ljava/lang/String;ILandroid/content/ContentValues;)J");
			IntPtr native_table = JNIEnv.NewString (table);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_table);
			// conflictAlgorithm is passed as a plain jint with no range check; what each value
			// means is decided by the Java insert.
			__args [1] = new JValue (conflictAlgorithm);
			// ContentValues is already a Java object, so only its handle is passed, and null
			// becomes a Java null. No local reference is created for it, which is why only
			// native_table is freed below.
			__args [2] = new JValue (values == null ? IntPtr.Zero : ((Java.Lang.Object) values).Handle);
			// The long that the Java insert returns is handed back as it is.
			long __ret = JNIEnv.CallLongMethod (Handle, id_insert_Ljava_lang_String_ILandroid_content_ContentValues_, __args);
			JNIEnv.DeleteLocalRef (native_table);
			return __ret;
		}

		static Delegate cb_needUpgrade_I;
		IntPtr id_needUpgrade_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.sqlite.db']/interface[@name='SupportSQLiteDatabase']/method[@name='needUpgrade' and count(parameter)=1 and parameter[1][@type='int']]"
		public unsafe bool NeedUpgrade (int newVersion)
		{
			if (id_needUpgrade_I == IntPtr.Zero)
				id_needUpgrade_I = JNIEnv.GetMethodID (class_ref, "needUpgrade", "(I)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (newVersion);
			// newVersion goes over as a jint, and the boolean answer comes straight back from
			// Java.
			return JNIEnv.CallBooleanMethod (Handle, id_needUpgrade_I, __args);
		}

		static Delegate cb_query_Landroidx_sqlite_db_SupportSQLiteQuery_;
		IntPtr id_query_Landroidx_sqlite_db_SupportSQLiteQuery_;
		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.sqlite.db']/interface[@name='SupportSQLiteDatabase']/method[@name='query' and count(parameter)=1 and parameter[1][@type='androidx.sqlite.db.SupportSQLiteQuery']]"
		public unsafe global::Android.Database.ICursor Query (global::AndroidX.Sqlite.Db.ISupportSQLiteQuery query)
		{
			if (id_query_Landroidx_sqlite_db_SupportSQLiteQuery_ == IntPtr.Zero)
				id_query_Landroidx_sqlite_db_SupportSQLiteQuery_ = JNIEnv.GetMethodID (class_ref, "query", "(Landroidx/sqlite/db/SupportSQLiteQuery;)Landroid/database/Cursor;");
			JValue* __args = stackalloc JValue [1];
			// The query object is passed by its handle, or as zero when it is null. It must be a
			// Java.Lang.Object for the cast to succeed.
			__args [0] = new JValue (query == null ? IntPtr.Zero : ((Java.Lang.Object) query).Handle);
			return global::Java.Lang.Object.GetObject<global::Android.Database.ICursor> (JNIEnv.CallObjectMethod (Handle, id_query_Landroidx_sqlite_db_SupportSQLiteQuery_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_query_Landroidx_sqlite_db_SupportSQLiteQuery_Landroid_os_CancellationSignal_;
		IntPtr id_query_Landroidx_sqlite_db_SupportSQLiteQuery_Landroid_os_CancellationSignal_;
		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.sqlite.db']/interface[@name='SupportSQLiteDatabase']/method[@name='query' and count(parameter)=2 and parameter[1][@type='androidx.sqlite.db.SupportSQLiteQuery'] and parameter[2][@type='android.os.CancellationSignal']]"
		public unsafe global::Android.Database.ICursor Query (global::AndroidX.Sqlite.Db.ISupportSQLiteQuery query, global::Android.OS.CancellationSignal cancellationSignal)
		{
			if (id_query_Landroidx_sqlite_db_SupportSQLiteQuery_Landroid_os_CancellationSignal_ == IntPtr.Zero)
				id_query_Landroidx_sqlite_db_SupportSQLiteQuery_Landroid_os_CancellationSignal_ = JNIEnv.GetMethodID (class_ref, "query", "(Landroidx/sqlite/db/SupportSQLiteQuery;Landroid/os/CancellationSignal;)Landroid/database/Cursor;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (query == null ? IntPtr.Zero : ((Java.Lang.Object) query).Handle);
			// The cancellation signal is treated like the query: its handle, or zero for null, so
			// Java receives null when no signal is given.
			__args [1] = new JValue (cancellationSignal == null ? IntPtr.Zero : ((Java.Lang.Object) cancellationSignal).Handle);
			// TransferLocalRef hands the cursor's local reference to the ICursor wrapper, which
			// owns it from then on.
			return global::Java.Lang.Object.GetObject<global::Android.Database.ICursor> (JNIEnv.CallObjectMethod (Handle, id_query_Landroidx_sqlite_db_SupportSQLiteQuery_Landroid_os_CancellationSignal_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_query_Ljava_lang_String_;
		IntPtr id_query_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.sqlite.db']/interface[@name='SupportSQLiteDatabase']/method[@name='query' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		public unsafe global::Android.Database.ICursor Query (string query)
		{
			if (id_query_Ljava_lang_String_ == IntPtr.Zero)
				id_query_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "query", "(Ljava/lang/String;)Landroid/database/Cursor;");
			IntPtr native_query = JNIEnv.NewString (query);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_query);
			// As in CompileStatement, the cursor wrapper takes the returned reference before the
			// query string is freed.
			var __rm = global::Java.Lang.Object.GetObject<global::Android.Database.ICursor> (JNIEnv.CallObjectMethod  (Handle, id_query_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_query);
			return __rm;
		}

		static Delegate cb_query_Ljava_lang_String_arrayLjava_lang_Object_;
		IntPtr id_query_Ljava_lang_String_arrayLjava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.sqlite.db']/interface[@name='SupportSQLiteDatabase']/method[@name='query' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object[]']]"
		public unsafe global::Android.Database.ICursor Query (string query, Java.Lang.Object[] bindArgs)
		{
			if (id_query_Ljava_lang_String_arrayLjava_lang_Object_ == IntPtr.Zero)
				id_query_Ljava_lang_String_arrayLjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "query", "(Ljava/lang/String;[Ljava/lang/Object;)Landroid/database/Cursor;");
			IntPtr native_query = JNIEnv.NewString (query);
			// The bind arguments become a new Java Object array that holds their handles, created
			// before the argument slots are filled.
			IntPtr native_bindArgs = JNIEnv.NewArray (bindArgs);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_query);
			__args [1] = new JValue (native_bindArgs);
			// The cursor is wrapped first; the copy-back of bindArgs below happens only after the
			// Java query has returned.
			var __rm = global::Java.Lang.Object.GetObject<global::Android.Database.ICursor> (JNIEnv.CallObjectMethod  (Handle, id_query_Ljava_lang_String_arrayLjava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_query);
			if (bindArgs != null) {
				JNIEnv.CopyArray (native_bindArgs, bindArgs);
				JNIEnv.DeleteLocalRef (native_bindArgs);
			}
			return __rm;
		}

		static Delegate cb_setForeignKeyConstraintsEnabled_Z;
		IntPtr id_setForeignKeyConstraintsEnabled_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.sqlite.db']/interface[@name='SupportSQLiteDatabase']/method[@name='setForeignKeyConstraintsEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		public unsafe void SetForeignKeyConstraintsEnabled (bool enabled)
		{
			if (id_setForeignKeyConstraintsEnabled_Z == IntPtr.Zero)
				id_setForeignKeyConstraintsEnabled_Z = JNIEnv.GetMethodID (class_ref, "setForeignKeyConstraintsEnabled", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			// A C# bool becomes a jboolean in the single argument slot, matching signature (Z)V.
			__args [0] = new JValue (enabled);
			JNIEnv.CallVoidMethod (Handle, id_setForeignKeyConstraintsEnabled_Z, __args);
		}

		static Delegate cb_setLocale_Ljava_util_Locale_;
		IntPtr id_setLocale_Ljava_util_Locale_;
		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.sqlite.db']/interface[@name='SupportSQLiteDatabase']/method[@name='setLocale' and count(parameter)=1 and parameter[1][@type='java.util.Locale']]"
		public unsafe void SetLocale (global::Java.Util.Locale locale)
		{
			if (id_setLocale_Ljava_util_Locale_ == IntPtr.Zero)
				id_setLocale_Ljava_util_Locale_ = JNIEnv.GetMethodID (class_ref, "setLocale", "(Ljava/util/Locale;)V");
			JValue* __args = stackalloc JValue [1];
			// The locale is passed by handle, and null is sent to Java as null.
			__args [0] = new JValue (locale == null ? IntPtr.Zero : ((Java.Lang.Object) locale).Handle);
			JNIEnv.CallVoidMethod (Handle, id_setLocale_Ljava_util_Locale_, __args);
		}

		static Delegate cb_setMaxSqlCacheSize_I;
		IntPtr id_setMaxSqlCacheSize_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.sqlite.db']/interface[@name='SupportSQLiteDatabase']/method[@name='setMaxSqlCacheSize' and count(parameter)=1 and parameter[1][@type='int']]"
		public unsafe void SetMaxSqlCacheSize (int cacheSize)
		{
			if (id_setMaxSqlCacheSize_I == IntPtr.Zero)
				id_setMaxSqlCacheSize_I = JNIEnv.GetMethodID (class_ref, "setMaxSqlCacheSize", "(I)V");
			JValue* __args = stackalloc JValue [1];
			// cacheSize is sent as a jint with no check on its range.
			__args [0] = new JValue (cacheSize);
			JNIEnv.CallVoidMethod (Handle, id_setMaxSqlCacheSize_I, __args);
		}

		static Delegate cb_setMaximumSize_J;
		IntPtr id_setMaximumSize_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.sqlite.db']/interface[@name='SupportSQLiteDatabase']/method[@name='setMaximumSize' and count(parameter)=1 and parameter[1][@type='long']]"
		public unsafe long SetMaximumSize (long numBytes)
		{
			if (id_setMaximumSize_J == IntPtr.Zero)
				id_setMaximumSize_J = JNIEnv.GetMethodID (class_ref, "setMaximumSize", "(J)J");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (numBytes);
			// Unlike the other setters, this one returns a value: the jlong from setMaximumSize,
			// signature (J)J, goes back to the caller as it is.
			return JNIEnv.CallLongMethod (Handle, id_setMaximumSize_J, __args);
		}

		static Delegate cb_setTransactionSuccessful;
		IntPtr id_setTransactionSuccessful;
		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.sqlite.db']/interface[@name='SupportSQLiteDatabase']/method[@name='setTransactionSuccessful' and count(parameter)=0]"
		public unsafe void SetTransactionSuccessful ()
		{
			if (id_setTransactionSuccessful == IntPtr.Zero)
				id_setTransactionSuccessful = JNIEnv.GetMethodID (class_ref, "setTransactionSuccessful", "()V");
			// Only sets the flag on the Java side; as with the other transaction calls, this
			// wrapper records nothing.
			JNIEnv.CallVoidMethod (Handle, id_setTransactionSuccessful);
		}

		static Delegate cb_update_Ljava_lang_String_ILandroid_content_ContentValues_Ljava_lang_String_arrayLjava_lang_Object_;
		IntPtr id_update_Ljava_lang_String_ILandroid_content_ContentValues_Ljava_lang_String_arrayLjava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.sqlite.db']/interface[@name='SupportSQLiteDatabase']/method[@name='update' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='android.content.ContentValues'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.Object...']]"
		public unsafe int Update (string table, int conflictAlgorithm, global::Android.Content.ContentValues values, string whereClause, Java.Lang.Object[] whereArgs)
		{
			if (id_update_Ljava_lang_String_ILandroid_content_ContentValues_Ljava_lang_String_arrayLjava_lang_Object_ == IntPtr.Zero)
				id_update_Ljava_lang_String_ILandroid_content_ContentValues_Ljava_lang_String_arrayLjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "update", "(Ljava/lang/String;ILandroid/content/ContentValues;Ljava/lang/String;[Ljava/lang/Object;)I");
			IntPtr native_table = JNIEnv.NewString (table);
			IntPtr native_whereClause = JNIEnv.NewString (whereClause);
			// The table, where clause and whereArgs are converted the same way Delete converts
			// them, while values and conflictAlgorithm are passed as in Insert.
			IntPtr native_whereArgs = JNIEnv.NewArray (whereArgs);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (native_table);
			__args [1] = new JValue (conflictAlgorithm);
			__args [2] = new JValue (values == null ? IntPtr.Zero : ((Java.Lang.Object) values).Handle);
			__args [3] = new JValue (native_whereClause);
			__args [4] = new JValue (native_whereArgs);
			// The Java update's int result is held in __ret while the temporary references are
			// released.
			int __ret = JNIEnv.CallIntMethod (Handle, id_update_Ljava_lang_String_ILandroid_content_ContentValues_Ljava_lang_String_arrayLjava_lang_Object_, __args);
			JNIEnv.DeleteLocalRef (native_table);
			JNIEnv.DeleteLocalRef (native_whereClause);
			// whereArgs is copied back, and its array reference freed, only for a non-null array,
			// as in Delete.
			if (whereArgs != null) {
				JNIEnv.CopyArray (native_whereArgs, whereArgs);
				JNIEnv.DeleteLocalRef (native_whereArgs);
			}
			return __ret;
		}

		static Delegate cb_yieldIfContendedSafely;
		IntPtr id_yieldIfContendedSafely;
		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.sqlite.db']/interface[@name='SupportSQLiteDatabase']/method[@name='yieldIfContendedSafely' and count(parameter)=0]"
		public unsafe bool YieldIfContendedSafely ()
		{
			if (id_yieldIfContendedSafely == IntPtr.Zero)
				id_yieldIfContendedSafely = JNIEnv.GetMethodID (class_ref, "yieldIfContendedSafely", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_yieldIfContendedSafely);
		}

		static Delegate cb_yieldIfContendedSafely_J;
		IntPtr id_yieldIfContendedSafely_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.sqlite.db']/interface[@name='SupportSQLiteDatabase']/method[@name='yieldIfContendedSafely' and count(parameter)=1 and parameter[1][@type='long']]"
		public unsafe bool YieldIfContendedSafely (long sleepAfterYieldDelayMillis)
		{
			if (id_yieldIfContendedSafely_J == IntPtr.Zero)
				id_yieldIfContendedSafely_J = JNIEnv.GetMethodID (class_ref, "yieldIfContendedSafely", "(J)Z");
			JValue* __args = stackalloc JValue [1];
			// The delay in milliseconds is sent as a jlong. This overload uses signature (J)Z,
			// which differs from the no-argument one, so it has its own method ID.
			__args [0] = new JValue (sleepAfterYieldDelayMillis);
			return JNIEnv.CallBooleanMethod (Handle, id_yieldIfContendedSafely_J, __args);
		}
		static Delegate cb_close;
		IntPtr id_close;
		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.sqlite.db']/interface[@name='SupportSQLiteDatabase']/method[@name='close' and count(parameter)=0]"
		public unsafe void Close ()
		{
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			// Close is looked up by name on the concrete class like every other member. Only the
			// Java method is called; this wrapper is not disposed and keeps its handle.
			JNIEnv.CallVoidMethod (Handle, id_close);
		}

		/// <summary>
		/// Builds the delegate over n_GetAttachedDbs the first time it is asked for and caches it
		/// in the static cb_ field, so later requests get the same delegate. Every Get…Handler
		/// below has this shape for its own n_ method.
		/// </summary>
		static Delegate GetGetAttachedDbsHandler ()
		{
			if (cb_getAttachedDbs == null)
				cb_getAttachedDbs = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAttachedDbs);
			return cb_getAttachedDbs;
		}

		/// <summary>
		/// Receives the JNI environment and the Java this. GetObject with DoNotTransfer finds the
		/// .NET object for native__this without taking over Java's reference. The list it returns
		/// is turned into a new local JNI handle for Java to own.
		/// </summary>
		static IntPtr n_GetAttachedDbs (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JavaList<global::Android.Util.Pair>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::AndroidX.Sqlite.Db.ISupportSQLiteDatabase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).AttachedDbs);
		}

		static Delegate GetIsDatabaseIntegrityOkHandler ()
		{
			if (cb_isDatabaseIntegrityOk == null)
				cb_isDatabaseIntegrityOk = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsDatabaseIntegrityOk);
			return cb_isDatabaseIntegrityOk;
		}

		static bool n_IsDatabaseIntegrityOk (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::AndroidX.Sqlite.Db.ISupportSQLiteDatabase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsDatabaseIntegrityOk;
		}

		static Delegate GetIsDbLockedByCurrentThreadHandler ()
		{
			if (cb_isDbLockedByCurrentThread == null)
				cb_isDbLockedByCurrentThread = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsDbLockedByCurrentThread);
			return cb_isDbLockedByCurrentThread;
		}

		static bool n_IsDbLockedByCurrentThread (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::AndroidX.Sqlite.Db.ISupportSQLiteDatabase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsDbLockedByCurrentThread;
		}

		static Delegate GetIsOpenHandler ()
		{
			if (cb_isOpen == null)
				cb_isOpen = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsOpen);
			return cb_isOpen;
		}

		static bool n_IsOpen (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::AndroidX.Sqlite.Db.ISupportSQLiteDatabase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsOpen;
		}

		static Delegate GetIsReadOnlyHandler ()
		{
			if (cb_isReadOnly == null)
				cb_isReadOnly = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsReadOnly);
			return cb_isReadOnly;
		}

		static bool n_IsReadOnly (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::AndroidX.Sqlite.Db.ISupportSQLiteDatabase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsReadOnly;
		}

		static Delegate GetIsWriteAheadLoggingEnabledHandler ()
		{
			if (cb_isWriteAheadLoggingEnabled == null)
				cb_isWriteAheadLoggingEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsWriteAheadLoggingEnabled);
			return cb_isWriteAheadLoggingEnabled;
		}

		static bool n_IsWriteAheadLoggingEnabled (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::AndroidX.Sqlite.Db.ISupportSQLiteDatabase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsWriteAheadLoggingEnabled;
		}

		static Delegate GetGetMaximumSizeHandler ()
		{
			if (cb_getMaximumSize == null)
				cb_getMaximumSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetMaximumSize);
			return cb_getMaximumSize;
		}

		static long n_GetMaximumSize (IntPtr jnienv, IntPtr native__this)
		{
			// A long result needs no conversion and goes back to Java as a jlong.
			return global::Java.Lang.Object.GetObject<global::AndroidX.Sqlite.Db.ISupportSQLiteDatabase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).MaximumSize;
		}

		static Delegate GetGetPageSizeHandler ()
		{
			if (cb_getPageSize == null)
				cb_getPageSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetPageSize);
			return cb_getPageSize;
		}

		static long n_GetPageSize (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::AndroidX.Sqlite.Db.ISupportSQLiteDatabase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).PageSize;
		}

		static Delegate GetSetPageSize_JHandler ()
		{
			if (cb_setPageSize_J == null)
				cb_setPageSize_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetPageSize_J);
			return cb_setPageSize_J;
		}

		static void n_SetPageSize_J (IntPtr jnienv, IntPtr native__this, long value)
		{
			// The value from Java arrives already as a long and is assigned to PageSize on the
			// .NET implementation.
			global::Java.Lang.Object.GetObject<global::AndroidX.Sqlite.Db.ISupportSQLiteDatabase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).PageSize = value;
		}

		static Delegate GetGetPathHandler ()
		{
			if (cb_getPath == null)
				cb_getPath = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPath);
			return cb_getPath;
		}

		static IntPtr n_GetPath (IntPtr jnienv, IntPtr native__this)
		{
			// The .NET string is copied into a new Java string, and its local reference is
			// returned for Java to own.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::AndroidX.Sqlite.Db.ISupportSQLiteDatabase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Path);
		}

		static Delegate GetGetVersionHandler ()
		{
			if (cb_getVersion == null)
				cb_getVersion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetVersion);
			return cb_getVersion;
		}

		static int n_GetVersion (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::AndroidX.Sqlite.Db.ISupportSQLiteDatabase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Version;
		}

		static Delegate GetSetVersion_IHandler ()
		{
			if (cb_setVersion_I == null)
				cb_setVersion_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetVersion_I);
			return cb_setVersion_I;
		}

		static void n_SetVersion_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			// The int from Java is assigned to Version on the .NET implementation.
			global::Java.Lang.Object.GetObject<global::AndroidX.Sqlite.Db.ISupportSQLiteDatabase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Version = value;
		}

		static Delegate GetBeginTransactionHandler ()
		{
			if (cb_beginTransaction == null)
				cb_beginTransaction = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_BeginTransaction);
			return cb_beginTransaction;
		}

		static void n_BeginTransaction (IntPtr jnienv, IntPtr native__this)
		{
			// Forwards the call with no arguments; any transaction state lives in the .NET
			// implementation.
			global::Java.Lang.Object.GetObject<global::AndroidX.Sqlite.Db.ISupportSQLiteDatabase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).BeginTransaction ();
		}

		static Delegate GetBeginTransactionNonExclusiveHandler ()
		{
			if (cb_beginTransactionNonExclusive == null)
				cb_beginTransactionNonExclusive = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_BeginTransactionNonExclusive);
			return cb_beginTransactionNonExclusive;
		}

		static void n_BeginTransactionNonExclusive (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<global::AndroidX.Sqlite.Db.ISupportSQLiteDatabase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).BeginTransactionNonExclusive ();
		}

		static Delegate GetBeginTransactionWithListener_Landroid_database_sqlite_SQLiteTransactionListener_Handler ()
		{
			if (cb_beginTransactionWithListener_Landroid_database_sqlite_SQLiteTransactionListener_ == null)
				cb_beginTransactionWithListener_Landroid_database_sqlite_SQLiteTransactionListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_BeginTransactionWithListener_Landroid_database_sqlite_SQLiteTransactionListener_);
			return cb_beginTransactionWithListener_Landroid_database_sqlite_SQLiteTransactionListener_;
		}

		static void n_BeginTransactionWithListener_Landroid_database_sqlite_SQLiteTransactionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transactionListener)
		{
			// Both this and the listener are resolved with DoNotTransfer, so the Java references
			// stay with the Java caller.
			global::AndroidX.Sqlite.Db.ISupportSQLiteDatabase __this = global::Java.Lang.Object.GetObject<global::AndroidX.Sqlite.Db.ISupportSQLiteDatabase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Database.Sqlite.ISQLiteTransactionListener transactionListener = global::Java.Lang.Object.GetObject<global::Android.Database.Sqlite.ISQLiteTransactionListener> (native_transactionListener, JniHandleOwnership.DoNotTransfer);
			__this.BeginTransactionWithListener (transactionListener);
		}

		static Delegate GetBeginTransactionWithListenerNonExclusive_Landroid_database_sqlite_SQLiteTransactionListener_Handler ()
		{
			if (cb_beginTransactionWithListenerNonExclusive_Landroid_database_sqlite_SQLiteTransactionListener_ == null)
				cb_beginTransactionWithListenerNonExclusive_Landroid_database_sqlite_SQLiteTransactionListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_BeginTransactionWithListenerNonExclusive_Landroid_database_sqlite_SQLiteTransactionListener_);
			return cb_beginTransactionWithListenerNonExclusive_Landroid_database_sqlite_SQLiteTransactionListener_;
		}

		static void n_BeginTransactionWithListenerNonExclusive_Landroid_database_sqlite_SQLiteTransactionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transactionListener)
		{
			// Converts its arguments the same way as the exclusive variant, then forwards them to
			// BeginTransactionWithListenerNonExclusive.
			global::AndroidX.Sqlite.Db.ISupportSQLiteDatabase __this = global::Java.Lang.Object.GetObject<global::AndroidX.Sqlite.Db.ISupportSQLiteDatabase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Database.Sqlite.ISQLiteTransactionListener transactionListener = global::Java.Lang.Object.GetObject<global::Android.Database.Sqlite.ISQLiteTransactionListener> (native_transactionListener, JniHandleOwnership.DoNotTransfer);
			__this.BeginTransactionWithListenerNonExclusive (transactionListener);
		}

		static Delegate GetCompileStatement_Ljava_lang_String_Handler ()
		{
			if (cb_compileStatement_Ljava_lang_String_ == null)
				cb_compileStatement_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CompileStatement_Ljava_lang_String_);
			return cb_compileStatement_Ljava_lang_String_;
		}

		static IntPtr n_CompileStatement_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sql)
		{
			global::AndroidX.Sqlite.Db.ISupportSQLiteDatabase __this = global::Java.Lang.Object.GetObject<global::AndroidX.Sqlite.Db.ISupportSQLiteDatabase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The SQL string is read without taking over the Java reference. The statement from
			// the .NET implementation is returned as a new local handle.
			string sql = JNIEnv.GetString (native_sql, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CompileStatement (sql));
		}

		static Delegate GetDelete_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_Object_Handler ()
		{
			if (cb_delete_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_Object_ == null)
				cb_delete_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_I) n_Delete_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_Object_);
			return cb_delete_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_Object_;
		}

		static int n_Delete_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_table, IntPtr native_whereClause, IntPtr native_whereArgs)
		{
			global::AndroidX.Sqlite.Db.ISupportSQLiteDatabase __this = global::Java.Lang.Object.GetObject<global::AndroidX.Sqlite.Db.ISupportSQLiteDatabase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string table = JNIEnv.GetString (native_table, JniHandleOwnership.DoNotTransfer);
			string whereClause = JNIEnv.GetString (native_whereClause, JniHandleOwnership.DoNotTransfer);
			// GetArray builds a managed Object array from the Java array without taking over its
			// reference.
			global::Java.Lang.Object[] whereArgs = (global::Java.Lang.Object[]) JNIEnv.GetArray (native_whereArgs, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
			int __ret = __this.Delete (table, whereClause, whereArgs);
			// After the .NET Delete returns, the managed elements are written back into the Java
			// array, so changes made on the .NET side reach the Java caller; this runs in the
			// opposite direction to the copy in the outgoing Delete.
			if (whereArgs != null)
				JNIEnv.CopyArray (whereArgs, native_whereArgs);
			return __ret;
		}

		static Delegate GetDisableWriteAheadLoggingHandler ()
		{
			if (cb_disableWriteAheadLogging == null)
				cb_disableWriteAheadLogging = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DisableWriteAheadLogging);
			return cb_disableWriteAheadLogging;
		}

		static void n_DisableWriteAheadLogging (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<global::AndroidX.Sqlite.Db.ISupportSQLiteDatabase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).DisableWriteAheadLogging ();
		}

		static Delegate GetEnableWriteAheadLoggingHandler ()
		{
			if (cb_enableWriteAheadLogging == null)
				cb_enableWriteAheadLogging = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_EnableWriteAheadLogging);
			return cb_enableWriteAheadLogging;
		}

		static bool n_EnableWriteAheadLogging (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::AndroidX.Sqlite.Db.ISupportSQLiteDatabase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).EnableWriteAheadLogging ();
		}

		static Delegate GetEndTransactionHandler ()
		{
			if (cb_endTransaction == null)
				cb_endTransaction = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_EndTransaction);
			return cb_endTransaction;
		}

		static void n_EndTransaction (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<global::AndroidX.Sqlite.Db.ISupportSQLiteDatabase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).EndTransaction ();
		}

		static Delegate GetExecSQL_Ljava_lang_String_Handler ()
		{
			if (cb_execSQL_Ljava_lang_String_ == null)
				cb_execSQL_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ExecSQL_Ljava_lang_String_);
			return cb_execSQL_Ljava_lang_String_;
		}

		static void n_ExecSQL_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sql)
		{
			global::AndroidX.Sqlite.Db.ISupportSQLiteDatabase __this = global::Java.Lang.Object.GetObject<global::AndroidX.Sqlite.Db.ISupportSQLiteDatabase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string sql = JNIEnv.GetString (native_sql, JniHandleOwnership.DoNotTransfer);
			__this.ExecSQL (sql);
		}

		static Delegate GetExecSQL_Ljava_lang_String_arrayLjava_lang_Object_Handler ()
		{
			if (cb_execSQL_Ljava_lang_String_arrayLjava_lang_Object_ == null)
				cb_execSQL_Ljava_lang_String_arrayLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_ExecSQL_Ljava_lang_String_arrayLjava_lang_Object_);
			return cb_execSQL_Ljava_lang_String_arrayLjava_lang_Object_;
		}

		static void n_ExecSQL_Ljava_lang_String_arrayLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sql, IntPtr native_bindArgs)
		{
			global::AndroidX.Sqlite.Db.ISupportSQLiteDatabase __this = global::Java.Lang.Object.GetObject<global::AndroidX.Sqlite.Db.ISupportSQLiteDatabase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string sql = JNIEnv.GetString (native_sql, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object[] bindArgs = (global::Java.Lang.Object[]) JNIEnv.GetArray (native_bindArgs, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
			__this.ExecSQL (sql, bindArgs);
			// The same copy-back as in n_Delete, applied to the bind arguments after ExecSQL
			// returns.
			if (bindArgs != null)
				JNIEnv.CopyArray (bindArgs, native_bindArgs);
		}

		static Delegate GetInTransactionHandler ()
		{
			if (cb_inTransaction == null)
				cb_inTransaction = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_InTransaction);
			return cb_inTransaction;
		}

		static bool n_InTransaction (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::AndroidX.Sqlite.Db.ISupportSQLiteDatabase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).InTransaction ();
		}

		static Delegate GetInsert_Ljava_lang_String_ILandroid_content_ContentValues_Handler ()
		{
			if (cb_insert_Ljava_lang_String_ILandroid_content_ContentValues_ == null)
				cb_insert_Ljava_lang_String_ILandroid_content_ContentValues_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIL_J) n_Insert_Ljava_lang_String_ILandroid_content_ContentValues_);
			return cb_insert_Ljava_lang_String_ILandroid_content_ContentValues_;
		}

		static long n_Insert_Ljava_lang_String_ILandroid_content_ContentValues_ (IntPtr jnienv, IntPtr native__this, IntPtr native_table, int conflictAlgorithm, IntPtr native_values)
		{
			global::AndroidX.Sqlite.Db.ISupportSQLiteDatabase __this = global::Java.Lang.Object.GetObject<global::AndroidX.Sqlite.Db.ISupportSQLiteDatabase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string table = JNIEnv.GetString (native_table, JniHandleOwnership.DoNotTransfer);
			// ContentValues is resolved to its .NET peer by handle; the table string and the
			// conflict value are passed on unchanged.
			global::Android.Content.ContentValues values = global::Java.Lang.Object.GetObject<global::Android.Content.ContentValues> (native_values, JniHandleOwnership.DoNotTransfer);
			return __this.Insert (table, conflictAlgorithm, values);
		}

		static Delegate GetNeedUpgrade_IHandler ()
		{
			if (cb_needUpgrade_I == null)
				cb_needUpgrade_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_NeedUpgrade_I);
			return cb_needUpgrade_I;
		}

		static bool n_NeedUpgrade_I (IntPtr jnienv, IntPtr native__this, int newVersion)
		{
			return global::Java.Lang.Object.GetObject<global::AndroidX.Sqlite.Db.ISupportSQLiteDatabase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).NeedUpgrade (newVersion);
		}

		static Delegate GetQuery_Landroidx_sqlite_db_SupportSQLiteQuery_Handler ()
		{
			if (cb_query_Landroidx_sqlite_db_SupportSQLiteQuery_ == null)
				cb_query_Landroidx_sqlite_db_SupportSQLiteQuery_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Query_Landroidx_sqlite_db_SupportSQLiteQuery_);
			return cb_query_Landroidx_sqlite_db_SupportSQLiteQuery_;
		}

		static IntPtr n_Query_Landroidx_sqlite_db_SupportSQLiteQuery_ (IntPtr jnienv, IntPtr native__this, IntPtr native_query)
		{
			global::AndroidX.Sqlite.Db.ISupportSQLiteDatabase __this = global::Java.Lang.Object.GetObject<global::AndroidX.Sqlite.Db.ISupportSQLiteDatabase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AndroidX.Sqlite.Db.ISupportSQLiteQuery query = global::Java.Lang.Object.GetObject<global::AndroidX.Sqlite.Db.ISupportSQLiteQuery> (native_query, JniHandleOwnership.DoNotTransfer);
			// The returned cursor becomes a new local reference that Java owns.
			return JNIEnv.ToLocalJniHandle (__this.Query (query));
		}

		static Delegate GetQuery_Landroidx_sqlite_db_SupportSQLiteQuery_Landroid_os_CancellationSignal_Handler ()
		{
			if (cb_query_Landroidx_sqlite_db_SupportSQLiteQuery_Landroid_os_CancellationSignal_ == null)
				cb_query_Landroidx_sqlite_db_SupportSQLiteQuery_Landroid_os_CancellationSignal_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Query_Landroidx_sqlite_db_SupportSQLiteQuery_Landroid_os_CancellationSignal_);
			return cb_query_Landroidx_sqlite_db_SupportSQLiteQuery_Landroid_os_CancellationSignal_;
		}

		static IntPtr n_Query_Landroidx_sqlite_db_SupportSQLiteQuery_Landroid_os_CancellationSignal_ (IntPtr jnienv, IntPtr native__this, IntPtr native_query, IntPtr native_cancellationSignal)
		{
			global::AndroidX.Sqlite.Db.ISupportSQLiteDatabase __this = global::Java.Lang.Object.GetObject<global::AndroidX.Sqlite.Db.ISupportSQLiteDatabase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AndroidX.Sqlite.Db.ISupportSQLiteQuery query = global::Java.Lang.Object.GetObject<global::AndroidX.Sqlite.Db.ISupportSQLiteQuery> (native_query, JniHandleOwnership.DoNotTransfer);
			// The cancellation signal is resolved like the query, both with DoNotTransfer.
			global::Android.OS.CancellationSignal cancellationSignal = global::Java.Lang.Object.GetObject<global::Android.OS.CancellationSignal> (native_cancellationSignal, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Query (query, cancellationSignal));
		}

		static Delegate GetQuery_Ljava_lang_String_Handler ()
		{
			if (cb_query_Ljava_lang_String_ == null)
				cb_query_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Query_Ljava_lang_String_);
			return cb_query_Ljava_lang_String_;
		}

		static IntPtr n_Query_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_query)
		{
			global::AndroidX.Sqlite.Db.ISupportSQLiteDatabase __this = global::Java.Lang.Object.GetObject<global::AndroidX.Sqlite.Db.ISupportSQLiteDatabase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string query = JNIEnv.GetString (native_query, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Query (query));
		}

		static Delegate GetQuery_Ljava_lang_String_arrayLjava_lang_Object_Handler ()
		{
			if (cb_query_Ljava_lang_String_arrayLjava_lang_Object_ == null)
				cb_query_Ljava_lang_String_arrayLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Query_Ljava_lang_String_arrayLjava_lang_Object_);
			return cb_query_Ljava_lang_String_arrayLjava_lang_Object_;
		}

		static IntPtr n_Query_Ljava_lang_String_arrayLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_query, IntPtr native_bindArgs)
		{
			global::AndroidX.Sqlite.Db.ISupportSQLiteDatabase __this = global::Java.Lang.Object.GetObject<global::AndroidX.Sqlite.Db.ISupportSQLiteDatabase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string query = JNIEnv.GetString (native_query, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object[] bindArgs = (global::Java.Lang.Object[]) JNIEnv.GetArray (native_bindArgs, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
			// The cursor handle is made before bindArgs is copied back, so the copy reflects any
			// change made during the query.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Query (query, bindArgs));
			if (bindArgs != null)
				JNIEnv.CopyArray (bindArgs, native_bindArgs);
			return __ret;
		}

		static Delegate GetSetForeignKeyConstraintsEnabled_ZHandler ()
		{
			if (cb_setForeignKeyConstraintsEnabled_Z == null)
				cb_setForeignKeyConstraintsEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetForeignKeyConstraintsEnabled_Z);
			return cb_setForeignKeyConstraintsEnabled_Z;
		}

		static void n_SetForeignKeyConstraintsEnabled_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			// The boolean arrives already as a C# bool through the delegate's parameter type and
			// is passed on unchanged.
			global::Java.Lang.Object.GetObject<global::AndroidX.Sqlite.Db.ISupportSQLiteDatabase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetForeignKeyConstraintsEnabled (enabled);
		}

		static Delegate GetSetLocale_Ljava_util_Locale_Handler ()
		{
			if (cb_setLocale_Ljava_util_Locale_ == null)
				cb_setLocale_Ljava_util_Locale_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetLocale_Ljava_util_Locale_);
			return cb_setLocale_Ljava_util_Locale_;
		}

		static void n_SetLocale_Ljava_util_Locale_ (IntPtr jnienv, IntPtr native__this, IntPtr native_locale)
		{
			global::AndroidX.Sqlite.Db.ISupportSQLiteDatabase __this = global::Java.Lang.Object.GetObject<global::AndroidX.Sqlite.Db.ISupportSQLiteDatabase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The locale handle is resolved to a Java.Util.Locale peer without taking over its
			// reference.
			global::Java.Util.Locale locale = global::Java.Lang.Object.GetObject<global::Java.Util.Locale> (native_locale, JniHandleOwnership.DoNotTransfer);
			__this.SetLocale (locale);
		}

		static Delegate GetSetMaxSqlCacheSize_IHandler ()
		{
			if (cb_setMaxSqlCacheSize_I == null)
				cb_setMaxSqlCacheSize_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetMaxSqlCacheSize_I);
			return cb_setMaxSqlCacheSize_I;
		}

		static void n_SetMaxSqlCacheSize_I (IntPtr jnienv, IntPtr native__this, int cacheSize)
		{
			global::Java.Lang.Object.GetObject<global::AndroidX.Sqlite.Db.ISupportSQLiteDatabase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetMaxSqlCacheSize (cacheSize);
		}

		static Delegate GetSetMaximumSize_JHandler ()
		{
			if (cb_setMaximumSize_J == null)
				cb_setMaximumSize_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_J) n_SetMaximumSize_J);
			return cb_setMaximumSize_J;
		}

		static long n_SetMaximumSize_J (IntPtr jnienv, IntPtr native__this, long numBytes)
		{
			// Returns the .NET implementation's long to Java unchanged.
			return global::Java.Lang.Object.GetObject<global::AndroidX.Sqlite.Db.ISupportSQLiteDatabase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetMaximumSize (numBytes);
		}

		static Delegate GetSetTransactionSuccessfulHandler ()
		{
			if (cb_setTransactionSuccessful == null)
				cb_setTransactionSuccessful = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SetTransactionSuccessful);
			return cb_setTransactionSuccessful;
		}

		static void n_SetTransactionSuccessful (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<global::AndroidX.Sqlite.Db.ISupportSQLiteDatabase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetTransactionSuccessful ();
		}

		static Delegate GetUpdate_Ljava_lang_String_ILandroid_content_ContentValues_Ljava_lang_String_arrayLjava_lang_Object_Handler ()
		{
			if (cb_update_Ljava_lang_String_ILandroid_content_ContentValues_Ljava_lang_String_arrayLjava_lang_Object_ == null)
				cb_update_Ljava_lang_String_ILandroid_content_ContentValues_Ljava_lang_String_arrayLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLILLL_I) n_Update_Ljava_lang_String_ILandroid_content_ContentValues_Ljava_lang_String_arrayLjava_lang_Object_);
			return cb_update_Ljava_lang_String_ILandroid_content_ContentValues_Ljava_lang_String_arrayLjava_lang_Object_;
		}

		static int n_Update_Ljava_lang_String_ILandroid_content_ContentValues_Ljava_lang_String_arrayLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_table, int conflictAlgorithm, IntPtr native_values, IntPtr native_whereClause, IntPtr native_whereArgs)
		{
			global::AndroidX.Sqlite.Db.ISupportSQLiteDatabase __this = global::Java.Lang.Object.GetObject<global::AndroidX.Sqlite.Db.ISupportSQLiteDatabase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string table = JNIEnv.GetString (native_table, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.ContentValues values = global::Java.Lang.Object.GetObject<global::Android.Content.ContentValues> (native_values, JniHandleOwnership.DoNotTransfer);
			string whereClause = JNIEnv.GetString (native_whereClause, JniHandleOwnership.DoNotTransfer);
			// whereArgs takes the same path as in n_Delete: converted to a managed array, passed
			// to Update, then copied back.
			global::Java.Lang.Object[] whereArgs = (global::Java.Lang.Object[]) JNIEnv.GetArray (native_whereArgs, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
			int __ret = __this.Update (table, conflictAlgorithm, values, whereClause, whereArgs);
			// The copy-back is skipped when Java passed no array, so only a real array is written
			// to.
			if (whereArgs != null)
				JNIEnv.CopyArray (whereArgs, native_whereArgs);
			return __ret;
		}

		static Delegate GetYieldIfContendedSafelyHandler ()
		{
			if (cb_yieldIfContendedSafely == null)
				cb_yieldIfContendedSafely = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_YieldIfContendedSafely);
			return cb_yieldIfContendedSafely;
		}

		static bool n_YieldIfContendedSafely (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::AndroidX.Sqlite.Db.ISupportSQLiteDatabase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).YieldIfContendedSafely ();
		}

		/// <summary>
		/// Each yield overload has its own handler and cached delegate, because their JNI
		/// signatures differ.
		/// </summary>
		static Delegate GetYieldIfContendedSafely_JHandler ()
		{
			if (cb_yieldIfContendedSafely_J == null)
				cb_yieldIfContendedSafely_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_Z) n_YieldIfContendedSafely_J);
			return cb_yieldIfContendedSafely_J;
		}

		static bool n_YieldIfContendedSafely_J (IntPtr jnienv, IntPtr native__this, long sleepAfterYieldDelayMillis)
		{
			return global::Java.Lang.Object.GetObject<global::AndroidX.Sqlite.Db.ISupportSQLiteDatabase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).YieldIfContendedSafely (sleepAfterYieldDelayMillis);
		}

		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Close);
			return cb_close;
		}

		/// <summary>
		/// Close is called through a cast to Java.IO.ICloseable; if the resolved object does not
		/// implement it, the cast throws InvalidCastException.
		/// </summary>
		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			((global::Java.IO.ICloseable) global::Java.Lang.Object.GetObject<global::AndroidX.Sqlite.Db.ISupportSQLiteDatabase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)).Close ();
		}

		/// <summary>
		/// Static descriptor naming the Java interface and this invoker type. It backs
		/// JniPeerMembers, ThresholdType and java_class_ref. As a static initializer it is set
		/// before any constructor runs, which Validate relies on.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("androidx/sqlite/db/SupportSQLiteDatabase", typeof (ISupportSQLiteDatabaseInvoker));
	}
}
