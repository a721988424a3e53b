/*
 * Lets managed code call a Java SupportSQLiteQuery object through JNI, and lets Java call into a
 * managed implementation of it. A query exposes its SQL text and argument count, and BindTo pushes
 * its arguments onto a SupportSQLiteProgram. It follows the same pattern as the program wrapper:
 * the constructor validates the handle and keeps a global class reference, and each member caches
 * its method ID on first use. The static n_ methods forward Java calls to the managed interface
 * through lazily cached delegates.
 */
using System;
using System.Runtime.CompilerServices;

using Android.Runtime;

namespace AndroidX.Sqlite.Db
{
	[global::Android.Runtime.Register ("androidx/sqlite/db/SupportSQLiteQuery", DoNotGenerateAcw=true)]
	internal class ISupportSQLiteQueryInvoker : global::Java.Lang.Object, global::AndroidX.Sqlite.Db.ISupportSQLiteQuery {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("androidx/sqlite/db/SupportSQLiteQuery", typeof (ISupportSQLiteQueryInvoker));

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

		public static new ISupportSQLiteQuery GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ISupportSQLiteQuery> (handle, transfer);
		}

		/// <summary>
		/// Called before the base constructor, so a handle to an object that does not implement the
		/// Java query interface throws InvalidCastException before the base object is built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format (
						"Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle),
						"androidx.sqlite.db.SupportSQLiteQuery"));
			return handle;
		}

		public ISupportSQLiteQueryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class reference is made global because the local reference from GetObjectClass
			// dies with the current JNI frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getArgCount;
#pragma warning disable 0169
		static Delegate GetGetArgCountHandler ()
		{
			if (cb_getArgCount == null)
				cb_getArgCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetArgCount);
			return cb_getArgCount;
		}

		static int n_GetArgCount (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::AndroidX.Sqlite.Db.ISupportSQLiteQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ArgCount;
		}
#pragma warning restore 0169

		IntPtr id_getArgCount;
		/// <summary>
		/// No value is cached: each read makes a fresh JNI call to getArgCount, so it always
		/// reflects the Java object's current answer.
		/// </summary>
		public int ArgCount {
			get {
				if (id_getArgCount == IntPtr.Zero)
					id_getArgCount = JNIEnv.GetMethodID (class_ref, "getArgCount", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getArgCount);
			}
		}

		static Delegate cb_getSql;
#pragma warning disable 0169
		static Delegate GetGetSqlHandler ()
		{
			if (cb_getSql == null)
				cb_getSql = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSql);
			return cb_getSql;
		}

		/// <summary>
		/// Returns a new local reference to a Java copy of the managed SQL string; JNI frees local
		/// references created in a native method when that method returns to Java.
		/// </summary>
		static IntPtr n_GetSql (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::AndroidX.Sqlite.Db.ISupportSQLiteQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Sql);
		}
#pragma warning restore 0169

		IntPtr id_getSql;
		public string Sql {
			get {
				if (id_getSql == IntPtr.Zero)
					id_getSql = JNIEnv.GetMethodID (class_ref, "getSql", "()Ljava/lang/String;");
				// TransferLocalRef hands the local reference returned by CallObjectMethod to
				// GetString, which releases it after converting to a managed string.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getSql), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_bindTo_Landroidx_sqlite_db_SupportSQLiteProgram_;
#pragma warning disable 0169
		static Delegate GetBindTo_Landroidx_sqlite_db_SupportSQLiteProgram_Handler ()
		{
			if (cb_bindTo_Landroidx_sqlite_db_SupportSQLiteProgram_ == null)
				cb_bindTo_Landroidx_sqlite_db_SupportSQLiteProgram_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_BindTo_Landroidx_sqlite_db_SupportSQLiteProgram_);
			return cb_bindTo_Landroidx_sqlite_db_SupportSQLiteProgram_;
		}

		/// <summary>
		/// The Java program handle is turned into a managed ISupportSQLiteProgram peer before
		/// forwarding, so the managed BindTo receives an interface object rather than a raw handle.
		/// </summary>
		static void n_BindTo_Landroidx_sqlite_db_SupportSQLiteProgram_ (IntPtr jnienv, IntPtr native__this, IntPtr native_statement)
		{
			var __this = global::Java.Lang.Object.GetObject<global::AndroidX.Sqlite.Db.ISupportSQLiteQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var statement = global::Java.Lang.Object.GetObject<global::AndroidX.Sqlite.Db.ISupportSQLiteProgram> (native_statement, JniHandleOwnership.DoNotTransfer);
			__this.BindTo (statement);
		}
#pragma warning restore 0169

		IntPtr id_bindTo_Landroidx_sqlite_db_SupportSQLiteProgram_;
		/// <summary>
		/// A null statement is passed to Java as a null reference. Otherwise the statement is cast
		/// to Java.Lang.Object to get its handle, so an implementation that does not derive from
		/// that class throws InvalidCastException here.
		/// </summary>
		public unsafe void BindTo (global::AndroidX.Sqlite.Db.ISupportSQLiteProgram statement)
		{
			if (id_bindTo_Landroidx_sqlite_db_SupportSQLiteProgram_ == IntPtr.Zero)
				id_bindTo_Landroidx_sqlite_db_SupportSQLiteProgram_ = JNIEnv.GetMethodID (class_ref, "bindTo", "(Landroidx/sqlite/db/SupportSQLiteProgram;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (statement == null ? IntPtr.Zero : ((global::Java.Lang.Object) statement).Handle);
			JNIEnv.CallVoidMethod (Handle, id_bindTo_Landroidx_sqlite_db_SupportSQLiteProgram_, __args);
		}

	}
}
