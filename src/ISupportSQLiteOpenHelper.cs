/*
 * Declares the managed view of the Java SupportSQLiteOpenHelper interface. Each member's Register
 * attribute ties it to a Java method name and JNI signature, and names the handler on
 * ISupportSQLiteOpenHelperInvoker that routes the call. Instances come from
 * ISupportSQLiteOpenHelperFactory.Create, which declares a nullable return, so callers must check
 * for null before use. Close is redeclared with new so that it registers against this interface's
 * own close method and not only through the inherited ICloseable member.
 */
using System;
using Android.Runtime;

namespace AndroidX.Sqlite.Db {
	// Metadata.xml XPath interface reference: path="/api/package[@name='androidx.sqlite.db']/interface[@name='SupportSQLiteOpenHelper']"
	[Register ("androidx/sqlite/db/SupportSQLiteOpenHelper", "", "AndroidX.Sqlite.Db.ISupportSQLiteOpenHelperInvoker")]
	public interface ISupportSQLiteOpenHelper : global::Java.IO.ICloseable {
		/// <summary>
		/// Bound to getDatabaseName, whose return type is java.lang.String; the nullable string
		/// type means callers must handle a null name.
		/// </summary>
		string? DatabaseName {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.sqlite.db']/interface[@name='SupportSQLiteOpenHelper']/method[@name='getDatabaseName' and count(parameter)=0]"
			[Register ("getDatabaseName", "()Ljava/lang/String;", "GetGetDatabaseNameHandler:AndroidX.Sqlite.Db.ISupportSQLiteOpenHelperInvoker, Xamarin.AndroidX.Sqlite")]
			get;
		}

		/// <summary>
		/// Bound to getReadableDatabase; the getter's type is a non-nullable
		/// ISupportSQLiteDatabase, so callers need no null check here, unlike the factory's
		/// nullable Create.
		/// </summary>
		ISupportSQLiteDatabase ReadableDatabase {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.sqlite.db']/interface[@name='SupportSQLiteOpenHelper']/method[@name='getReadableDatabase' and count(parameter)=0]"
			[Register ("getReadableDatabase", "()Landroidx/sqlite/db/SupportSQLiteDatabase;", "GetGetReadableDatabaseHandler:AndroidX.Sqlite.Db.ISupportSQLiteOpenHelperInvoker, Xamarin.AndroidX.Sqlite")]
			get;
		}

		/// <summary>
		/// Bound to getWritableDatabase; it has the same return type as ReadableDatabase, and only
		/// the registered Java method name tells the two getters apart.
		/// </summary>
		ISupportSQLiteDatabase WritableDatabase {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.sqlite.db']/interface[@name='SupportSQLiteOpenHelper']/method[@name='getWritableDatabase' and count(parameter)=0]"
			[Register ("getWritableDatabase", "()Landroidx/sqlite/db/SupportSQLiteDatabase;", "GetGetWritableDatabaseHandler:AndroidX.Sqlite.Db.ISupportSQLiteOpenHelperInvoker, Xamarin.AndroidX.Sqlite")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.sqlite.db']/interface[@name='SupportSQLiteOpenHelper']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()V", "GetCloseHandler:AndroidX.Sqlite.Db.ISupportSQLiteOpenHelperInvoker, Xamarin.AndroidX.Sqlite")]
		new void Close ();

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.sqlite.db']/interface[@name='SupportSQLiteOpenHelper']/method[@name='setWriteAheadLoggingEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setWriteAheadLoggingEnabled", "(Z)V", "GetSetWriteAheadLoggingEnabled_ZHandler:AndroidX.Sqlite.Db.ISupportSQLiteOpenHelperInvoker, Xamarin.AndroidX.Sqlite")]
		void SetWriteAheadLoggingEnabled (bool p0);
	}
}
