using Android.Runtime;

namespace Com.Zenteza.Warren.Persistence {

	/// <java-name>
	///  com/zenteza/warren/persistence/Designer
	/// </java-name>
	[global::Android.Runtime.Register ("com/zenteza/warren/persistence/Designer", "", "Com.Zenteza.Warren.Persistence.IDesignerInvoker")]
	public interface IDesigner : IJavaObject {

		/// <java-name>
		///  getCacheDirectory
		/// </java-name>
		global::Java.IO.File? CacheDirectory {
			// Maps to getCacheDirectory, which returns a java.io.File or null. ClearCache,
			// DeleteAssets and GetAssetDirectory in this interface operate on cached files and on
			// per-advertisement asset folders.
			[Register ("getCacheDirectory", "()Ljava/io/File;", "GetGetCacheDirectoryHandler:Com.Zenteza.Warren.Persistence.IDesignerInvoker, Zenteza")] get;
		}

		/// <java-name>
		///  clearCache
		/// </java-name>
		/// <summary>
		///  <para>Remove all the files and folders in the cache.</para>
		/// </summary>
		[global::Android.Runtime.Register ("clearCache", "()V", "GetClearCacheHandler:Com.Zenteza.Warren.Persistence.IDesignerInvoker, Zenteza")]
		void ClearCache ();

		/// <java-name>
		///  deleteAssets
		/// </java-name>
		/// <summary>
		///  <para>Remove the folder associated with the advertisement and all the assets inside</para>
		/// </summary>
		/// <param name="advertisementId">
		///  <para>the advertisement id to delete the folder and all the assets associated with it</para>
		/// </param>
		[global::Android.Runtime.Register ("deleteAssets", "(Ljava/lang/String;)V", "GetDeleteAssets_Ljava_lang_String_Handler:Com.Zenteza.Warren.Persistence.IDesignerInvoker, Zenteza")]
		void DeleteAssets (string? advertisementId);

		/// <java-name>
		///  getAssetDirectory
		/// </java-name>
		/// <summary>
		///  <para>Retrieve the folder associated with the advertisement assets</para>
		/// </summary>
		/// <param name="advertisementId">
		///  <para>the id of the advertisement</para>
		/// </param>
		[global::Android.Runtime.Register ("getAssetDirectory", "(Ljava/lang/String;)Ljava/io/File;", "GetGetAssetDirectory_Ljava_lang_String_Handler:Com.Zenteza.Warren.Persistence.IDesignerInvoker, Zenteza")]
		global::Java.IO.File? GetAssetDirectory (string? advertisementId);
	}
}
