/*
 * Declares the managed view of the Java SupportSQLiteQuery interface, which pairs SQL text with an
 * argument count and a BindTo step. BindTo writes the query's arguments into an
 * ISupportSQLiteProgram through that program's position-and-value bind methods. Unlike the helper
 * and program interfaces, it extends IJavaObject, IDisposable and IJavaPeerable directly rather
 * than ICloseable, so it exposes no Close.
 */
using System;
using Android.Runtime;

namespace AndroidX.Sqlite.Db {
	// Metadata.xml XPath interface reference: path="/api/package[@name='androidx.sqlite.db']/interface[@name='SupportSQLiteQuery']"
	[Register ("androidx/sqlite/db/SupportSQLiteQuery", "", "AndroidX.Sqlite.Db.ISupportSQLiteQueryInvoker")]
	public interface ISupportSQLiteQuery : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// Bound to getArgCount with JNI signature ()I; the 32-bit Java int maps directly onto a C#
		/// int.
		/// </summary>
		int ArgCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.sqlite.db']/interface[@name='SupportSQLiteQuery']/method[@name='getArgCount' and count(parameter)=0]"
			[Register ("getArgCount", "()I", "GetGetArgCountHandler:AndroidX.Sqlite.Db.ISupportSQLiteQueryInvoker, Xamarin.AndroidX.Sqlite")]
			get;
		}

		/// <summary>
		/// Nullable to mirror getSql's java.lang.String return, so callers must handle missing SQL
		/// text.
		/// </summary>
		string? Sql {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.sqlite.db']/interface[@name='SupportSQLiteQuery']/method[@name='getSql' and count(parameter)=0]"
			[Register ("getSql", "()Ljava/lang/String;", "GetGetSqlHandler:AndroidX.Sqlite.Db.ISupportSQLiteQueryInvoker, Xamarin.AndroidX.Sqlite")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.sqlite.db']/interface[@name='SupportSQLiteQuery']/method[@name='bindTo' and count(parameter)=1 and parameter[1][@type='androidx.sqlite.db.SupportSQLiteProgram']]"
		[Register ("bindTo", "(Landroidx/sqlite/db/SupportSQLiteProgram;)V", "GetBindTo_Landroidx_sqlite_db_SupportSQLiteProgram_Handler:AndroidX.Sqlite.Db.ISupportSQLiteQueryInvoker, Xamarin.AndroidX.Sqlite")]
		void BindTo (global::AndroidX.Sqlite.Db.ISupportSQLiteProgram p0);
	}
}
