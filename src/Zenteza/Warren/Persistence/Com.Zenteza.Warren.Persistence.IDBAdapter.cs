using Android.Runtime;

namespace Com.Zenteza.Warren.Persistence {

	/// <java-name>
	///  com/zenteza/warren/persistence/DBAdapter
	/// </java-name>
	[global::Android.Runtime.Register ("com/zenteza/warren/persistence/DBAdapter", "", "Com.Zenteza.Warren.Persistence.IDBAdapterInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public interface IDBAdapter : IJavaObject {

		/// <java-name>
		///  fromContentValues
		/// </java-name>
		/// <summary>
		///  <para>Converts a {@code ContentValues} row to the {@code Model} object which represents the same row</para>
		/// </summary>
		[global::Android.Runtime.Register ("fromContentValues", "(Landroid/content/ContentValues;)Ljava/lang/Object;", "GetFromContentValues_Landroid_content_ContentValues_Handler:Com.Zenteza.Warren.Persistence.IDBAdapterInvoker, Zenteza")]
		global::Java.Lang.Object FromContentValues (global::Android.Content.ContentValues? contentValues);

		/// <java-name>
		///  tableName
		/// </java-name>
		/// <summary>
		///  The Database table name associated with the Model object.
		/// </summary>
		[global::Android.Runtime.Register ("tableName", "()Ljava/lang/String;", "GetTableNameHandler:Com.Zenteza.Warren.Persistence.IDBAdapterInvoker, Zenteza")]
		string? TableName ();

		/// <java-name>
		///  toContentValues
		/// </java-name>
		/// <summary>
		///  <para>Converts a {@code T} object into a {@code ContentValues} row</para>
		/// </summary>
		[global::Android.Runtime.Register ("toContentValues", "(Ljava/lang/Object;)Landroid/content/ContentValues;", "GetToContentValues_Ljava_lang_Object_Handler:Com.Zenteza.Warren.Persistence.IDBAdapterInvoker, Zenteza")]
		global::Android.Content.ContentValues? ToContentValues (global::Java.Lang.Object? item);
	}
}
