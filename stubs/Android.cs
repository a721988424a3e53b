/*
 * Stand-in for the android.* types of the Android runtime that hosts this binding on a phone:
 * Android.Util.Pair, Android.Content.ContentValues, Android.Database.ICursor,
 * Android.Database.Sqlite.ISQLiteTransactionListener and Android.OS.CancellationSignal. Their Java
 * objects keep their state in .NET; only the members that the library, its tests and its example use.
 */
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Util {

	public sealed class Pair : global::Java.Lang.Object {
		public Pair (global::Java.Lang.Object? first, global::Java.Lang.Object? second)
		{
			First = first;
			Second = second;
		}

		public global::Java.Lang.Object? First { get; }
		public global::Java.Lang.Object? Second { get; }
	}
}

namespace Android.Content {

	// Column names and their values: null, long or string.
	public sealed class ContentValues : global::Java.Lang.Object {
		internal readonly Dictionary<string, object?> Values = new ();

		public void Put (string key, string? value) => Values [key] = value;
		public void Put (string key, long value) => Values [key] = value;
		public void PutNull (string key) => Values [key] = null;
	}
}

namespace Android.Database {

	public interface ICursor : global::Java.IO.ICloseable {
		int Count { get; }
		int ColumnCount { get; }
		bool MoveToFirst ();
		bool MoveToNext ();
		int GetColumnIndex (string columnName);
		string GetColumnName (int columnIndex);
		string? GetString (int columnIndex);
		long GetLong (int columnIndex);
		double GetDouble (int columnIndex);
		bool IsNull (int columnIndex);
	}
}

namespace Android.Database.Sqlite {

	public interface ISQLiteTransactionListener : IJavaObject, global::Java.Interop.IJavaPeerable {
		void OnBegin ();
		void OnCommit ();
		void OnRollback ();
	}
}

namespace Android.OS {

	public sealed class CancellationSignal : global::Java.Lang.Object {
		public bool IsCanceled { get; private set; }

		public void Cancel () => IsCanceled = true;
	}
}
