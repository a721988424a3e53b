using System;
using Android.Runtime;

namespace AndroidX.Sqlite.Db {
	// Metadata.xml XPath interface reference: path="/api/package[@name='androidx.sqlite.db']/interface[@name='SupportSQLiteStatement']"
	[Register ("androidx/sqlite/db/SupportSQLiteStatement", "", "AndroidX.Sqlite.Db.ISupportSQLiteStatementInvoker")]
	public interface ISupportSQLiteStatement : global::AndroidX.Sqlite.Db.ISupportSQLiteProgram {

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.sqlite.db']/interface[@name='SupportSQLiteStatement']/method[@name='execute' and count(parameter)=0]"
		[Register ("execute", "()V", "GetExecuteHandler:AndroidX.Sqlite.Db.ISupportSQLiteStatementInvoker, Xamarin.AndroidX.Sqlite")]
		void Execute ();

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.sqlite.db']/interface[@name='SupportSQLiteStatement']/method[@name='executeInsert' and count(parameter)=0]"
		[Register ("executeInsert", "()J", "GetExecuteInsertHandler:AndroidX.Sqlite.Db.ISupportSQLiteStatementInvoker, Xamarin.AndroidX.Sqlite")]
		long ExecuteInsert ();

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.sqlite.db']/interface[@name='SupportSQLiteStatement']/method[@name='executeUpdateDelete' and count(parameter)=0]"
		[Register ("executeUpdateDelete", "()I", "GetExecuteUpdateDeleteHandler:AndroidX.Sqlite.Db.ISupportSQLiteStatementInvoker, Xamarin.AndroidX.Sqlite")]
		int ExecuteUpdateDelete ();

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.sqlite.db']/interface[@name='SupportSQLiteStatement']/method[@name='simpleQueryForLong' and count(parameter)=0]"
		[Register ("simpleQueryForLong", "()J", "GetSimpleQueryForLongHandler:AndroidX.Sqlite.Db.ISupportSQLiteStatementInvoker, Xamarin.AndroidX.Sqlite")]
		long SimpleQueryForLong ();

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.sqlite.db']/interface[@name='SupportSQLiteStatement']/method[@name='simpleQueryForString' and count(parameter)=0]"
		[Register ("simpleQueryForString", "()Ljava/lang/String;", "GetSimpleQueryForStringHandler:AndroidX.Sqlite.Db.ISupportSQLiteStatementInvoker, Xamarin.AndroidX.Sqlite")]
		string? SimpleQueryForString ();
	}
}
