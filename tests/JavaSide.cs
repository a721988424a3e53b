using System;
using Android.Runtime;
using AndroidX.Sqlite.Db;

// What the host and Java code do in these tests: get the Java-side factory, and call a Java object's
// method by name and JNI signature through the JVM.
static unsafe class JavaSide {

	public static ISupportSQLiteOpenHelper Helper (string? name = null)
	{
		var factory = Java.Lang.Object.GetObject<ISupportSQLiteOpenHelperFactory> (new AndroidX.Sqlite.Db.Framework.OpenHelperFactory ().Handle, JniHandleOwnership.DoNotTransfer)!;
		return factory.Create (new SupportSQLiteOpenHelperConfiguration (name))!;
	}

	public static ISupportSQLiteDatabase Open (string? name = null) => Helper (name).WritableDatabase;

	public static object? Call (IntPtr handle, string name, string signature, params JValue [] args)
	{
		var method = JNIEnv.GetMethodID (JNIEnv.GetObjectClass (handle), name, signature);
		fixed (JValue* parms = args) {
			switch (signature [signature.Length - 1]) {
			case 'V':
				JNIEnv.CallVoidMethod (handle, method, parms);
				return null;
			case 'Z':
				return JNIEnv.CallBooleanMethod (handle, method, parms);
			case 'I':
				return JNIEnv.CallIntMethod (handle, method, parms);
			case 'J':
				return JNIEnv.CallLongMethod (handle, method, parms);
			default:
				return JNIEnv.CallObjectMethod (handle, method, parms);
			}
		}
	}

	public static string? Text (object? handle) => JNIEnv.GetString ((IntPtr) handle!, JniHandleOwnership.TransferLocalRef);
}
