/*
 * Wraps a Java object that implements androidx/sqlite/db/SupportSQLiteOpenHelper so managed code can
 * call it, and supplies the static callbacks through which Java calls a managed implementation of the
 * same interface. It follows ISupportSQLiteStatementInvoker: the handle is checked against the
 * interface class, method IDs are looked up once on the object's own class, and the databases that
 * come back are wrapped through Java.Lang.Object.GetObject.
 */
using System;
using Android.Runtime;

namespace AndroidX.Sqlite.Db {

	// Metadata.xml XPath interface reference: path="/api/package[@name='androidx.sqlite.db']/interface[@name='SupportSQLiteOpenHelper']"
	[Register ("androidx/sqlite/db/SupportSQLiteOpenHelper", DoNotGenerateAcw=true)]
	internal class ISupportSQLiteOpenHelperInvoker : global::Java.Lang.Object, global::AndroidX.Sqlite.Db.ISupportSQLiteOpenHelper {

		/// <summary>
		/// Names the Java interface. Through java_class_ref, Validate checks each handle against
		/// this interface's class, and JniPeerMembers hands this same set to the runtime.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("androidx/sqlite/db/SupportSQLiteOpenHelper", typeof (ISupportSQLiteOpenHelperInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the class of the wrapped object, not the interface. The constructor fills it
		/// before any member runs, and every method ID below is looked up on it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static new global::AndroidX.Sqlite.Db.ISupportSQLiteOpenHelper GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::AndroidX.Sqlite.Db.ISupportSQLiteOpenHelper> (handle, transfer);
		}

		/// <summary>
		/// Called from the constructor's base call. A handle whose object does not implement
		/// SupportSQLiteOpenHelper therefore throws InvalidCastException, naming the object's
		/// class, before the wrapper exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "androidx.sqlite.db.SupportSQLiteOpenHelper"));
			return handle;
		}

		IntPtr class_ref;

		/// <summary>
		/// Keeps a global reference to the object's class for the wrapper's lifetime and frees the
		/// local one straight away. The lookups in each member depend on class_ref being set here.
		/// </summary>
		public ISupportSQLiteOpenHelperInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		private static Delegate cb_getDatabaseName;
#pragma warning disable 0169
		/// <summary>
		/// Each handler builder creates its delegate on the first request and caches it in its
		/// static field; the other builders below work the same way.
		/// </summary>
		static Delegate GetGetDatabaseNameHandler ()
		{
			if (cb_getDatabaseName == null)
				cb_getDatabaseName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDatabaseName);
			return cb_getDatabaseName;
		}

		/// <summary>
		/// Java calls this on a managed helper. The object is wrapped without taking ownership, and
		/// its name goes back to Java as a new Java string.
		/// </summary>
		static IntPtr n_GetDatabaseName (IntPtr jnienv, IntPtr native__this)
		{
			global::AndroidX.Sqlite.Db.ISupportSQLiteOpenHelper __this = global::Java.Lang.Object.GetObject<global::AndroidX.Sqlite.Db.ISupportSQLiteOpenHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.DatabaseName);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the first read of DatabaseName, which looks the ID up on class_ref and caches
		/// it for this instance. The other id_ fields follow the same rule.
		/// </summary>
		IntPtr id_getDatabaseName;
		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.sqlite.db']/interface[@name='SupportSQLiteOpenHelper']/method[@name='getDatabaseName' and count(parameter)=0]"
		public unsafe string DatabaseName {
			get {
				if (id_getDatabaseName == IntPtr.Zero)
					id_getDatabaseName = JNIEnv.GetMethodID (class_ref, "getDatabaseName", "()Ljava/lang/String;");
				// TransferLocalRef lets GetString free the Java string's local reference once it
				// has the text, so no reference is left behind per read.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getDatabaseName), JniHandleOwnership.TransferLocalRef);
			}
		}

		private static Delegate cb_getReadableDatabase;
#pragma warning disable 0169
		static Delegate GetGetReadableDatabaseHandler ()
		{
			if (cb_getReadableDatabase == null)
				cb_getReadableDatabase = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetReadableDatabase);
			return cb_getReadableDatabase;
		}

		static IntPtr n_GetReadableDatabase (IntPtr jnienv, IntPtr native__this)
		{
			global::AndroidX.Sqlite.Db.ISupportSQLiteOpenHelper __this = global::Java.Lang.Object.GetObject<global::AndroidX.Sqlite.Db.ISupportSQLiteOpenHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the database of the managed helper to Java as a local handle.
			return JNIEnv.ToLocalJniHandle (__this.ReadableDatabase);
		}
