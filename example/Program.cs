// The host's part, done once: get the Java-side factory, open the database file named on the command
// line, and run each kind of call through the library, printing what comes back.
using System;
using Android.Content;
using Android.Runtime;
using AndroidX.Sqlite.Db;

// Runs each kind of call on a notes table in the file named by the single argument: inserts, an
// update and a delete with bound arguments, a cursor, a compiled count, and two transactions. With
// no argument or with more than one, it prints usage and exits with 2.
if (args.Length != 1) {
	Console.Error.WriteLine ("usage: dotnet run --project example -- DATABASE_FILE");
	return 2;
}

var factory = Java.Lang.Object.GetObject<ISupportSQLiteOpenHelperFactory> (new AndroidX.Sqlite.Db.Framework.OpenHelperFactory ().Handle, JniHandleOwnership.DoNotTransfer)!;
var helper = factory.Create (new SupportSQLiteOpenHelperConfiguration (args [0]))!;
var db = helper.WritableDatabase;
Console.WriteLine ($"opened {helper.DatabaseName} at {db.Path}");

db.ExecSQL ("CREATE TABLE IF NOT EXISTS notes (id INTEGER PRIMARY KEY, title TEXT, stars INTEGER)");
foreach (var (title, stars) in new [] { ("groceries", 1), ("holiday", 3) }) {
	var values = new ContentValues ();
	values.Put ("title", title);
	values.Put ("stars", stars);
	Console.WriteLine ($"inserted {title} as row {db.Insert ("notes", 0, values)}");
}
var update = new ContentValues ();
update.Put ("stars", 5);
// On a new file, the update raises holiday from 3 to 5 stars and the delete removes groceries, the
// one row under 2. Rows left from earlier runs change these counts.
Console.WriteLine ($"updated {db.Update ("notes", 0, update, "title = ?", new Java.Lang.Object [] { "holiday" })} row(s)");
Console.WriteLine ($"deleted {db.Delete ("notes", "stars < ?", new Java.Lang.Object [] { 2 })} row(s)");

var cursor = db.Query ("SELECT id, title, stars FROM notes WHERE stars >= ? ORDER BY id", new Java.Lang.Object [] { 3 });
Console.WriteLine ($"{cursor.Count} note(s) with 3 stars or more:");
while (cursor.MoveToNext ())
	Console.WriteLine ($"  {cursor.GetLong (0)} {cursor.GetString (1)} {cursor.GetLong (2)}");
cursor.Close ();

var count = db.CompileStatement ("SELECT count(*) FROM notes WHERE stars = ?");
count.BindLong (1, 5);
Console.WriteLine ($"notes with 5 stars: {count.SimpleQueryForLong ()}");

db.BeginTransaction ();
db.ExecSQL ("INSERT INTO notes (title, stars) VALUES (?, ?)", new Java.Lang.Object [] { "kept", 5 });
db.SetTransactionSuccessful ();
db.EndTransaction ();
// The second transaction is never marked successful, so its insert is rolled back. The count
// statement, still bound to 5, goes from 1 to 2 on a new file, not 3.
db.BeginTransaction ();
db.ExecSQL ("INSERT INTO notes (title, stars) VALUES (?, ?)", new Java.Lang.Object [] { "dropped", 5 });
db.EndTransaction ();
Console.WriteLine ($"notes with 5 stars after a committed and a rolled back transaction: {count.SimpleQueryForLong ()}");
count.Close ();
helper.Close ();
return 0;
