/*
 * C# fakes of the SQLite support interfaces are driven from the JVM side. Each test builds a
 * managed fake, invokes its Java methods through JavaSide.Call, then checks two things: what the
 * fake recorded, and what came back. Primitive results come back boxed. Object results come back
 * as raw JNI handles, and GetObject maps them back to managed peers. Every fake derives from
 * Calls, so call order and argument values are checked through one shared log.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Database;
using Android.Database.Sqlite;
using Android.OS;
using Android.Runtime;
using Android.Util;
using AndroidX.Sqlite.Db;
using Xunit;

// Java calls C#: implementations written in C# are handed to the Java side by handle, and Java's
// calls by method name and JNI signature reach them through the Register handlers and n_ methods.
public class ManagedPeerTests {

	/// <summary>
	/// Log gets one entry per recorded call. Args is a single flat list across all calls, so tests
	/// index it by position; in the row-change test, index 7 is the where-argument array passed to
	/// update.
	/// </summary>
	class Calls : Java.Lang.Object {
		public readonly List<string> Log = new ();
		public readonly List<object?> Args = new ();
		/// <summary>
		/// A call with no arguments adds a name to Log but nothing to Args, so the two lists need
		/// not have the same length.
		/// </summary>
		protected void Add (string name, params object? [] args)
		{
			Log.Add (name);
			Args.AddRange (args);
		}
	}

	class Program : Calls, ISupportSQLiteProgram {
		/// <summary>
		/// The clone is stored before the first byte is overwritten with 9. Args keeps the bytes as
		/// they arrived, while the write lets the test see whether a change to the managed array
		/// reaches the Java array.
		/// </summary>
		public void BindBlob (int index, byte [] value) { Add ("bindBlob", index, value.Clone ()); value [0] = 9; }
		public void BindDouble (int index, double value) => Add ("bindDouble", index, value);
		public void BindLong (int index, long value) => Add ("bindLong", index, value);
		public void BindNull (int index) => Add ("bindNull", index);
		public void BindString (int index, string? value) => Add ("bindString", index, value);
		public void ClearBindings () => Add ("clearBindings");
		public void Close () => Add ("close");
	}

	[Fact]
	public void JavaReachesAProgramWrittenInCSharpWithItsArguments ()
	{
		var program = new Program ();
		// The last signature character 'V' makes JavaSide.Call use CallVoidMethod. The JValue
		// overloads for int and long match the 'I' and 'J' parameter types.
		JavaSide.Call (program.Handle, "bindLong", "(IJ)V", new JValue (1), new JValue (5L));
		JavaSide.Call (program.Handle, "bindDouble", "(ID)V", new JValue (2), new JValue (2.5));
		// NewString creates a Java string as a local reference, and the managed method receives it
		// as the C# string "x".
		JavaSide.Call (program.Handle, "bindString", "(ILjava/lang/String;)V", new JValue (3), new JValue (JNIEnv.NewString ("x")));
		JavaSide.Call (program.Handle, "bindNull", "(I)V", new JValue (4));
		JavaSide.Call (program.Handle, "clearBindings", "()V");
		Assert.Equal (new [] { "bindLong", "bindDouble", "bindString", "bindNull", "clearBindings" }, program.Log);
		// Each bind records its index and then its value, and clearBindings records nothing, which
		// gives seven entries.
		Assert.Equal (new object? [] { 1, 5L, 2, 2.5, 3, "x", 4 }, program.Args);
	}

	[Fact]
	public void AByteArrayArrivesAndTheChangesGoBackToJava ()
	{
		var program = new Program ();
		// The array is read back later with DoNotTransfer, so this handle stays owned by the test.
		var array = JNIEnv.NewArray (new byte [] { 1, 2 });
		JavaSide.Call (program.Handle, "bindBlob", "(I[B)V", new JValue (1), new JValue (array));
		// Args[1] is the clone, so it still holds {1, 2} after the overwrite.
		Assert.Equal (new byte [] { 1, 2 }, program.Args [1]);
		Assert.Equal (new byte [] { 9, 2 }, JNIEnv.GetArray (array, JniHandleOwnership.DoNotTransfer, typeof (byte)));
	}

	[Fact]
	public void AnObjectHandedToJavaAndBackIsTheSameObject ()
	{
		var program = new Program ();
		// Resolving the handle returns the existing instance, not a new wrapper.
		Assert.Same (program, Java.Lang.Object.GetObject<ISupportSQLiteProgram> (program.Handle, JniHandleOwnership.DoNotTransfer));
	}

	/// <summary>
	/// The fixed results cover a void, a long, an int, the largest long and a null string.
	/// </summary>
	class Statement : Program, ISupportSQLiteStatement {
		public void Execute () => Add ("execute");
		public long ExecuteInsert () => 77;
		public int ExecuteUpdateDelete () => 6;
		public long SimpleQueryForLong () => long.MaxValue;
		public string? SimpleQueryForString () => null;
	}

	[Fact]
	public void JavaReachesAStatementWrittenInCSharpAndGetsItsResults ()
	{
		var statement = new Statement ();
		JavaSide.Call (statement.Handle, "execute", "()V");
		Assert.Equal ("execute", Assert.Single (statement.Log));
		// JavaSide.Call boxes the result by the signature's last character: 'J' gives a boxed
		// long. The comparison is on objects, so a boxed int 77 would not be equal.
		Assert.Equal (77L, JavaSide.Call (statement.Handle, "executeInsert", "()J"));
		Assert.Equal (6, JavaSide.Call (statement.Handle, "executeUpdateDelete", "()I"));
		Assert.Equal (long.MaxValue, JavaSide.Call (statement.Handle, "simpleQueryForLong", "()J"));
		// An object-returning method goes through the default branch and yields the raw handle. A
		// null managed string arrives as IntPtr.Zero.
		Assert.Equal (IntPtr.Zero, JavaSide.Call (statement.Handle, "simpleQueryForString", "()Ljava/lang/String;"));
	}

	/// <summary>
	/// Getters return constants and setters only log, so values can be checked in both directions.
	/// Every Query overload returns Cursor, which stays null unless a test sets it.
	/// </summary>
	class Database : Calls, ISupportSQLiteDatabase {
		public ICursor? Cursor;
		/// <summary>
		/// A new list is built on every read.
		/// </summary>
		public IList<Pair>? AttachedDbs => new List<Pair> { new Pair ("main", "/data/main.db") };
		public bool IsDatabaseIntegrityOk => true;
		public bool IsDbLockedByCurrentThread => false;
		public bool IsOpen => true;
		public bool IsReadOnly => false;
		public bool IsWriteAheadLoggingEnabled => true;
		/// <summary>
		/// 1L &lt;&lt; 40 is 1099511627776.
		/// </summary>
		public long MaximumSize => 1L << 40;
		public long PageSize { get => 4096; set => Add ("setPageSize", value); }
		public string? Path => null;
		public int Version { get => 42; set => Add ("setVersion", value); }
		public void BeginTransaction () => Add ("beginTransaction");
		public void BeginTransactionNonExclusive () => Add ("beginTransactionNonExclusive");
		public void BeginTransactionWithListener (ISQLiteTransactionListener p0) => Add ("beginTransactionWithListener", p0);
		public void BeginTransactionWithListenerNonExclusive (ISQLiteTransactionListener p0) => Add ("beginTransactionWithListenerNonExclusive", p0);
		public ISupportSQLiteStatement CompileStatement (string p0) { Add ("compileStatement", p0); return new Statement (); }
		public int Delete (string p0, string p1, Java.Lang.Object [] p2) { Add ("delete", p0, p1, p2); return 2; }
		public void DisableWriteAheadLogging () => Add ("disableWriteAheadLogging");
		public bool EnableWriteAheadLogging () => false;
		public void EndTransaction () => Add ("endTransaction");
		public void ExecSQL (string p0) => Add ("execSQL", p0);
		/// <summary>
		/// Element 0 is replaced with "changed" so the test can check whether the write reaches the
		/// Java array.
		/// </summary>
		public void ExecSQL (string p0, Java.Lang.Object [] p1) { Add ("execSQL", p0, p1); p1 [0] = "changed"; }
		public bool InTransaction () => true;
		public long Insert (string p0, int p1, ContentValues p2) { Add ("insert", p0, p1, p2); return 99; }
		public bool NeedUpgrade (int p0) { Add ("needUpgrade", p0); return true; }
		public ICursor Query (ISupportSQLiteQuery p0) { Add ("query", p0); return Cursor!; }
		public ICursor Query (ISupportSQLiteQuery p0, CancellationSignal? p1) { Add ("query", p0, p1); return Cursor!; }
		public ICursor Query (string p0) { Add ("query", p0); return Cursor!; }
		public ICursor Query (string p0, Java.Lang.Object []? p1) { Add ("query", p0, p1); return Cursor!; }
		public void SetForeignKeyConstraintsEnabled (bool p0) => Add ("setForeignKeyConstraintsEnabled", p0);
		public void SetLocale (Java.Util.Locale p0) => Add ("setLocale", p0);
		public void SetMaxSqlCacheSize (int p0) => Add ("setMaxSqlCacheSize", p0);
		/// <summary>
		/// The argument is doubled: 1L &lt;&lt; 40 in gives 1L &lt;&lt; 41 out.
		/// </summary>
		public long SetMaximumSize (long p0) { Add ("setMaximumSize", p0); return p0 * 2; }
		public void SetTransactionSuccessful () => Add ("setTransactionSuccessful");
		public int Update (string p0, int p1, ContentValues p2, string p3, Java.Lang.Object [] p4) { Add ("update", p0, p1, p2, p3, p4); return 3; }
		public bool YieldIfContendedSafely () => true;
		public bool YieldIfContendedSafely (long p0) { Add ("yieldIfContendedSafely", p0); return false; }
		public void Close () => Add ("close");
	}

	/// <summary>
	/// Text(null) reaches a managed method as null, as the delete call below shows.
	/// </summary>
	static JValue Text (string? text) => new JValue (JNIEnv.NewString (text));

	[Fact]
	public void JavaReachesADatabaseWrittenInCSharp ()
	{
		var database = new Database ();
		JavaSide.Call (database.Handle, "beginTransaction", "()V");
		JavaSide.Call (database.Handle, "execSQL", "(Ljava/lang/String;)V", Text ("CREATE TABLE t (x)"));
		// 'Z' makes JavaSide.Call return a boxed bool, which the cast unboxes.
		Assert.True ((bool) JavaSide.Call (database.Handle, "inTransaction", "()Z")!);
		Assert.Equal (new [] { "beginTransaction", "execSQL" }, database.Log);
		// beginTransaction records no arguments, so the SQL text is the only entry.
		Assert.Equal ("CREATE TABLE t (x)", Assert.Single (database.Args));
	}

	[Fact]
	public void PrimitiveArgumentsAndResultsCrossUnchanged ()
	{
		var database = new Database ();
		Assert.Equal (42, JavaSide.Call (database.Handle, "getVersion", "()I"));
		Assert.Equal (4096L, JavaSide.Call (database.Handle, "getPageSize", "()J"));
		Assert.Equal (true, JavaSide.Call (database.Handle, "needUpgrade", "(I)Z", new JValue (7)));
		// The signature picks the overload. The (J) form logs its argument and returns false; the
		// no-argument form returns true and logs nothing.
		Assert.Equal (false, JavaSide.Call (database.Handle, "yieldIfContendedSafely", "(J)Z", new JValue (-5L)));
		Assert.Equal (true, JavaSide.Call (database.Handle, "yieldIfContendedSafely", "()Z"));
		Assert.Equal (1L << 41, JavaSide.Call (database.Handle, "setMaximumSize", "(J)J", new JValue (1L << 40)));
		// The extreme values long.MinValue and int.MaxValue show the values are not truncated on
		// the way across.
		JavaSide.Call (database.Handle, "setPageSize", "(J)V", new JValue (long.MinValue));
		JavaSide.Call (database.Handle, "setVersion", "(I)V", new JValue (int.MaxValue));
		JavaSide.Call (database.Handle, "setForeignKeyConstraintsEnabled", "(Z)V", new JValue (true));
		JavaSide.Call (database.Handle, "setMaxSqlCacheSize", "(I)V", new JValue (12));
		// The getters and the no-argument yield record nothing. That leaves only needUpgrade,
		// yield(long) and the setters, in call order.
		Assert.Equal (new object? [] { 7, -5L, 1L << 40, long.MinValue, int.MaxValue, true, 12 }, database.Args);
	}

	[Fact]
	public void StringsAndNullResultsCrossUnchanged ()
	{
		var database = new Database ();
		Assert.Equal (IntPtr.Zero, JavaSide.Call (database.Handle, "getPath", "()Ljava/lang/String;"));
		// getAttachedDbs returns a local reference, and TransferLocalRef hands ownership of it to
		// the wrapping list.
		var attached = JavaList<Pair>.FromJniHandle ((IntPtr) JavaSide.Call (database.Handle, "getAttachedDbs", "()Ljava/util/List;")!, JniHandleOwnership.TransferLocalRef)!;
		Assert.Equal ("/data/main.db", Assert.Single (attached).Second!.ToString ());
		// Cursor was never set, so Query returns null, which crosses back as a zero handle.
		Assert.Equal (IntPtr.Zero, JavaSide.Call (database.Handle, "query", "(Ljava/lang/String;)Landroid/database/Cursor;", Text ("SELECT 1")));
		Assert.Equal ("SELECT 1", Assert.Single (database.Args));
	}

	[Fact]
	public void RowChangesArriveInOrderAndArraysComeBackChanged ()
	{
		var database = new Database ();
		var values = new ContentValues ();
		// Implicit conversions turn the string and the long into Java objects.
		Java.Lang.Object first = "a", second = 2L;
		// The same Java array is passed to update, delete and execSQL, so the write made by
		// execSQL is visible when the array is read back at the end.
		var whereArgs = JNIEnv.NewArray (new [] { first, second });
		Assert.Equal (99L, JavaSide.Call (database.Handle, "insert", "(Ljava/lang/String;ILandroid/content/ContentValues;)J", Text ("t"), new JValue (4), new JValue (values.Handle)));
		Assert.Equal (3, JavaSide.Call (database.Handle, "update", "(Ljava/lang/String;ILandroid/content/ContentValues;Ljava/lang/String;[Ljava/lang/Object;)I", Text ("t"), new JValue (5), new JValue (values.Handle), Text ("x = ?"), new JValue (whereArgs)));
		Assert.Equal (2, JavaSide.Call (database.Handle, "delete", "(Ljava/lang/String;Ljava/lang/String;[Ljava/lang/Object;)I", Text ("t"), Text (null), new JValue (whereArgs)));
		JavaSide.Call (database.Handle, "execSQL", "(Ljava/lang/String;[Ljava/lang/Object;)V", Text ("x"), new JValue (whereArgs));
		Assert.Equal (new [] { "insert", "update", "delete", "execSQL" }, database.Log);
		// Index by index: insert adds "t", 4 and values at 0–2. update adds "t", 5, values and "x
		// = ?" at 3–6, plus the array at 7. delete adds "t" and null at 8–9, plus the array at 10.
		// execSQL adds "x" and the array at 11–12.
		Assert.Equal (new object? [] { "t", 4, values, "t", 5, values, "x = ?" }, database.Args.GetRange (0, 7));
		Assert.Equal (new [] { first, second }, (Java.Lang.Object []) database.Args [7]!);
		Assert.Equal (new object? [] { "t", null }, database.Args.GetRange (8, 2));
		// Element 0 now holds the string written by the managed ExecSQL. Element 1 is still the
		// same peer instance.
		var changed = (Java.Lang.Object []) JNIEnv.GetArray (whereArgs, JniHandleOwnership.DoNotTransfer, typeof (Java.Lang.Object))!;
		Assert.Equal ("changed", changed [0].ToString ());
		Assert.Same (second, changed [1]);
	}

	class Listener : Java.Lang.Object, ISQLiteTransactionListener {
		public void OnBegin () { }
		public void OnCommit () { }
		public void OnRollback () { }
	}

	class Query : Java.Lang.Object, ISupportSQLiteQuery {
		public string? Sql => "SELECT ?";
		public int ArgCount => 1;
		/// <summary>
		/// Binds the value 1 at index 1.
		/// </summary>
		public void BindTo (ISupportSQLiteProgram program) => program.BindLong (1, 1);
	}

	[Fact]
	public void JavaObjectsArriveAsTheirPeersAndResultsGoBackByHandle ()
	{
		// The cursor is a real one from a database opened through the framework factory, so the
		// round trip is tested with a genuine Java object.
		var database = new Database { Cursor = JavaSide.Open ().Query ("SELECT 1") };
		var (listener, query, signal, locale) = (new Listener (), new Query (), new CancellationSignal (), new Java.Util.Locale ("de"));
		JavaSide.Call (database.Handle, "beginTransactionWithListener", "(Landroid/database/sqlite/SQLiteTransactionListener;)V", new JValue (listener.Handle));
		JavaSide.Call (database.Handle, "beginTransactionWithListenerNonExclusive", "(Landroid/database/sqlite/SQLiteTransactionListener;)V", new JValue (listener.Handle));
		JavaSide.Call (database.Handle, "setLocale", "(Ljava/util/Locale;)V", new JValue (locale.Handle));
		var cursor = JavaSide.Call (database.Handle, "query", "(Landroidx/sqlite/db/SupportSQLiteQuery;Landroid/os/CancellationSignal;)Landroid/database/Cursor;", new JValue (query.Handle), new JValue (signal.Handle));
		// The result is a local reference. Resolving it returns the same peer that Query handed
		// out.
		Assert.Same (database.Cursor, Java.Lang.Object.GetObject<ICursor> ((IntPtr) cursor!, JniHandleOwnership.TransferLocalRef));
		var statement = JavaSide.Call (database.Handle, "compileStatement", "(Ljava/lang/String;)Landroidx/sqlite/db/SupportSQLiteStatement;", Text ("SELECT 2"));
		// compileStatement returns a new Statement, and the type check shows the managed type
		// survives the round trip.
		Assert.IsType<Statement> (Java.Lang.Object.GetObject<ISupportSQLiteStatement> ((IntPtr) statement!, JniHandleOwnership.TransferLocalRef));
		// The listener, locale, query and signal arrive as the same managed peers the test
		// created. The SQL arrives as a C# string.
		Assert.Equal (new object? [] { listener, listener, locale, query, signal, "SELECT 2" }, database.Args);
	}

	/// <summary>
	/// One Database instance serves both the readable and the writable getter, so both calls below
	/// return the same handle.
	/// </summary>
	class Helper : Calls, ISupportSQLiteOpenHelper {
		public readonly Database Database = new ();
		public string? DatabaseName => "notes.db";
		public ISupportSQLiteDatabase ReadableDatabase => Database;
		public ISupportSQLiteDatabase WritableDatabase => Database;
		public void Close () => Add ("close");
		public void SetWriteAheadLoggingEnabled (bool p0) => Add ("setWriteAheadLoggingEnabled", p0);
	}

	class Factory : Calls, ISupportSQLiteOpenHelperFactory {
		public readonly Helper Helper = new ();
		/// <summary>
		/// The configuration's handle is logged rather than the object itself, so the test compares
		/// IntPtr values.
		/// </summary>
		public ISupportSQLiteOpenHelper? Create (SupportSQLiteOpenHelperConfiguration p0) { Add ("create", p0.Handle); return Helper; }
	}

	[Fact]
	public void JavaReachesAFactoryAndOpenHelperWrittenInCSharp ()
	{
		var factory = new Factory ();
		var configuration = new SupportSQLiteOpenHelperConfiguration ("notes.db");
		// create returns an object, so it goes through the default branch and yields a raw IntPtr
		// handle.
		var helper = (IntPtr) JavaSide.Call (factory.Handle, "create", "(Landroidx/sqlite/db/SupportSQLiteOpenHelper$Configuration;)Landroidx/sqlite/db/SupportSQLiteOpenHelper;", new JValue (configuration.Handle))!;
		Assert.Equal (configuration.Handle, Assert.Single (factory.Args));
		Assert.Equal (factory.Helper.Handle, helper);
		// JavaSide.Text takes ownership of the returned local reference and converts it to a C#
		// string.
		Assert.Equal ("notes.db", JavaSide.Text (JavaSide.Call (helper, "getDatabaseName", "()Ljava/lang/String;")));
		Assert.Equal (factory.Helper.Database.Handle, JavaSide.Call (helper, "getReadableDatabase", "()Landroidx/sqlite/db/SupportSQLiteDatabase;"));
		Assert.Equal (factory.Helper.Database.Handle, JavaSide.Call (helper, "getWritableDatabase", "()Landroidx/sqlite/db/SupportSQLiteDatabase;"));
		JavaSide.Call (helper, "setWriteAheadLoggingEnabled", "(Z)V", new JValue (true));
		JavaSide.Call (helper, "close", "()V");
		// The getters log nothing, so only the setter and close appear. The factory's own "create"
		// entry is in factory.Log, not here.
		Assert.Equal (new [] { "setWriteAheadLoggingEnabled", "close" }, factory.Helper.Log);
		Assert.Equal (true, Assert.Single (factory.Helper.Args));
	}
}