#pragma warning restore 0169

		IntPtr id_getReadableDatabase;
		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.sqlite.db']/interface[@name='SupportSQLiteOpenHelper']/method[@name='getReadableDatabase' and count(parameter)=0]"
		public unsafe global::AndroidX.Sqlite.Db.ISupportSQLiteDatabase ReadableDatabase {
			get {
				if (id_getReadableDatabase == IntPtr.Zero)
					id_getReadableDatabase = JNIEnv.GetMethodID (class_ref, "getReadableDatabase", "()Landroidx/sqlite/db/SupportSQLiteDatabase;");
				// The database comes back as a local reference that the wrapper takes over. Each
				// read calls into Java again, so whether two reads give the same database depends
				// on the Java side.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Sqlite.Db.ISupportSQLiteDatabase> (JNIEnv.CallObjectMethod (Handle, id_getReadableDatabase), JniHandleOwnership.TransferLocalRef);
			}
		}

		private static Delegate cb_getWritableDatabase;
#pragma warning disable 0169
		static Delegate GetGetWritableDatabaseHandler ()
		{
			if (cb_getWritableDatabase == null)
				cb_getWritableDatabase = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetWritableDatabase);
			return cb_getWritableDatabase;
		}

		static IntPtr n_GetWritableDatabase (IntPtr jnienv, IntPtr native__this)
		{
			global::AndroidX.Sqlite.Db.ISupportSQLiteOpenHelper __this = global::Java.Lang.Object.GetObject<global::AndroidX.Sqlite.Db.ISupportSQLiteOpenHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WritableDatabase);
		}
#pragma warning restore 0169

		IntPtr id_getWritableDatabase;
		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.sqlite.db']/interface[@name='SupportSQLiteOpenHelper']/method[@name='getWritableDatabase' and count(parameter)=0]"
		public unsafe global::AndroidX.Sqlite.Db.ISupportSQLiteDatabase WritableDatabase {
			get {
				if (id_getWritableDatabase == IntPtr.Zero)
					id_getWritableDatabase = JNIEnv.GetMethodID (class_ref, "getWritableDatabase", "()Landroidx/sqlite/db/SupportSQLiteDatabase;");
				// Follows the same path as ReadableDatabase with its own cached ID. The two
				// getters are separate Java calls even where the implementation returns one
				// database for both.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Sqlite.Db.ISupportSQLiteDatabase> (JNIEnv.CallObjectMethod (Handle, id_getWritableDatabase), JniHandleOwnership.TransferLocalRef);
			}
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
			global::AndroidX.Sqlite.Db.ISupportSQLiteOpenHelper __this = global::Java.Lang.Object.GetObject<global::AndroidX.Sqlite.Db.ISupportSQLiteOpenHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards Java's close on a managed helper to its Close.
			__this.Close ();
		}
#pragma warning restore 0169

		IntPtr id_close;
		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.sqlite.db']/interface[@name='SupportSQLiteOpenHelper']/method[@name='close' and count(parameter)=0]"
		public unsafe void Close ()
		{
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			// Close takes no arguments, so no JValue array is built.
			JNIEnv.CallVoidMethod (Handle, id_close);
		}

		private static Delegate cb_setWriteAheadLoggingEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetWriteAheadLoggingEnabled_ZHandler ()
		{
			if (cb_setWriteAheadLoggingEnabled_Z == null)
				cb_setWriteAheadLoggingEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetWriteAheadLoggingEnabled_Z);
			return cb_setWriteAheadLoggingEnabled_Z;
		}

		static void n_SetWriteAheadLoggingEnabled_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			global::AndroidX.Sqlite.Db.ISupportSQLiteOpenHelper __this = global::Java.Lang.Object.GetObject<global::AndroidX.Sqlite.Db.ISupportSQLiteOpenHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java's boolean arrives here already as a bool and is passed on unchanged.
			__this.SetWriteAheadLoggingEnabled (enabled);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached per instance like the others. The signature (Z)V means one boolean in and nothing
		/// back.
		/// </summary>
		IntPtr id_setWriteAheadLoggingEnabled_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.sqlite.db']/interface[@name='SupportSQLiteOpenHelper']/method[@name='setWriteAheadLoggingEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		public unsafe void SetWriteAheadLoggingEnabled (bool enabled)
		{
			if (id_setWriteAheadLoggingEnabled_Z == IntPtr.Zero)
				id_setWriteAheadLoggingEnabled_Z = JNIEnv.GetMethodID (class_ref, "setWriteAheadLoggingEnabled", "(Z)V");
			// Holds one slot for the flag. The array lives on this method's stack, and the call
			// reads it before the method returns.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (enabled);
			JNIEnv.CallVoidMethod (Handle, id_setWriteAheadLoggingEnabled_Z, __args);
		}
	}
}
