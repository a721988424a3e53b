/*
 * Drives the database binding through ISupportSQLiteDatabase, its statements, cursors and open
 * helper, and checks each result against what SQLite itself does. Each test starts with its own
 * in-memory database from JavaSide.Open, holding a people table whose name column is unique.
 * Arguments travel as Java.Lang.Object arrays built from strings and numbers by that type's
 * implicit conversions; an int widens to long first. Tests that need a real file use a
 * per-instance temporary path, which Dispose removes afterwards. Person builds rows and Names
 * reads them back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.Content;
using Android.Database;
using Android.Database.Sqlite;
using Android.OS;
using AndroidX.Sqlite.Db;
using Microsoft.Data.Sqlite;
using Xunit;

// The jobs as a caller runs them: through the library's invokers onto the Java-side SQLite.
public class DatabaseTests : IDisposable {

	/// <summary>
	/// A new Guid per instance keeps file-based tests from sharing a database.
	/// </summary>
	readonly string file = Path.Combine (Path.GetTempPath (), Guid.NewGuid () + ".db");
	/// <summary>
	/// xUnit builds a new instance for every test, so each test gets a separate in-memory database
	/// and starts from an empty people table.
	/// </summary>
	readonly ISupportSQLiteDatabase db = JavaSide.Open ();

	public DatabaseTests ()
	{
		db.ExecSQL ("CREATE TABLE people (id INTEGER PRIMARY KEY, name TEXT UNIQUE, age INTEGER)");
	}

	public void Dispose ()
	{
		// The prefix match also removes side files that SQLite writes next to the database, such
		// as those made while write-ahead logging is on.
		foreach (var path in Directory.GetFiles (Path.GetTempPath (), Path.GetFileName (file) + "*"))
			File.Delete (path);
	}

	static ContentValues Person (string name, long age)
	{
		var values = new ContentValues ();
		values.Put ("name", name);
		values.Put ("age", age);
		return values;
	}

	/// <summary>
	/// Reads the column called "name" by index, so callers must select a column with that name; the
	/// cursor is closed once all rows are read.
	/// </summary>
	static List<string?> Names (ICursor cursor)
	{
		var names = new List<string?> ();
		while (cursor.MoveToNext ())
			names.Add (cursor.GetString (cursor.GetColumnIndex ("name")));
		cursor.Close ();
		return names;
	}

	/// <summary>
	/// Data written through the helper must still be in the file after Close, so a second,
	/// independent Open of the same path counts one row.
	/// </summary>
	[Fact]
	public void OpenHelperOpensANamedDatabaseInAFile ()
	{
		var helper = JavaSide.Helper (file);
		Assert.Equal (file, helper.DatabaseName);
		helper.WritableDatabase.ExecSQL ("CREATE TABLE t (x)");
		helper.WritableDatabase.ExecSQL ("INSERT INTO t VALUES (1)");
		Assert.Equal (1, helper.ReadableDatabase.CompileStatement ("SELECT count(*) FROM t").SimpleQueryForLong ());
		helper.SetWriteAheadLoggingEnabled (true);
		Assert.True (helper.WritableDatabase.IsWriteAheadLoggingEnabled);
		var opened = helper.WritableDatabase;
		helper.Close ();
		Assert.False (opened.IsOpen);
		Assert.Equal (1, JavaSide.Open (file).CompileStatement ("SELECT count(*) FROM t").SimpleQueryForLong ());
	}

	/// <summary>
	/// Another Open() call gives a separate in-memory database with no people table, so querying it
	/// throws.
	/// </summary>
	[Fact]
	public void ADatabaseWithoutANameLivesInMemoryAndIsOwnedByItsHelper ()
	{
		Assert.Null (JavaSide.Helper ().DatabaseName);
		Assert.Equal (":memory:", db.Path);
		Assert.Throws<SqliteException> (() => JavaSide.Open ().Query ("SELECT * FROM people"));
	}

	/// <summary>
	/// The factory's handle is a Java object of another type; asking for the database interface
	/// must fail with a message naming both Java types.
	/// </summary>
	[Fact]
	public void AnInvokerRefusesAJavaObjectOfAnotherType ()
	{
		var factory = new AndroidX.Sqlite.Db.Framework.OpenHelperFactory ();
		var error = Assert.Throws<InvalidCastException> (() => Java.Lang.Object.GetObject<ISupportSQLiteDatabase> (factory.Handle, Android.Runtime.JniHandleOwnership.DoNotTransfer));
		Assert.Equal ("Unable to convert instance of type 'androidx.sqlite.db.SupportSQLiteOpenHelper$Factory' to type 'androidx.sqlite.db.SupportSQLiteDatabase'.", error.Message);
	}

	/// <summary>
	/// The second insert's "bob" and 41 reach SQL through the implicit conversions to
	/// Java.Lang.Object; a SQL text holding only a comment runs without error.
	/// </summary>
	[Fact]
	public void ExecSQLRunsStatementsWithAndWithoutArguments ()
	{
		db.ExecSQL ("INSERT INTO people (name, age) VALUES ('ann', 30)");
		db.ExecSQL ("INSERT INTO people (name, age) VALUES (?, ?)", new Java.Lang.Object [] { "bob", 41 });
		db.ExecSQL ("-- a comment holds no statement");
		var cursor = db.Query ("SELECT name, age FROM people ORDER BY id");
		Assert.True (cursor.MoveToFirst ());
		Assert.Equal (("ann", 30L), (cursor.GetString (0), cursor.GetLong (1)));
		Assert.True (cursor.MoveToNext ());
		Assert.Equal (("bob", 41L), (cursor.GetString (0), cursor.GetLong (1)));
		Assert.False (cursor.MoveToNext ());
	}

	/// <summary>
	/// Neither call adds a row: the table does not exist, and two arguments for one placeholder are
	/// refused.
	/// </summary>
	[Fact]
	public void AWrongStatementThrowsAndChangesNothing ()
	{
		Assert.Throws<SqliteException> (() => db.ExecSQL ("INSERT INTO nowhere VALUES (1)"));
		Assert.Throws<SqliteException> (() => db.ExecSQL ("INSERT INTO people (name) VALUES (?)", new Java.Lang.Object [] { "ann", "extra" }));
		Assert.Equal (0, db.Query ("SELECT * FROM people").Count);
	}

	/// <summary>
	/// Row ids count from 1. Ages above 35 are bob's 41 and cid's 52, so the update touches 2 rows;
	/// bob, now 60, is then deleted, and a null where clause deletes the remaining 2.
	/// </summary>
	[Fact]
	public void InsertUpdateAndDeleteReportRowIdsAndCounts ()
	{
		Assert.Equal (1, db.Insert ("people", 0, Person ("ann", 30)));
		Assert.Equal (2, db.Insert ("people", 0, Person ("bob", 41)));
		Assert.Equal (3, db.Insert ("people", 0, Person ("cid", 52)));
		var older = new ContentValues ();
		older.Put ("age", 60);
		Assert.Equal (2, db.Update ("people", 0, older, "age > ?", new Java.Lang.Object [] { 35 }));
		Assert.Equal (1, db.Delete ("people", "name = ? AND age = ?", new Java.Lang.Object [] { "bob", 60 }));
		Assert.Equal (new [] { "ann", "cid" }, Names (db.Query ("SELECT name FROM people ORDER BY name")));
		Assert.Equal (2, db.Delete ("people", null!, null!));
	}

	/// <summary>
	/// Conflict code 0 throws on the duplicate name; code 4 skips the row and reports -1; code 5
	/// removes ann's old row, so the new one gets id 2 and is the only row left, hence age 33.
	/// </summary>
	[Fact]
	public void ConflictAlgorithmsDecideWhatADuplicateDoes ()
	{
		db.Insert ("people", 0, Person ("ann", 30));
		Assert.Throws<SqliteException> (() => db.Insert ("people", 0, Person ("ann", 31)));
		Assert.Equal (-1, db.Insert ("people", 4, Person ("ann", 32)));
		Assert.Equal (2, db.Insert ("people", 5, Person ("ann", 33)));
		Assert.Equal (33, db.CompileStatement ("SELECT age FROM people").SimpleQueryForLong ());
	}

	[Fact]
	public void NullValuesAreStoredAndReadAsNull ()
	{
		var values = new ContentValues ();
		values.Put ("name", "ann");
		values.PutNull ("age");
		db.Insert ("people", 0, values);
		// A null element in the argument array binds SQL NULL, just as PutNull does.
		db.ExecSQL ("INSERT INTO people (name, age) VALUES (?, ?)", new Java.Lang.Object [] { "bob", null! });
		var cursor = db.Query ("SELECT age FROM people WHERE age IS NULL");
		Assert.Equal (2, cursor.Count);
		cursor.MoveToFirst ();
		Assert.True (cursor.IsNull (0));
		Assert.Null (cursor.GetString (0));
	}

	/// <summary>
	/// Placeholders are numbered from 1 in SQL order, so 1 fills the tag column and 2 the age
	/// limit; ArgCount matches the two placeholders.
	/// </summary>
	class Query : Java.Lang.Object, ISupportSQLiteQuery {
		public string? Sql => "SELECT name, age, ? AS tag FROM people WHERE age >= ? ORDER BY age";
		public int ArgCount => 2;
		public void BindTo (ISupportSQLiteProgram program)
		{
			program.BindString (1, "found");
			program.BindLong (2, 40);
		}
	}

	/// <summary>
	/// The age limit 40 in Query keeps bob and cid. The average of 30 and 41 is 35.5, which GetLong
	/// returns as 35.
	/// </summary>
	[Fact]
	public void QueriesInEachFormReturnTheirRows ()
	{
		db.Insert ("people", 0, Person ("ann", 30));
		db.Insert ("people", 0, Person ("bob", 41));
		db.Insert ("people", 0, Person ("cid", 52));
		Assert.Equal (new [] { "ann", "bob", "cid" }, Names (db.Query ("SELECT name FROM people ORDER BY name")));
		Assert.Equal (new [] { "cid" }, Names (db.Query ("SELECT name FROM people WHERE age > ?", new Java.Lang.Object [] { 45 })));
		Assert.Equal (new [] { "bob", "cid" }, Names (db.Query (new Query ())));
		var cursor = db.Query (new Query (), new CancellationSignal ());
		Assert.Equal (3, cursor.ColumnCount);
		Assert.Equal ("tag", cursor.GetColumnName (2));
		cursor.MoveToFirst ();
		Assert.Equal (("bob", 41.0, "found"), (cursor.GetString (0), cursor.GetDouble (1), cursor.GetString (2)));
		var average = db.Query ("SELECT avg(age) FROM people WHERE age < 50");
		average.MoveToFirst ();
		Assert.Equal (35, average.GetLong (0));
	}

	/// <summary>
	/// A signal cancelled before the call stops the query from running at all.
	/// </summary>
	[Fact]
	public void ACancelledQueryDoesNotRun ()
	{
		var signal = new CancellationSignal ();
		signal.Cancel ();
		Assert.Throws<OperationCanceledException> (() => db.Query (new Query (), signal));
	}

	/// <summary>
	/// Bindings persist between executions, so bob is inserted with age 30 too; ClearBindings
	/// leaves cid's age NULL. The update then changes ann and bob to 31.5, max(age) comes back from
	/// SimpleQueryForLong as 31, one NULL age is counted, and cid's NULL age reads as a null
	/// string.
	/// </summary>
	[Fact]
	public void CompiledStatementsBindRunAndQuery ()
	{
		var insert = db.CompileStatement ("INSERT INTO people (name, age) VALUES (?, ?)");
		insert.BindString (1, "ann");
		insert.BindLong (2, 30);
		Assert.Equal (1, insert.ExecuteInsert ());
		insert.BindString (1, "bob");
		Assert.Equal (2, insert.ExecuteInsert ());
		insert.ClearBindings ();
		insert.BindString (1, "cid");
		insert.Execute ();
		insert.Close ();
		var update = db.CompileStatement ("UPDATE people SET age = ? WHERE age = ?");
		update.BindDouble (1, 31.5);
		update.BindLong (2, 30);
		Assert.Equal (2, update.ExecuteUpdateDelete ());
		Assert.Equal (31, db.CompileStatement ("SELECT max(age) FROM people").SimpleQueryForLong ());
		var blob = db.CompileStatement ("SELECT hex(?)");
		blob.BindBlob (1, new byte [] { 1, 171 });
		Assert.Equal ("01AB", blob.SimpleQueryForString ());
		var count = db.CompileStatement ("SELECT count(*) FROM people WHERE age IS ?");
		count.BindNull (1);
		Assert.Equal (1, count.SimpleQueryForLong ());
		Assert.Null (db.CompileStatement ("SELECT age FROM people WHERE name = 'cid'").SimpleQueryForString ());
	}

	/// <summary>
	/// The syntax error surfaces at compile time, before any execution.
	/// </summary>
	[Fact]
	public void AStatementWithWrongSqlFailsWhenCompiled ()
	{
		Assert.Throws<SqliteException> (() => db.CompileStatement ("SELEC 1"));
	}

	class Listener : Java.Lang.Object, ISQLiteTransactionListener {
		public readonly List<string> Calls = new ();
		public void OnBegin () => Calls.Add ("begin");
		public void OnCommit () => Calls.Add ("commit");
		public void OnRollback () => Calls.Add ("rollback");
	}

	/// <summary>
	/// With no other connection waiting, neither yield call gives up the lock. The listener hears
	/// begin and then commit, and the row survives.
	/// </summary>
	[Fact]
	public void ASuccessfulTransactionCommitsAndTellsItsListener ()
	{
		var listener = new Listener ();
		db.BeginTransactionWithListener (listener);
		Assert.True (db.InTransaction ());
		Assert.True (db.IsDbLockedByCurrentThread);
		db.Insert ("people", 0, Person ("ann", 30));
		Assert.False (db.YieldIfContendedSafely ());
		Assert.False (db.YieldIfContendedSafely (10));
		db.SetTransactionSuccessful ();
		db.EndTransaction ();
		Assert.False (db.InTransaction ());
		Assert.Equal (new [] { "begin", "commit" }, listener.Calls);
		Assert.Equal (1, db.Query ("SELECT * FROM people").Count);
	}

	/// <summary>
	/// Ending without SetTransactionSuccessful rolls back and reports rollback to the listener.
	/// </summary>
	[Fact]
	public void ATransactionNotMarkedSuccessfulRollsBack ()
	{
		var listener = new Listener ();
		db.BeginTransactionWithListenerNonExclusive (listener);
		db.Insert ("people", 0, Person ("ann", 30));
		db.EndTransaction ();
		Assert.Equal (new [] { "begin", "rollback" }, listener.Calls);
		Assert.Equal (0, db.Query ("SELECT * FROM people").Count);
	}

	/// <summary>
	/// The inner transaction ends without success. The outer one stays open and is marked
	/// successful, yet both inserts are gone once it ends.
	/// </summary>
	[Fact]
	public void ANestedTransactionThatFailsRollsBackTheOuterOne ()
	{
		db.BeginTransaction ();
		db.Insert ("people", 0, Person ("ann", 30));
		db.BeginTransactionNonExclusive ();
		db.Insert ("people", 0, Person ("bob", 41));
		db.EndTransaction ();
		Assert.True (db.InTransaction ());
		db.SetTransactionSuccessful ();
		db.EndTransaction ();
		Assert.Equal (0, db.Query ("SELECT * FROM people").Count);
	}

	/// <summary>
	/// With conflict code 1 the duplicate aborts the whole transaction inside SQLite, so
	/// EndTransaction throws. A new transaction then commits normally, and ann, inserted earlier
	/// outside any transaction, is kept.
	/// </summary>
	[Fact]
	public void ATransactionThatSQLiteRolledBackLeavesTheNextOneToCommit ()
	{
		db.Insert ("people", 0, Person ("ann", 30));
		db.BeginTransaction ();
		Assert.Throws<SqliteException> (() => db.Insert ("people", 1, Person ("ann", 31)));
		Assert.Throws<SqliteException> (() => db.EndTransaction ());
		db.BeginTransaction ();
		db.Insert ("people", 0, Person ("bob", 41));
		db.SetTransactionSuccessful ();
		db.EndTransaction ();
		Assert.Equal (new [] { "ann", "bob" }, Names (db.Query ("SELECT name FROM people ORDER BY name")));
	}

	/// <summary>
	/// A fresh file database starts at version 0, so NeedUpgrade(1) is true. The size limit rounds
	/// up to whole pages: 8192*9+1 bytes is just over 9 pages, giving 10 pages, or 81920 bytes. The
	/// in-memory db cannot use write-ahead logging. A SQL cache size of 100 is accepted and 101
	/// throws.
	/// </summary>
	[Fact]
	public void SettingsAndFactsComeFromSQLite ()
	{
		var fresh = JavaSide.Open (file);
		fresh.PageSize = 8192;
		Assert.Equal (8192, fresh.PageSize);
		Assert.Equal (0, fresh.Version);
		Assert.True (fresh.NeedUpgrade (1));
		fresh.Version = 3;
		Assert.Equal (3, fresh.Version);
		Assert.False (fresh.NeedUpgrade (3));
		Assert.Equal (8192 * 10, fresh.SetMaximumSize (8192 * 9 + 1));
		Assert.Equal (8192 * 10, fresh.MaximumSize);
		Assert.True (fresh.IsOpen);
		Assert.False (fresh.IsReadOnly);
		Assert.Equal (file, fresh.Path);
		Assert.True (fresh.IsDatabaseIntegrityOk);
		var main = fresh.AttachedDbs! [0];
		Assert.Equal (("main", file), (main.First!.ToString (), main.Second!.ToString ()));
		Assert.True (fresh.EnableWriteAheadLogging ());
		Assert.True (fresh.IsWriteAheadLoggingEnabled);
		fresh.DisableWriteAheadLogging ();
		Assert.False (fresh.IsWriteAheadLoggingEnabled);
		Assert.False (db.EnableWriteAheadLogging ());
		fresh.SetMaxSqlCacheSize (100);
		Assert.Throws<InvalidOperationException> (() => fresh.SetMaxSqlCacheSize (101));
	}

	/// <summary>
	/// The dangling owner 7 is accepted while enforcement is off; 8 is refused only while it is on.
	/// </summary>
	[Fact]
	public void ForeignKeysAreEnforcedOnlyWhenEnabled ()
	{
		db.ExecSQL ("CREATE TABLE pets (owner INTEGER REFERENCES people (id))");
		db.ExecSQL ("INSERT INTO pets VALUES (7)");
		db.SetForeignKeyConstraintsEnabled (true);
		Assert.Throws<SqliteException> (() => db.ExecSQL ("INSERT INTO pets VALUES (8)"));
		db.SetForeignKeyConstraintsEnabled (false);
		db.ExecSQL ("INSERT INTO pets VALUES (8)");
	}

	/// <summary>
	/// LOCALIZED collation exists only after SetLocale. German sorts ä beside a, while Swedish
	/// sorts it after z.
	/// </summary>
	[Fact]
	public void TheLocaleDecidesTheLocalizedCollation ()
	{
		foreach (var name in new [] { "z", "ä", "a" })
			db.Insert ("people", 0, Person (name, 1));
		Assert.Throws<SqliteException> (() => db.Query ("SELECT name FROM people ORDER BY name COLLATE LOCALIZED"));
		db.SetLocale (new Java.Util.Locale ("de"));
		Assert.Equal (new [] { "a", "ä", "z" }, Names (db.Query ("SELECT name FROM people ORDER BY name COLLATE LOCALIZED")));
		db.SetLocale (new Java.Util.Locale ("sv"));
		Assert.Equal (new [] { "a", "z", "ä" }, Names (db.Query ("SELECT name FROM people ORDER BY name COLLATE LOCALIZED")));
	}
}
