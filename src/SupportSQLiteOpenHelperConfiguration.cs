/*
 * Binds the Java class androidx/sqlite/db/SupportSQLiteOpenHelper$Configuration, which a factory's
 * Create takes. Only what a caller needs to open a database is bound: the constructor with the
 * database name (null for a database in memory). The Java object holds the name, and the Java-side
 * factory reads it there.
 */
using System;
using Android.Runtime;

namespace AndroidX.Sqlite.Db {

	// Metadata.xml XPath class reference: path="/api/package[@name='androidx.sqlite.db']/class[@name='SupportSQLiteOpenHelper.Configuration']"
	[global::Android.Runtime.Register ("androidx/sqlite/db/SupportSQLiteOpenHelper$Configuration", DoNotGenerateAcw=true)]
	public sealed class SupportSQLiteOpenHelperConfiguration : global::Java.Lang.Object {

		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("androidx/sqlite/db/SupportSQLiteOpenHelper$Configuration", typeof (SupportSQLiteOpenHelperConfiguration));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal SupportSQLiteOpenHelperConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='androidx.sqlite.db']/class[@name='SupportSQLiteOpenHelper.Configuration']/constructor[@name='SupportSQLiteOpenHelper.Configuration' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe SupportSQLiteOpenHelperConfiguration (string? name) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
				id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
			IntPtr native_name = JNIEnv.NewString (name);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_name);
			SetHandle (JNIEnv.NewObject (class_ref, id_ctor_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_name);
		}
	}
}
