/*
 * Declares the managed view of androidx/sqlite/db/SupportSQLiteDatabase. Every accessor and method
 * carries a Register attribute holding the Java method name, its JNI descriptor, and a connector
 * that names a handler on AndroidX.Sqlite.Db.ISupportSQLiteDatabaseInvoker in the
 * Xamarin.AndroidX.Sqlite assembly. Java getters without parameters become read-only properties,
 * while the getPageSize/setPageSize and getVersion/setVersion pairs each become one read-write
 * property. The interface extends ICloseable, so a database is closed through that inherited
 * member. CompileStatement returns an ISupportSQLiteStatement, the interface whose invoker binds
 * values and runs the statement, and overloads such as the four Query forms differ only by
 * descriptor.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace AndroidX.Sqlite.Db {

	// Metadata.xml XPath interface reference: path="/api/package[@name='androidx.sqlite.db']/interface[@name='SupportSQLiteDatabase']"
	[Register ("androidx/sqlite/db/SupportSQLiteDatabase", "", "AndroidX.Sqlite.Db.ISupportSQLiteDatabaseInvoker")]
	public interface ISupportSQLiteDatabase : global::Java.IO.ICloseable {

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.sqlite.db']/interface[@name='SupportSQLiteDatabase']/method[@name='getAttachedDbs' and count(parameter)=0]"
		global::System.Collections.Generic.IList<global::Android.Util.Pair>? AttachedDbs {
			// Descriptor ()Ljava/util/List; takes nothing and returns a java.util.List, which is
			// exposed as a nullable IList of Android.Util.Pair, so callers must handle a null
			// result. The connector method GetGetAttachedDbsHandler follows the same Get…Handler
			// form as GetExecuteHandler in the statement invoker.
			[Register ("getAttachedDbs", "()Ljava/util/List;", "GetGetAttachedDbsHandler:AndroidX.Sqlite.Db.ISupportSQLiteDatabaseInvoker, Xamarin.AndroidX.Sqlite")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.sqlite.db']/interface[@name='SupportSQLiteDatabase']/method[@name='isDatabaseIntegrityOk' and count(parameter)=0]"
		bool IsDatabaseIntegrityOk {
			// Descriptor ()Z takes no arguments and returns a Java boolean, surfaced here as a C#
			// bool. The is-prefixed Java name is kept in the property name IsDatabaseIntegrityOk.
			[Register ("isDatabaseIntegrityOk", "()Z", "GetIsDatabaseIntegrityOkHandler:AndroidX.Sqlite.Db.ISupportSQLiteDatabaseInvoker, Xamarin.AndroidX.Sqlite")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.sqlite.db']/interface[@name='SupportSQLiteDatabase']/method[@name='isDbLockedByCurrentThread' and count(parameter)=0]"
		bool IsDbLockedByCurrentThread {
			// Also ()Z. Because its Java name has the is prefix, it became a property, whereas
			// inTransaction, registered with the same ()Z but with neither a get nor an is prefix,
			// stays the method InTransaction.
			[Register ("isDbLockedByCurrentThread", "()Z", "GetIsDbLockedByCurrentThreadHandler:AndroidX.Sqlite.Db.ISupportSQLiteDatabaseInvoker, Xamarin.AndroidX.Sqlite")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.sqlite.db']/interface[@name='SupportSQLiteDatabase']/method[@name='isOpen' and count(parameter)=0]"
		bool IsOpen {
			// isOpen keeps its Is in the property name IsOpen, unlike get-prefixed getters such as
			// getPath and getVersion, which lose the get and become Path and Version.
			[Register ("isOpen", "()Z", "GetIsOpenHandler:AndroidX.Sqlite.Db.ISupportSQLiteDatabaseInvoker, Xamarin.AndroidX.Sqlite")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.sqlite.db']/interface[@name='SupportSQLiteDatabase']/method[@name='isReadOnly' and count(parameter)=0]"
		bool IsReadOnly {
			// A read-only bool from ()Z; it has no setter because no setReadOnly is registered on
			// this interface.
			[Register ("isReadOnly", "()Z", "GetIsReadOnlyHandler:AndroidX.Sqlite.Db.ISupportSQLiteDatabaseInvoker, Xamarin.AndroidX.Sqlite")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.sqlite.db']/interface[@name='SupportSQLiteDatabase']/method[@name='isWriteAheadLoggingEnabled' and count(parameter)=0]"
		bool IsWriteAheadLoggingEnabled {
			// Only the status is read here. Switching is done by the separate
			// EnableWriteAheadLogging method, registered as ()Z and so returning a bool, and by
			// DisableWriteAheadLogging, registered as ()V.
			[Register ("isWriteAheadLoggingEnabled", "()Z", "GetIsWriteAheadLoggingEnabledHandler:AndroidX.Sqlite.Db.ISupportSQLiteDatabaseInvoker, Xamarin.AndroidX.Sqlite")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.sqlite.db']/interface[@name='SupportSQLiteDatabase']/method[@name='getMaximumSize' and count(parameter)=0]"
		long MaximumSize {
			// Read-only even though the interface has setMaximumSize: that Java method is
			// registered as (J)J and returns a long, so it is the method SetMaximumSize(long)
			// rather than a property setter.
			[Register ("getMaximumSize", "()J", "GetGetMaximumSizeHandler:AndroidX.Sqlite.Db.ISupportSQLiteDatabaseInvoker, Xamarin.AndroidX.Sqlite")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.sqlite.db']/interface[@name='SupportSQLiteDatabase']/method[@name='getPageSize' and count(parameter)=0]"
		long PageSize {
			// getPageSize and setPageSize merge into one property because the getter returns J
			// while the setter takes a single J and returns V, so both sides share the long type.
			[Register ("getPageSize", "()J", "GetGetPageSizeHandler:AndroidX.Sqlite.Db.ISupportSQLiteDatabaseInvoker, Xamarin.AndroidX.Sqlite")]
			get;
			// Assigning PageSize calls setPageSize (J)V with the long. The handler name
			// GetSetPageSize_JHandler carries _J for that parameter, in the same way that
			// GetBindLong_IJHandler carries the parameter letters of (IJ)V in the statement
			// invoker.
			[Register ("setPageSize", "(J)V", "GetSetPageSize_JHandler:AndroidX.Sqlite.Db.ISupportSQLiteDatabaseInvoker, Xamarin.AndroidX.Sqlite")]
			set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.sqlite.db']/interface[@name='SupportSQLiteDatabase']/method[@name='getPath' and count(parameter)=0]"
		string? Path {
			// The ()Ljava/lang/String; result is exposed as string?, so Path may be null.
			[Register ("getPath", "()Ljava/lang/String;", "GetGetPathHandler:AndroidX.Sqlite.Db.ISupportSQLiteDatabaseInvoker, Xamarin.AndroidX.Sqlite")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.sqlite.db']/interface[@name='SupportSQLiteDatabase']/method[@name='getVersion' and count(parameter)=0]"
		int Version {
			[Register ("getVersion", "()I", "GetGetVersionHandler:AndroidX.Sqlite.Db.ISupportSQLiteDatabaseInvoker, Xamarin.AndroidX.Sqlite")]
			get;
			// Assigning Version calls setVersion with the int value; the handler name
			// GetSetVersion_IHandler carries _I for that one int parameter.
			[Register ("setVersion", "(I)V", "GetSetVersion_IHandler:AndroidX.Sqlite.Db.ISupportSQLiteDatabaseInvoker, Xamarin.AndroidX.Sqlite")]
			set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.sqlite.db']/interface[@name='SupportSQLiteDatabase']/method[@name='beginTransaction' and count(parameter)=0]"
		[Register ("beginTransaction", "()V", "GetBeginTransactionHandler:AndroidX.Sqlite.Db.ISupportSQLiteDatabaseInvoker, Xamarin.AndroidX.Sqlite")]
		void BeginTransaction ();

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.sqlite.db']/interface[@name='SupportSQLiteDatabase']/method[@name='beginTransactionNonExclusive' and count(parameter)=0]"
		[Register ("beginTransactionNonExclusive", "()V", "GetBeginTransactionNonExclusiveHandler:AndroidX.Sqlite.Db.ISupportSQLiteDatabaseInvoker, Xamarin.AndroidX.Sqlite")]
		void BeginTransactionNonExclusive ();

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.sqlite.db']/interface[@name='SupportSQLiteDatabase']/method[@name='beginTransactionWithListener' and count(parameter)=1 and parameter[1][@type='android.database.sqlite.SQLiteTransactionListener']]"
		[Register ("beginTransactionWithListener", "(Landroid/database/sqlite/SQLiteTransactionListener;)V", "GetBeginTransactionWithListener_Landroid_database_sqlite_SQLiteTransactionListener_Handler:AndroidX.Sqlite.Db.ISupportSQLiteDatabaseInvoker, Xamarin.AndroidX.Sqlite")]
		void BeginTransactionWithListener (global::Android.Database.Sqlite.ISQLiteTransactionListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.sqlite.db']/interface[@name='SupportSQLiteDatabase']/method[@name='beginTransactionWithListenerNonExclusive' and count(parameter)=1 and parameter[1][@type='android.database.sqlite.SQLiteTransactionListener']]"
		[Register ("beginTransactionWithListenerNonExclusive", "(Landroid/database/sqlite/SQLiteTransactionListener;)V", "GetBeginTransactionWithListenerNonExclusive_Landroid_database_sqlite_SQLiteTransactionListener_Handler:AndroidX.Sqlite.Db.ISupportSQLiteDatabaseInvoker, Xamarin.AndroidX.Sqlite")]
		void BeginTransactionWithListenerNonExclusive (global::Android.Database.Sqlite.ISQLiteTransactionListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.sqlite.db']/interface[@name='SupportSQLiteDatabase']/method[@name='compileStatement' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("compileStatement", "(Ljava/lang/String;)Landroidx/sqlite/db/SupportSQLiteStatement;", "GetCompileStatement_Ljava_lang_String_Handler:AndroidX.Sqlite.Db.ISupportSQLiteDatabaseInvoker, Xamarin.AndroidX.Sqlite")]
		global::AndroidX.Sqlite.Db.ISupportSQLiteStatement CompileStatement (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.sqlite.db']/interface[@name='SupportSQLiteDatabase']/method[@name='delete' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Object[]']]"
		[Register ("delete", "(Ljava/lang/String;Ljava/lang/String;[Ljava/lang/Object;)I", "GetDelete_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_Object_Handler:AndroidX.Sqlite.Db.ISupportSQLiteDatabaseInvoker, Xamarin.AndroidX.Sqlite")]
		int Delete (string p0, string p1, global::Java.Lang.Object[] p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.sqlite.db']/interface[@name='SupportSQLiteDatabase']/method[@name='disableWriteAheadLogging' and count(parameter)=0]"
		[Register ("disableWriteAheadLogging", "()V", "GetDisableWriteAheadLoggingHandler:AndroidX.Sqlite.Db.ISupportSQLiteDatabaseInvoker, Xamarin.AndroidX.Sqlite")]
		void DisableWriteAheadLogging ();

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.sqlite.db']/interface[@name='SupportSQLiteDatabase']/method[@name='enableWriteAheadLogging' and count(parameter)=0]"
		[Register ("enableWriteAheadLogging", "()Z", "GetEnableWriteAheadLoggingHandler:AndroidX.Sqlite.Db.ISupportSQLiteDatabaseInvoker, Xamarin.AndroidX.Sqlite")]
		bool EnableWriteAheadLogging ();

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.sqlite.db']/interface[@name='SupportSQLiteDatabase']/method[@name='endTransaction' and count(parameter)=0]"
		[Register ("endTransaction", "()V", "GetEndTransactionHandler:AndroidX.Sqlite.Db.ISupportSQLiteDatabaseInvoker, Xamarin.AndroidX.Sqlite")]
		void EndTransaction ();

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.sqlite.db']/interface[@name='SupportSQLiteDatabase']/method[@name='execSQL' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("execSQL", "(Ljava/lang/String;)V", "GetExecSQL_Ljava_lang_String_Handler:AndroidX.Sqlite.Db.ISupportSQLiteDatabaseInvoker, Xamarin.AndroidX.Sqlite")]
		void ExecSQL (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.sqlite.db']/interface[@name='SupportSQLiteDatabase']/method[@name='execSQL' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object[]']]"
		[Register ("execSQL", "(Ljava/lang/String;[Ljava/lang/Object;)V", "GetExecSQL_Ljava_lang_String_arrayLjava_lang_Object_Handler:AndroidX.Sqlite.Db.ISupportSQLiteDatabaseInvoker, Xamarin.AndroidX.Sqlite")]
		void ExecSQL (string p0, global::Java.Lang.Object[] p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.sqlite.db']/interface[@name='SupportSQLiteDatabase']/method[@name='inTransaction' and count(parameter)=0]"
		[Register ("inTransaction", "()Z", "GetInTransactionHandler:AndroidX.Sqlite.Db.ISupportSQLiteDatabaseInvoker, Xamarin.AndroidX.Sqlite")]
		bool InTransaction ();

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.sqlite.db']/interface[@name='SupportSQLiteDatabase']/method[@name='insert' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='android.content.ContentValues']]"
		[Register ("insert", "(Ljava/lang/String;ILandroid/content/ContentValues;)J", "GetInsert_Ljava_lang_String_ILandroid_content_ContentValues_Handler:AndroidX.Sqlite.Db.ISupportSQLiteDatabaseInvoker, Xamarin.AndroidX.Sqlite")]
		long Insert (string p0, int p1, global::Android.Content.ContentValues p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.sqlite.db']/interface[@name='SupportSQLiteDatabase']/method[@name='needUpgrade' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("needUpgrade", "(I)Z", "GetNeedUpgrade_IHandler:AndroidX.Sqlite.Db.ISupportSQLiteDatabaseInvoker, Xamarin.AndroidX.Sqlite")]
		bool NeedUpgrade (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.sqlite.db']/interface[@name='SupportSQLiteDatabase']/method[@name='query' and count(parameter)=1 and parameter[1][@type='androidx.sqlite.db.SupportSQLiteQuery']]"
		[Register ("query", "(Landroidx/sqlite/db/SupportSQLiteQuery;)Landroid/database/Cursor;", "GetQuery_Landroidx_sqlite_db_SupportSQLiteQuery_Handler:AndroidX.Sqlite.Db.ISupportSQLiteDatabaseInvoker, Xamarin.AndroidX.Sqlite")]
		global::Android.Database.ICursor Query (global::AndroidX.Sqlite.Db.ISupportSQLiteQuery p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.sqlite.db']/interface[@name='SupportSQLiteDatabase']/method[@name='query' and count(parameter)=2 and parameter[1][@type='androidx.sqlite.db.SupportSQLiteQuery'] and parameter[2][@type='android.os.CancellationSignal']]"
		[Register ("query", "(Landroidx/sqlite/db/SupportSQLiteQuery;Landroid/os/CancellationSignal;)Landroid/database/Cursor;", "GetQuery_Landroidx_sqlite_db_SupportSQLiteQuery_Landroid_os_CancellationSignal_Handler:AndroidX.Sqlite.Db.ISupportSQLiteDatabaseInvoker, Xamarin.AndroidX.Sqlite")]
		global::Android.Database.ICursor Query (global::AndroidX.Sqlite.Db.ISupportSQLiteQuery p0, global::Android.OS.CancellationSignal? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.sqlite.db']/interface[@name='SupportSQLiteDatabase']/method[@name='query' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("query", "(Ljava/lang/String;)Landroid/database/Cursor;", "GetQuery_Ljava_lang_String_Handler:AndroidX.Sqlite.Db.ISupportSQLiteDatabaseInvoker, Xamarin.AndroidX.Sqlite")]
		global::Android.Database.ICursor Query (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.sqlite.db']/interface[@name='SupportSQLiteDatabase']/method[@name='query' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object[]']]"
		[Register ("query", "(Ljava/lang/String;[Ljava/lang/Object;)Landroid/database/Cursor;", "GetQuery_Ljava_lang_String_arrayLjava_lang_Object_Handler:AndroidX.Sqlite.Db.ISupportSQLiteDatabaseInvoker, Xamarin.AndroidX.Sqlite")]
		global::Android.Database.ICursor Query (string p0, global::Java.Lang.Object[]? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.sqlite.db']/interface[@name='SupportSQLiteDatabase']/method[@name='setForeignKeyConstraintsEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setForeignKeyConstraintsEnabled", "(Z)V", "GetSetForeignKeyConstraintsEnabled_ZHandler:AndroidX.Sqlite.Db.ISupportSQLiteDatabaseInvoker, Xamarin.AndroidX.Sqlite")]
		void SetForeignKeyConstraintsEnabled (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.sqlite.db']/interface[@name='SupportSQLiteDatabase']/method[@name='setLocale' and count(parameter)=1 and parameter[1][@type='java.util.Locale']]"
		[Register ("setLocale", "(Ljava/util/Locale;)V", "GetSetLocale_Ljava_util_Locale_Handler:AndroidX.Sqlite.Db.ISupportSQLiteDatabaseInvoker, Xamarin.AndroidX.Sqlite")]
		void SetLocale (global::Java.Util.Locale p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.sqlite.db']/interface[@name='SupportSQLiteDatabase']/method[@name='setMaxSqlCacheSize' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setMaxSqlCacheSize", "(I)V", "GetSetMaxSqlCacheSize_IHandler:AndroidX.Sqlite.Db.ISupportSQLiteDatabaseInvoker, Xamarin.AndroidX.Sqlite")]
		void SetMaxSqlCacheSize (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.sqlite.db']/interface[@name='SupportSQLiteDatabase']/method[@name='setMaximumSize' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("setMaximumSize", "(J)J", "GetSetMaximumSize_JHandler:AndroidX.Sqlite.Db.ISupportSQLiteDatabaseInvoker, Xamarin.AndroidX.Sqlite")]
		long SetMaximumSize (long p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.sqlite.db']/interface[@name='SupportSQLiteDatabase']/method[@name='setTransactionSuccessful' and count(parameter)=0]"
		[Register ("setTransactionSuccessful", "()V", "GetSetTransactionSuccessfulHandler:AndroidX.Sqlite.Db.ISupportSQLiteDatabaseInvoker, Xamarin.AndroidX.Sqlite")]
		void SetTransactionSuccessful ();

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.sqlite.db']/interface[@name='SupportSQLiteDatabase']/method[@name='update' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='android.content.ContentValues'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.Object[]']]"
		[Register ("update", "(Ljava/lang/String;ILandroid/content/ContentValues;Ljava/lang/String;[Ljava/lang/Object;)I", "GetUpdate_Ljava_lang_String_ILandroid_content_ContentValues_Ljava_lang_String_arrayLjava_lang_Object_Handler:AndroidX.Sqlite.Db.ISupportSQLiteDatabaseInvoker, Xamarin.AndroidX.Sqlite")]
		int Update (string p0, int p1, global::Android.Content.ContentValues p2, string p3, global::Java.Lang.Object[] p4);

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.sqlite.db']/interface[@name='SupportSQLiteDatabase']/method[@name='yieldIfContendedSafely' and count(parameter)=0]"
		[Register ("yieldIfContendedSafely", "()Z", "GetYieldIfContendedSafelyHandler:AndroidX.Sqlite.Db.ISupportSQLiteDatabaseInvoker, Xamarin.AndroidX.Sqlite")]
		bool YieldIfContendedSafely ();

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.sqlite.db']/interface[@name='SupportSQLiteDatabase']/method[@name='yieldIfContendedSafely' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("yieldIfContendedSafely", "(J)Z", "GetYieldIfContendedSafely_JHandler:AndroidX.Sqlite.Db.ISupportSQLiteDatabaseInvoker, Xamarin.AndroidX.Sqlite")]
		bool YieldIfContendedSafely (long p0);

	}
}
