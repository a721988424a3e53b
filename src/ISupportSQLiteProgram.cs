using System;
using Android.Runtime;

namespace AndroidX.Sqlite.Db {
	// Metadata.xml XPath interface reference: path="/api/package[@name='androidx.sqlite.db']/interface[@name='SupportSQLiteProgram']"
	[Register ("androidx/sqlite/db/SupportSQLiteProgram", "", "AndroidX.Sqlite.Db.ISupportSQLiteProgramInvoker")]
	public interface ISupportSQLiteProgram : global::Java.IO.ICloseable {

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.sqlite.db']/interface[@name='SupportSQLiteProgram']/method[@name='bindBlob' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
		[Register ("bindBlob", "(I[B)V", "GetBindBlob_IarrayBHandler:AndroidX.Sqlite.Db.ISupportSQLiteProgramInvoker, Xamarin.AndroidX.Sqlite")]
		void BindBlob (int p0, byte[] p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.sqlite.db']/interface[@name='SupportSQLiteProgram']/method[@name='bindDouble' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='double']]"
		[Register ("bindDouble", "(ID)V", "GetBindDouble_IDHandler:AndroidX.Sqlite.Db.ISupportSQLiteProgramInvoker, Xamarin.AndroidX.Sqlite")]
		void BindDouble (int p0, double p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.sqlite.db']/interface[@name='SupportSQLiteProgram']/method[@name='bindLong' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='long']]"
		[Register ("bindLong", "(IJ)V", "GetBindLong_IJHandler:AndroidX.Sqlite.Db.ISupportSQLiteProgramInvoker, Xamarin.AndroidX.Sqlite")]
		void BindLong (int p0, long p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.sqlite.db']/interface[@name='SupportSQLiteProgram']/method[@name='bindNull' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("bindNull", "(I)V", "GetBindNull_IHandler:AndroidX.Sqlite.Db.ISupportSQLiteProgramInvoker, Xamarin.AndroidX.Sqlite")]
		void BindNull (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.sqlite.db']/interface[@name='SupportSQLiteProgram']/method[@name='bindString' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("bindString", "(ILjava/lang/String;)V", "GetBindString_ILjava_lang_String_Handler:AndroidX.Sqlite.Db.ISupportSQLiteProgramInvoker, Xamarin.AndroidX.Sqlite")]
		void BindString (int p0, string? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.sqlite.db']/interface[@name='SupportSQLiteProgram']/method[@name='clearBindings' and count(parameter)=0]"
		[Register ("clearBindings", "()V", "GetClearBindingsHandler:AndroidX.Sqlite.Db.ISupportSQLiteProgramInvoker, Xamarin.AndroidX.Sqlite")]
		void ClearBindings ();
	}
}
