/*
 * Bridges, in both directions across JNI, a Java adapter that converts between objects and Android
 * ContentValues and names a table. Managed callers use FromContentValues, ToContentValues and
 * TableName. Each looks up its Java method ID lazily on the wrapped object's concrete class and
 * calls it on Handle. Java callers reach managed implementations through the static n_ methods,
 * which wrap incoming handles without taking ownership and return results as new local references.
 * class_ref must be set by the constructor before any of these calls, and Dispose releases it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren.Persistence {
	[global::Android.Runtime.Register ("com/zenteza/warren/persistence/DBAdapter", DoNotGenerateAcw=true)]
	internal class IDBAdapterInvoker : global::Java.Lang.Object, global::Com.Zenteza.Warren.Persistence.IDBAdapter {
		/// <summary>
		/// Shared type map; its peer type gives the interface class used for the instance check.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/persistence/DBAdapter", typeof (IDBAdapterInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The concrete class of the wrapped instance, not the interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static new global::Com.Zenteza.Warren.Persistence.IDBAdapter? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Persistence.IDBAdapter> (handle, transfer);
		}

		/// <summary>
		/// Evaluated in the base-constructor call, so a mismatched handle throws
		/// InvalidCastException before the object is built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.zenteza.warren.persistence.DBAdapter"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Cleared after deletion, so repeated Dispose calls do not delete the reference again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IDBAdapterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Local class reference turned into a global one for class_ref, then freed, since
			// local references die with the current JNI frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate cache for the fromContentValues entry point, created on the first request and
		/// reused afterwards.
		/// </summary>
		static Delegate? cb_fromContentValues_Landroid_content_ContentValues_;
#pragma warning disable 0169
		static Delegate GetFromContentValues_Landroid_content_ContentValues_Handler ()
		{
			if (cb_fromContentValues_Landroid_content_ContentValues_ == null)
				cb_fromContentValues_Landroid_content_ContentValues_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_FromContentValues_Landroid_content_ContentValues_);
			return cb_fromContentValues_Landroid_content_ContentValues_;
		}

		/// <summary>
		/// Wraps contentValues without taking ownership, calls the managed adapter, and returns a
		/// fresh local reference to the resulting object.
		/// </summary>
		static IntPtr n_FromContentValues_Landroid_content_ContentValues_ (IntPtr jnienv, IntPtr native__this, IntPtr native_contentValues)
		{
			global::Com.Zenteza.Warren.Persistence.IDBAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Persistence.IDBAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.ContentValues contentValues = global::Java.Lang.Object.GetObject<global::Android.Content.ContentValues> (native_contentValues, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FromContentValues (contentValues));
		}
#pragma warning restore 0169

		IntPtr id_fromContentValues_Landroid_content_ContentValues_;
		public unsafe global::Java.Lang.Object FromContentValues (global::Android.Content.ContentValues contentValues)
		{
			if (id_fromContentValues_Landroid_content_ContentValues_ == IntPtr.Zero)
				id_fromContentValues_Landroid_content_ContentValues_ = JNIEnv.GetMethodID (class_ref, "fromContentValues", "(Landroid/content/ContentValues;)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (contentValues);
			// The returned local reference passes to the new peer through TransferLocalRef; the
			// result is typed only as Java.Lang.Object.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_fromContentValues_Landroid_content_ContentValues_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the argument-less tableName entry point.
		/// </summary>
		static Delegate? cb_tableName;
#pragma warning disable 0169
		static Delegate GetTableNameHandler ()
		{
			if (cb_tableName == null)
				cb_tableName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_TableName);
			return cb_tableName;
		}

		static IntPtr n_TableName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.Persistence.IDBAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Persistence.IDBAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed string goes back to Java as a newly created JNI string reference.
			return JNIEnv.NewString (__this.TableName ());
		}
#pragma warning restore 0169

		IntPtr id_tableName;
		public unsafe string TableName ()
		{
			// Signature ()Ljava/lang/String; takes no arguments, so no JValue array is built.
			if (id_tableName == IntPtr.Zero)
				id_tableName = JNIEnv.GetMethodID (class_ref, "tableName", "()Ljava/lang/String;");
			// GetString copies the returned Java string into a managed string; TransferLocalRef
			// lets it free the local reference afterwards.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_tableName), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_toContentValues_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetToContentValues_Ljava_lang_Object_Handler ()
		{
			if (cb_toContentValues_Ljava_lang_Object_ == null)
				cb_toContentValues_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ToContentValues_Ljava_lang_Object_);
			return cb_toContentValues_Ljava_lang_Object_;
		}

		/// <summary>
		/// Mirror of n_FromContentValues: wraps the item, calls ToContentValues and returns the
		/// ContentValues as a new local reference.
		/// </summary>
		static IntPtr n_ToContentValues_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_item)
		{
			global::Com.Zenteza.Warren.Persistence.IDBAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Persistence.IDBAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object item = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_item, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ToContentValues (item));
		}
#pragma warning restore 0169

		IntPtr id_toContentValues_Ljava_lang_Object_;
		public unsafe global::Android.Content.ContentValues ToContentValues (global::Java.Lang.Object item)
		{
			if (id_toContentValues_Ljava_lang_Object_ == IntPtr.Zero)
				id_toContentValues_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "toContentValues", "(Ljava/lang/Object;)Landroid/content/ContentValues;");
			// One slot, carrying the item peer as the single argument.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (item);
			return global::Java.Lang.Object.GetObject<global::Android.Content.ContentValues> (JNIEnv.CallObjectMethod (Handle, id_toContentValues_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
		}
	}
}
