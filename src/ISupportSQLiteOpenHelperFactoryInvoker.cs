/*
 * Wraps a Java object that implements androidx/sqlite/db/SupportSQLiteOpenHelper$Factory so managed
 * code can call it, and supplies the static callback through which Java calls a managed factory. It
 * follows ISupportSQLiteStatementInvoker; the configuration goes to Java by its handle, and the open
 * helper that comes back is wrapped through Java.Lang.Object.GetObject.
 */
using System;
using Android.Runtime;

namespace AndroidX.Sqlite.Db {

	// Metadata.xml XPath interface reference: path="/api/package[@name='androidx.sqlite.db']/interface[@name='SupportSQLiteOpenHelper.Factory']"
	[Register ("androidx/sqlite/db/SupportSQLiteOpenHelper$Factory", DoNotGenerateAcw=true)]
	internal class ISupportSQLiteOpenHelperFactoryInvoker : global::Java.Lang.Object, global::AndroidX.Sqlite.Db.ISupportSQLiteOpenHelperFactory {

		/// <summary>
		/// Names the Java interface. java_class_ref below is its class handle, which Validate
		/// checks every wrapped object against.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("androidx/sqlite/db/SupportSQLiteOpenHelper$Factory", typeof (ISupportSQLiteOpenHelperFactoryInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Answers with the class of the wrapped object itself, not the interface, and that class
		/// is also where Create's method ID is looked up.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static new global::AndroidX.Sqlite.Db.ISupportSQLiteOpenHelperFactory GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::AndroidX.Sqlite.Db.ISupportSQLiteOpenHelperFactory> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base call. An object that does not implement the interface
		/// therefore throws InvalidCastException, naming its own class, before any wrapper holds
		/// it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "androidx.sqlite.db.SupportSQLiteOpenHelper.Factory"));
			return handle;
		}

		IntPtr class_ref;

		/// <summary>
		/// Keeps a global reference to the object's class and frees the local one at once, since
		/// class_ref outlives this call and every later lookup uses it.
		/// </summary>
		public ISupportSQLiteOpenHelperFactoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		private static Delegate cb_create_Landroidx_sqlite_db_SupportSQLiteOpenHelper_Configuration_;
#pragma warning disable 0169
		/// <summary>
		/// Built on the first request and cached in the static field, so every call from Java into
		/// a managed factory shares one delegate.
		/// </summary>
		static Delegate GetCreate_Landroidx_sqlite_db_SupportSQLiteOpenHelper_Configuration_Handler ()
		{
			if (cb_create_Landroidx_sqlite_db_SupportSQLiteOpenHelper_Configuration_ == null)
				cb_create_Landroidx_sqlite_db_SupportSQLiteOpenHelper_Configuration_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Create_Landroidx_sqlite_db_SupportSQLiteOpenHelper_Configuration_);
			return cb_create_Landroidx_sqlite_db_SupportSQLiteOpenHelper_Configuration_;
		}

		/// <summary>
		/// Java calls this on a managed factory. Both handles are wrapped without taking ownership,
		/// and the helper that Create returns goes back to Java as a local handle.
		/// </summary>
		static IntPtr n_Create_Landroidx_sqlite_db_SupportSQLiteOpenHelper_Configuration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_configuration)
		{
			global::AndroidX.Sqlite.Db.ISupportSQLiteOpenHelperFactory __this = global::Java.Lang.Object.GetObject<global::AndroidX.Sqlite.Db.ISupportSQLiteOpenHelperFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AndroidX.Sqlite.Db.SupportSQLiteOpenHelperConfiguration configuration = global::Java.Lang.Object.GetObject<global::AndroidX.Sqlite.Db.SupportSQLiteOpenHelperConfiguration> (native_configuration, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Create (configuration));
		}
#pragma warning restore 0169

		/// <summary>
		/// Per instance and zero until the first Create, which looks it up on class_ref and keeps
		/// it.
		/// </summary>
		IntPtr id_create_Landroidx_sqlite_db_SupportSQLiteOpenHelper_Configuration_;
		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.sqlite.db']/interface[@name='SupportSQLiteOpenHelper.Factory']/method[@name='create' and count(parameter)=1 and parameter[1][@type='androidx.sqlite.db.SupportSQLiteOpenHelper.Configuration']]"
		public unsafe global::AndroidX.Sqlite.Db.ISupportSQLiteOpenHelper Create (global::AndroidX.Sqlite.Db.SupportSQLiteOpenHelperConfiguration configuration)
		{
			if (id_create_Landroidx_sqlite_db_SupportSQLiteOpenHelper_Configuration_ == IntPtr.Zero)
				id_create_Landroidx_sqlite_db_SupportSQLiteOpenHelper_Configuration_ = JNIEnv.GetMethodID (class_ref, "create", "(Landroidx/sqlite/db/SupportSQLiteOpenHelper$Configuration;)Landroidx/sqlite/db/SupportSQLiteOpenHelper;");
			JValue* __args = stackalloc JValue [1];
			// A null configuration is passed to Java as a zero handle rather than rejected here.
			__args [0] = new JValue (configuration == null ? IntPtr.Zero : ((global::Java.Lang.Object) configuration).Handle);
			// TransferLocalRef hands the returned local reference to the wrapper, so this method
			// does not delete it.
			return global::Java.Lang.Object.GetObject<global::AndroidX.Sqlite.Db.ISupportSQLiteOpenHelper> (JNIEnv.CallObjectMethod (Handle, id_create_Landroidx_sqlite_db_SupportSQLiteOpenHelper_Configuration_, __args), JniHandleOwnership.TransferLocalRef);
		}
	}
}
