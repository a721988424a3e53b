/*
 * Stand-in for the Java side of androidx.sqlite.db on a phone: the open helper factory, the open
 * helper and its configuration, the database, its programs and compiled statements, and the cursor.
 * Each is a Java object of the stand-in JVM, reached by the Register name and signature of its members;
 * SQLite (through Microsoft.Data.Sqlite and SQLitePCLRaw) does the work. Values are bound by position,
 * as the "?" of the SQL that a caller gives.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using Android.Content;
using Android.Database;
using Android.Database.Sqlite;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Microsoft.Data.Sqlite;
using SQLitePCL;

namespace AndroidX.Sqlite.Db.Framework {

	[Register ("androidx/sqlite/db/SupportSQLiteOpenHelper$Configuration")]
	public sealed class Configuration : global::Java.Lang.Object {
		[Register ("<init>", "(Ljava/lang/String;)V", "")]
		public Configuration (string? name)
		{
			Name = name;
		}

		// A file name, or null for a database in memory.
		public string? Name { get; }
	}

	[Register ("androidx/sqlite/db/SupportSQLiteOpenHelper$Factory")]
	public sealed class OpenHelperFactory : global::Java.Lang.Object {
		[Register ("create", "(Landroidx/sqlite/db/SupportSQLiteOpenHelper$Configuration;)Landroidx/sqlite/db/SupportSQLiteOpenHelper;", "")]
		public OpenHelper Create (Configuration configuration) => new OpenHelper (configuration.Name);
	}

	[Register ("androidx/sqlite/db/SupportSQLiteOpenHelper")]
	public sealed class OpenHelper : global::Java.Lang.Object {
		readonly string? name;
		Database? database;
		bool writeAheadLogging;

		internal OpenHelper (string? name)
		{
			this.name = name;
		}

		[Register ("getDatabaseName", "()Ljava/lang/String;", "")]
		public string? GetDatabaseName () => name;

		// The database opens on first use and stays open until Close.
		[Register ("getWritableDatabase", "()Landroidx/sqlite/db/SupportSQLiteDatabase;", "")]
		public Database GetWritableDatabase ()
		{
			// No callback runs when the database opens here, so nothing creates or upgrades the
			// schema. On Android, the open helper hands the configuration's callback onCreate or
			// onUpgrade.
			if (database == null || !database.IsOpen ()) {
				database = new Database (name);
				if (writeAheadLogging)
					database.EnableWriteAheadLogging ();
			}
			return database;
		}

		[Register ("getReadableDatabase", "()Landroidx/sqlite/db/SupportSQLiteDatabase;", "")]
		public Database GetReadableDatabase () => GetWritableDatabase ();

		[Register ("setWriteAheadLoggingEnabled", "(Z)V", "")]
		public void SetWriteAheadLoggingEnabled (bool enabled)
		{
			writeAheadLogging = enabled;
			if (database != null && database.IsOpen ()) {
				if (enabled)
					database.EnableWriteAheadLogging ();
				else
					database.DisableWriteAheadLogging ();
			}
		}

		[Register ("close", "()V", "")]
		public void Close () => database?.Close ();
	}

	[Register ("androidx/sqlite/db/SupportSQLiteProgram")]
	public class Program : global::Java.Lang.Object {
		// The bound values, index 1 first; an index left unbound is NULL.
		internal readonly List<object?> Arguments = new ();

		internal Program (int count)
		{
			Arguments.AddRange (new object? [count]);
		}

		/// <summary>
		/// Binding past the statement's parameters only grows the list here, and SQLite's range
		/// error comes when the statement runs. On Android, the bind itself throws
		/// IllegalArgumentException.
		/// </summary>
		void Bind (int index, object? value)
		{
			while (Arguments.Count < index)
				Arguments.Add (null);
			Arguments [index - 1] = value;
		}

		[Register ("bindNull", "(I)V", "")]
		public void BindNull (int index) => Bind (index, null);

		[Register ("bindLong", "(IJ)V", "")]
		public void BindLong (int index, long value) => Bind (index, value);

		[Register ("bindDouble", "(ID)V", "")]
		public void BindDouble (int index, double value) => Bind (index, value);

		[Register ("bindString", "(ILjava/lang/String;)V", "")]
		public void BindString (int index, string? value) => Bind (index, value);

		[Register ("bindBlob", "(I[B)V", "")]
		public void BindBlob (int index, byte[]? value) => Bind (index, value);

		[Register ("clearBindings", "()V", "")]
		public void ClearBindings () => Arguments.Clear ();

		// A query's program holds no SQLite statement: nothing to release.
		[Register ("close", "()V", "")]
		public virtual void Close ()
		{
		}
	}

	[Register ("androidx/sqlite/db/SupportSQLiteStatement")]
	public sealed class Statement : Program {
		readonly Database database;
		readonly sqlite3_stmt statement;

		internal Statement (Database database, string sql) : base (0)
		{
			this.database = database;
			statement = database.Prepare (sql);
		}

		List<object? []> Step () => database.Step (statement, Arguments, out _);

		[Register ("execute", "()V", "")]
		public void Execute () => Step ();

		[Register ("executeInsert", "()J", "")]
		public long ExecuteInsert ()
		{
			Step ();
			return database.Changes > 0 ? raw.sqlite3_last_insert_rowid (database.Db) : -1;
		}

		[Register ("executeUpdateDelete", "()I", "")]
		public int ExecuteUpdateDelete ()
		{
			Step ();
			return database.Changes;
		}

		/// <summary>
		/// A query that gives no row fails here with ArgumentOutOfRangeException from the empty row
		/// list, and simpleQueryForString below does the same. On Android, both throw
		/// SQLiteDoneException.
		/// </summary>
		[Register ("simpleQueryForLong", "()J", "")]
		public long SimpleQueryForLong () => Step () [0] [0] switch {
			double real => (long) real,
			var value => Convert.ToInt64 (value, CultureInfo.InvariantCulture),
		};

		[Register ("simpleQueryForString", "()Ljava/lang/String;", "")]
		public string? SimpleQueryForString () => Step () [0] [0] is { } value ? Convert.ToString (value, CultureInfo.InvariantCulture) : null;

		[Register ("close", "()V", "")]
		public override void Close () => statement.Dispose ();
	}

	// The rows of a query, read when it ran.
	public sealed class Cursor : global::Java.Lang.Object, ICursor {
		readonly List<object? []> rows;
		readonly string [] columns;
		int position = -1;

		internal Cursor (List<object? []> rows, string [] columns)
		{
			this.rows = rows;
			this.columns = columns;
		}

		object? Column (int columnIndex) => rows [position] [columnIndex];

		public int Count => rows.Count;
		public int ColumnCount => columns.Length;
		public bool MoveToFirst () => MoveToPosition (0);
		public bool MoveToNext () => MoveToPosition (position + 1);

		bool MoveToPosition (int row)
		{
			position = Math.Clamp (row, -1, rows.Count);
			return position == row && row < rows.Count;
		}

		public int GetColumnIndex (string columnName) => Array.IndexOf (columns, columnName);
		public string GetColumnName (int columnIndex) => columns [columnIndex];
		public string? GetString (int columnIndex) => Column (columnIndex) is { } value ? Convert.ToString (value, CultureInfo.InvariantCulture) : null;
		public long GetLong (int columnIndex) => Column (columnIndex) switch {
			double real => (long) real,
			var value => Convert.ToInt64 (value, CultureInfo.InvariantCulture),
		};
		public double GetDouble (int columnIndex) => Convert.ToDouble (Column (columnIndex), CultureInfo.InvariantCulture);
		public bool IsNull (int columnIndex) => Column (columnIndex) == null;
		public void Close () => rows.Clear ();
	}

	[Register ("androidx/sqlite/db/SupportSQLiteDatabase")]
	public sealed class Database : global::Java.Lang.Object {
		// SQL for the conflict algorithms, by their Java values (none, rollback, abort, fail, ignore, replace).
		static readonly string [] conflicts = { "", " OR ROLLBACK", " OR ABORT", " OR FAIL", " OR IGNORE", " OR REPLACE" };

		sealed class Transaction {
			public bool Successful;
			public ISQLiteTransactionListener? Listener;
		}

		readonly SqliteConnection connection;
		readonly string path;
		readonly Stack<Transaction> transactions = new ();
		bool failed;

		internal Database (string? name)
		{
			// A name resolves against the current directory here. On Android, a plain name opens
			// under the app's databases directory, and null likewise gives a database in memory.
			path = name == null ? ":memory:" : System.IO.Path.GetFullPath (name);
			connection = new SqliteConnection (new SqliteConnectionStringBuilder { DataSource = path, Pooling = false, ForeignKeys = false }.ToString ());
			connection.Open ();
		}

		internal sqlite3 Db => connection.Handle!;

		internal int Changes => raw.sqlite3_changes (Db);

		internal sqlite3_stmt Prepare (string sql)
		{
			SqliteException.ThrowExceptionForRC (raw.sqlite3_prepare_v2 (Db, sql, out sqlite3_stmt statement), Db);
			return statement;
		}

		// Runs a prepared statement with its arguments bound by position and gives back its rows.
		internal List<object? []> Step (sqlite3_stmt statement, IEnumerable<object?> arguments, out string [] columns)
		{
			// SQL that holds no statement (empty, or a comment) prepares to none, and running it does nothing.
			if (statement.IsInvalid) {
				columns = [];
				return [];
			}
			raw.sqlite3_reset (statement);
			raw.sqlite3_clear_bindings (statement);
			int index = 0;
			foreach (var value in arguments) {
				index++;
				SqliteException.ThrowExceptionForRC (value switch {
					null => raw.sqlite3_bind_null (statement, index),
					long number => raw.sqlite3_bind_int64 (statement, index, number),
					double number => raw.sqlite3_bind_double (statement, index, number),
					byte [] blob => raw.sqlite3_bind_blob (statement, index, blob),
					_ => raw.sqlite3_bind_text (statement, index, value.ToString ()),
				}, Db);
			}
			columns = new string [raw.sqlite3_column_count (statement)];
			for (int i = 0; i < columns.Length; i++)
				columns [i] = raw.sqlite3_column_name (statement, i).utf8_to_string ();
			var rows = new List<object? []> ();
			int rc;
			while ((rc = raw.sqlite3_step (statement)) == raw.SQLITE_ROW) {
				var row = new object? [columns.Length];
				for (int i = 0; i < row.Length; i++)
					row [i] = raw.sqlite3_column_type (statement, i) switch {
						raw.SQLITE_INTEGER => raw.sqlite3_column_int64 (statement, i),
						raw.SQLITE_FLOAT => raw.sqlite3_column_double (statement, i),
						raw.SQLITE_TEXT => raw.sqlite3_column_text (statement, i).utf8_to_string (),
						raw.SQLITE_BLOB => raw.sqlite3_column_blob (statement, i).ToArray (),
						_ => null,
					};
				rows.Add (row);
			}
			if (rc != raw.SQLITE_DONE)
				SqliteException.ThrowExceptionForRC (rc, Db);
			return rows;
		}

		List<object? []> Run (string sql, IEnumerable<object?>? arguments, out string [] columns)
		{
			using var statement = Prepare (sql);
			return Step (statement, arguments ?? [], out columns);
		}

		List<object? []> Run (string sql, IEnumerable<object?>? arguments = null) => Run (sql, arguments, out _);

		object? Pragma (string name) => Run ("PRAGMA " + name) [0] [0];

		void Pragma (string name, long value) => Run (string.Create (CultureInfo.InvariantCulture, $"PRAGMA {name} = {value}"));

		static IEnumerable<object?> Values (global::Java.Lang.Object? []? arguments) => arguments?.Select (a => a?.Value) ?? [];

		static string Where (string? whereClause) => string.IsNullOrEmpty (whereClause) ? "" : " WHERE " + whereClause;

		Cursor Query (string sql, IEnumerable<object?>? arguments) => new Cursor (Run (sql, arguments, out var columns), columns);

		[Register ("getAttachedDbs", "()Ljava/util/List;", "")]
		public IList<Pair> GetAttachedDbs () => Run ("PRAGMA database_list").Select (row => new Pair ((string) row [1]!, (string?) row [2] ?? "")).ToList ();

		[Register ("isDatabaseIntegrityOk", "()Z", "")]
		public bool IsDatabaseIntegrityOk () => Run ("PRAGMA integrity_check").All (row => "ok".Equals (row [0]));

		// One connection serves this database: the current thread holds it while a transaction is open.
		[Register ("isDbLockedByCurrentThread", "()Z", "")]
		public bool IsDbLockedByCurrentThread () => InTransaction ();

		[Register ("isOpen", "()Z", "")]
		public bool IsOpen () => connection.State == ConnectionState.Open;

		[Register ("isReadOnly", "()Z", "")]
		public bool IsReadOnly () => raw.sqlite3_db_readonly (Db, "main") == 1;

		[Register ("isWriteAheadLoggingEnabled", "()Z", "")]
		public bool IsWriteAheadLoggingEnabled () => "wal".Equals (Pragma ("journal_mode"));

		[Register ("enableWriteAheadLogging", "()Z", "")]
		public bool EnableWriteAheadLogging () => "wal".Equals (Pragma ("journal_mode = WAL"));

		[Register ("disableWriteAheadLogging", "()V", "")]
		public void DisableWriteAheadLogging () => Pragma ("journal_mode = DELETE");

		[Register ("getMaximumSize", "()J", "")]
		public long GetMaximumSize () => (long) Pragma ("max_page_count")! * GetPageSize ();

		// SQLite keeps whole pages, and never fewer than the database has.
		[Register ("setMaximumSize", "(J)J", "")]
		public long SetMaximumSize (long numBytes)
		{
			long pageSize = GetPageSize ();
			Pragma ("max_page_count", (numBytes + pageSize - 1) / pageSize);
			return GetMaximumSize ();
		}

		[Register ("getPageSize", "()J", "")]
		public long GetPageSize () => (long) Pragma ("page_size")!;

		[Register ("setPageSize", "(J)V", "")]
		public void SetPageSize (long numBytes) => Pragma ("page_size", numBytes);

		[Register ("getPath", "()Ljava/lang/String;", "")]
		public string GetPath () => path;

		[Register ("getVersion", "()I", "")]
		public int GetVersion () => (int) (long) Pragma ("user_version")!;

		[Register ("setVersion", "(I)V", "")]
		public void SetVersion (int version) => Pragma ("user_version", version);

		[Register ("needUpgrade", "(I)Z", "")]
		public bool NeedUpgrade (int newVersion) => newVersion > GetVersion ();

		// Transactions nest; the outermost one commits only when every level was marked successful.
		void Begin (string mode, ISQLiteTransactionListener? listener)
		{
			if (transactions.Count == 0)
				Run ("BEGIN " + mode);
			transactions.Push (new Transaction { Listener = listener });
			listener?.OnBegin ();
		}

		[Register ("beginTransaction", "()V", "")]
		public void BeginTransaction () => Begin ("EXCLUSIVE", null);

		[Register ("beginTransactionNonExclusive", "()V", "")]
		public void BeginTransactionNonExclusive () => Begin ("IMMEDIATE", null);

		[Register ("beginTransactionWithListener", "(Landroid/database/sqlite/SQLiteTransactionListener;)V", "")]
		public void BeginTransactionWithListener (ISQLiteTransactionListener? listener) => Begin ("EXCLUSIVE", listener);

		[Register ("beginTransactionWithListenerNonExclusive", "(Landroid/database/sqlite/SQLiteTransactionListener;)V", "")]
		public void BeginTransactionWithListenerNonExclusive (ISQLiteTransactionListener? listener) => Begin ("IMMEDIATE", listener);

		[Register ("setTransactionSuccessful", "()V", "")]
		public void SetTransactionSuccessful () => transactions.Peek ().Successful = true;

		[Register ("endTransaction", "()V", "")]
		public void EndTransaction ()
		{
			var transaction = transactions.Pop ();
			failed |= !transaction.Successful;
			if (failed)
				transaction.Listener?.OnRollback ();
			else
				transaction.Listener?.OnCommit ();
			if (transactions.Count > 0)
				return;
			bool commit = !failed;
			failed = false;
			Run (commit ? "COMMIT" : "ROLLBACK");
		}

		[Register ("inTransaction", "()Z", "")]
		public bool InTransaction () => transactions.Count > 0;

		// No other connection waits on this one's lock, so there is nothing to yield to.
		[Register ("yieldIfContendedSafely", "()Z", "")]
		public bool YieldIfContendedSafely () => false;

		[Register ("yieldIfContendedSafely", "(J)Z", "")]
		public bool YieldIfContendedSafely (long sleepAfterYieldDelayMillis) => false;

		[Register ("compileStatement", "(Ljava/lang/String;)Landroidx/sqlite/db/SupportSQLiteStatement;", "")]
		public Statement CompileStatement (string sql) => new Statement (this, sql);

		[Register ("execSQL", "(Ljava/lang/String;)V", "")]
		public void ExecSQL (string sql) => Run (sql);

		[Register ("execSQL", "(Ljava/lang/String;[Ljava/lang/Object;)V", "")]
		public void ExecSQL (string sql, global::Java.Lang.Object? []? bindArgs) => Run (sql, Values (bindArgs));

		[Register ("insert", "(Ljava/lang/String;ILandroid/content/ContentValues;)J", "")]
		public long Insert (string table, int conflictAlgorithm, ContentValues values)
		{
			Run ($"INSERT{conflicts [conflictAlgorithm]} INTO {table} ({string.Join (", ", values.Values.Keys)}) VALUES ({string.Join (", ", values.Values.Select (_ => "?"))})", values.Values.Values);
			return Changes > 0 ? raw.sqlite3_last_insert_rowid (Db) : -1;
		}

		[Register ("update", "(Ljava/lang/String;ILandroid/content/ContentValues;Ljava/lang/String;[Ljava/lang/Object;)I", "")]
		public int Update (string table, int conflictAlgorithm, ContentValues values, string? whereClause, global::Java.Lang.Object? []? whereArgs)
		{
			Run ($"UPDATE{conflicts [conflictAlgorithm]} {table} SET {string.Join (", ", values.Values.Keys.Select (k => k + " = ?"))}{Where (whereClause)}", values.Values.Values.Concat (Values (whereArgs)));
			return Changes;
		}

		[Register ("delete", "(Ljava/lang/String;Ljava/lang/String;[Ljava/lang/Object;)I", "")]
		public int Delete (string table, string? whereClause, global::Java.Lang.Object? []? whereArgs)
		{
			Run ($"DELETE FROM {table}{Where (whereClause)}", Values (whereArgs));
			return Changes;
		}

		[Register ("query", "(Ljava/lang/String;)Landroid/database/Cursor;", "")]
		public Cursor Query (string sql) => Query (sql, null);

		[Register ("query", "(Ljava/lang/String;[Ljava/lang/Object;)Landroid/database/Cursor;", "")]
		public Cursor Query (string sql, global::Java.Lang.Object? []? bindArgs) => Query (sql, Values (bindArgs));

		[Register ("query", "(Landroidx/sqlite/db/SupportSQLiteQuery;)Landroid/database/Cursor;", "")]
		public Cursor Query (IntPtr query) => Query (query, null);

		// The query is a Java object of its own: read through its methods, it binds onto a program.
		[Register ("query", "(Landroidx/sqlite/db/SupportSQLiteQuery;Landroid/os/CancellationSignal;)Landroid/database/Cursor;", "")]
		public unsafe Cursor Query (IntPtr query, CancellationSignal? cancellationSignal)
		{
			if (cancellationSignal?.IsCanceled == true)
				throw new OperationCanceledException ();
			var type = JNIEnv.GetObjectClass (query);
			var sql = JNIEnv.GetString (JNIEnv.CallObjectMethod (query, JNIEnv.GetMethodID (type, "getSql", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			var program = new Program (JNIEnv.CallIntMethod (query, JNIEnv.GetMethodID (type, "getArgCount", "()I")));
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (program.Handle);
			JNIEnv.CallVoidMethod (query, JNIEnv.GetMethodID (type, "bindTo", "(Landroidx/sqlite/db/SupportSQLiteProgram;)V"), args);
			return Query (sql!, program.Arguments);
		}

		[Register ("setForeignKeyConstraintsEnabled", "(Z)V", "")]
		public void SetForeignKeyConstraintsEnabled (bool enabled) => Pragma ("foreign_keys", enabled ? 1 : 0);

		// Text compared under COLLATE LOCALIZED follows the locale's rules.
		[Register ("setLocale", "(Ljava/util/Locale;)V", "")]
		public void SetLocale (global::Java.Util.Locale locale) => connection.CreateCollation ("LOCALIZED", CultureInfo.GetCultureInfo (locale.Language).CompareInfo.Compare);

		// Statements are prepared for each call here, so there is no cache to size beyond the Java limit of 100.
		[Register ("setMaxSqlCacheSize", "(I)V", "")]
		public void SetMaxSqlCacheSize (int cacheSize)
		{
			if (cacheSize > 100 || cacheSize < 0)
				throw new InvalidOperationException ($"expected value between 0 and 100, got {cacheSize}");
		}

		[Register ("close", "()V", "")]
		public void Close () => connection.Close ();
	}
}
