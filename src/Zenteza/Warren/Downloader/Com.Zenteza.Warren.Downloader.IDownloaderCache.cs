using Android.Runtime;

namespace Com.Zenteza.Warren.Downloader {

	/// <java-name>
	///  com/zenteza/warren/downloader/DownloaderCache
	/// </java-name>
	[global::Android.Runtime.Register ("com/zenteza/warren/downloader/DownloaderCache", "", "Com.Zenteza.Warren.Downloader.IDownloaderCacheInvoker")]
	public interface IDownloaderCache : IJavaObject {

		/// <java-name>
		///  clear
		/// </java-name>
		/// <summary>
		///  <para>Clear all files from cache</para>
		/// </summary>
		[global::Android.Runtime.Register ("clear", "()V", "GetClearHandler:Com.Zenteza.Warren.Downloader.IDownloaderCacheInvoker, Zenteza")]
		void Clear ();

		/// <java-name>
		///  deleteAndRemove
		/// </java-name>
		/// <summary>
		///  <para>Delete file and remove from cache registry</para>
		/// </summary>
		/// <param name="file">
		///  <para> file to delete </para>
		/// </param>
		[global::Android.Runtime.Register ("deleteAndRemove", "(Ljava/io/File;)Z", "GetDeleteAndRemove_Ljava_io_File_Handler:Com.Zenteza.Warren.Downloader.IDownloaderCacheInvoker, Zenteza")]
		bool DeleteAndRemove (global::Java.IO.File? file);

		/// <java-name>
		///  deleteContents
		/// </java-name>
		/// <summary>
		///  <para>Recursively delete directory</para>
		/// </summary>
		/// <param name="file">
		///  <para> file to delete </para>
		/// </param>
		[global::Android.Runtime.Register ("deleteContents", "(Ljava/io/File;)Z", "GetDeleteContents_Ljava_io_File_Handler:Com.Zenteza.Warren.Downloader.IDownloaderCacheInvoker, Zenteza")]
		bool DeleteContents (global::Java.IO.File? file);

		/// <java-name>
		///  getCacheUpdateTimestamp
		/// </java-name>
		/// <summary>
		///  <para>Get file cache timestamp</para>
		/// </summary>
		/// <param name="file">
		///  <para> file to retrieve timestamp for </para>
		/// </param>
		[global::Android.Runtime.Register ("getCacheUpdateTimestamp", "(Ljava/io/File;)J", "GetGetCacheUpdateTimestamp_Ljava_io_File_Handler:Com.Zenteza.Warren.Downloader.IDownloaderCacheInvoker, Zenteza")]
		long GetCacheUpdateTimestamp (global::Java.IO.File? file);

		/// <java-name>
		///  getFile
		/// </java-name>
		/// <summary>
		///  <para>Get File for the cache key</para>
		/// </summary>
		/// <param name="key">
		///  <para> cache key</para>
		/// </param>
		[global::Android.Runtime.Register ("getFile", "(Ljava/lang/String;)Ljava/io/File;", "GetGetFile_Ljava_lang_String_Handler:Com.Zenteza.Warren.Downloader.IDownloaderCacheInvoker, Zenteza")]
		global::Java.IO.File? GetFile (string? key);

		/// <java-name>
		///  getMetaFile
		/// </java-name>
		/// <summary>
		///  <para>Get metaFile for the file</para>
		/// </summary>
		/// <param name="file">
		///  <para> to retrieve metaFile for</para>
		/// </param>
		[global::Android.Runtime.Register ("getMetaFile", "(Ljava/io/File;)Ljava/io/File;", "GetGetMetaFile_Ljava_io_File_Handler:Com.Zenteza.Warren.Downloader.IDownloaderCacheInvoker, Zenteza")]
		global::Java.IO.File? GetMetaFile (global::Java.IO.File? file);

		/// <java-name>
		///  init
		/// </java-name>
		/// <summary>
		///  <para>Initialize cache</para>
		/// </summary>
		[global::Android.Runtime.Register ("init", "()V", "GetInitHandler:Com.Zenteza.Warren.Downloader.IDownloaderCacheInvoker, Zenteza")]
		void Init ();

		/// <java-name>
		///  onCacheHit
		/// </java-name>
		/// <summary>
		///  <para>Update cache timestamp on cache hit</para>
		/// </summary>
		/// <param name="file">
		///  <para> cached file</para>
		/// </param>
		/// <param name="time">
		///  <para> the timestamp time</para>
		/// </param>
		[global::Android.Runtime.Register ("onCacheHit", "(Ljava/io/File;J)V", "GetOnCacheHit_Ljava_io_File_JHandler:Com.Zenteza.Warren.Downloader.IDownloaderCacheInvoker, Zenteza")]
		void OnCacheHit (global::Java.IO.File? file, long time);

		/// <java-name>
		///  purge
		/// </java-name>
		/// <summary>
		///  <para>Purge files from cache</para>
		/// </summary>
		/// <returns>
		///  <para>the list of deleted files</para>
		/// </returns>
		[global::Android.Runtime.Register ("purge", "()Ljava/util/List;", "GetPurgeHandler:Com.Zenteza.Warren.Downloader.IDownloaderCacheInvoker, Zenteza")]
		global::System.Collections.Generic.IList<global::Java.IO.File>? Purge ();

		/// <java-name>
		///  setCacheLastUpdateTimestamp
		/// </java-name>
		/// <summary>
		///  <para>Set cache update timestamp for specified file</para>
		/// </summary>
		/// <param name="file">
		///  <para> file to set cache timestamp for</para>
		/// </param>
		/// <param name="time">
		///  <para> timestamp time</para>
		/// </param>
		[global::Android.Runtime.Register ("setCacheLastUpdateTimestamp", "(Ljava/io/File;J)V", "GetSetCacheLastUpdateTimestamp_Ljava_io_File_JHandler:Com.Zenteza.Warren.Downloader.IDownloaderCacheInvoker, Zenteza")]
		void SetCacheLastUpdateTimestamp (global::Java.IO.File? file, long time);

		/// <java-name>
		///  startTracking
		/// </java-name>
		/// <summary>
		///  <para>Start tracking file cache updates</para>
		/// </summary>
		/// <param name="file">
		///  <para> to track</para>
		/// </param>
		[global::Android.Runtime.Register ("startTracking", "(Ljava/io/File;)V", "GetStartTracking_Ljava_io_File_Handler:Com.Zenteza.Warren.Downloader.IDownloaderCacheInvoker, Zenteza")]
		void StartTracking (global::Java.IO.File? file);

		/// <java-name>
		///  stopTracking
		/// </java-name>
		/// <summary>
		///  <para>Stop tracking file</para>
		/// </summary>
		/// <param name="file">
		///  <para> to stop tracking</para>
		/// </param>
		[global::Android.Runtime.Register ("stopTracking", "(Ljava/io/File;)V", "GetStopTracking_Ljava_io_File_Handler:Com.Zenteza.Warren.Downloader.IDownloaderCacheInvoker, Zenteza")]
		void StopTracking (global::Java.IO.File? file);
	}
}
