using System;
using Android.Runtime;

namespace AndroidX.Sqlite.Db {
	// Metadata.xml XPath interface reference: path="/api/package[@name='androidx.sqlite.db']/interface[@name='SupportSQLiteOpenHelper.Factory']"
	[Register ("androidx/sqlite/db/SupportSQLiteOpenHelper$Factory", "", "AndroidX.Sqlite.Db.ISupportSQLiteOpenHelperFactoryInvoker")]
	public interface ISupportSQLiteOpenHelperFactory : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.sqlite.db']/interface[@name='SupportSQLiteOpenHelper.Factory']/method[@name='create' and count(parameter)=1 and parameter[1][@type='androidx.sqlite.db.SupportSQLiteOpenHelper.Configuration']]"
		[Register ("create", "(Landroidx/sqlite/db/SupportSQLiteOpenHelper$Configuration;)Landroidx/sqlite/db/SupportSQLiteOpenHelper;", "GetCreate_Landroidx_sqlite_db_SupportSQLiteOpenHelper_Configuration_Handler:AndroidX.Sqlite.Db.ISupportSQLiteOpenHelperFactoryInvoker, Xamarin.AndroidX.Sqlite")]
		global::AndroidX.Sqlite.Db.ISupportSQLiteOpenHelper? Create (global::AndroidX.Sqlite.Db.SupportSQLiteOpenHelperConfiguration p0);
	}
}
