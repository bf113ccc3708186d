using Android.Runtime;

namespace Com.Zenteza.Warren.Downloader {

	/// <java-name>
	///  com/zenteza/warren/downloader/Downloader
	/// </java-name>
	[global::Android.Runtime.Register ("com/zenteza/warren/downloader/Downloader", "", "Com.Zenteza.Warren.Downloader.IDownloaderInvoker")]
	public interface IDownloader : IJavaObject {

		/// <java-name>
		///  getAllRequests
		/// </java-name>
		global::System.Collections.Generic.IList<global::Com.Zenteza.Warren.Downloader.DownloadRequest>? AllRequests {
			// Maps to getAllRequests, which returns a Java List of download requests. The result
			// can be null.
			[Register ("getAllRequests", "()Ljava/util/List;", "GetGetAllRequestsHandler:Com.Zenteza.Warren.Downloader.IDownloaderInvoker, Zenteza")] get;
		}

		/// <java-name>
		///  isCacheEnabled, setCacheEnabled
		/// </java-name>
		bool CacheEnabled {
			// Reads isCacheEnabled. The getter and setter map to two separate Java methods that
			// share this one property.
			[Register ("isCacheEnabled", "()Z", "GetIsCacheEnabledHandler:Com.Zenteza.Warren.Downloader.IDownloaderInvoker, Zenteza")] get;
			// Writes setCacheEnabled with a boolean argument.
			[Register ("setCacheEnabled", "(Z)V", "GetSetCacheEnabled_ZHandler:Com.Zenteza.Warren.Downloader.IDownloaderInvoker, Zenteza")] set;
		}

		/// <java-name>
		///  cancel
		/// </java-name>
		/// <summary>
		///  Cancel the download request.
		/// </summary>
		/// <param name="request"> request to cancel </param>
		[global::Android.Runtime.Register ("cancel", "(Lcom/zenteza/warren/downloader/DownloadRequest;)V", "GetCancel_Lcom_zenteza_warren_downloader_DownloadRequest_Handler:Com.Zenteza.Warren.Downloader.IDownloaderInvoker, Zenteza")]
		void Cancel (global::Com.Zenteza.Warren.Downloader.DownloadRequest? request);

		/// <java-name>
		///  cancelAll
		/// </java-name>
		/// <summary>
		///  Cancel all the requests, both downloading and awaiting.
		/// </summary>
		[global::Android.Runtime.Register ("cancelAll", "()V", "GetCancelAllHandler:Com.Zenteza.Warren.Downloader.IDownloaderInvoker, Zenteza")]
		void CancelAll ();

		/// <java-name>
		///  cancelAndAwait
		/// </java-name>
		/// <summary>
		///  <para>Cancels the request and waits for the request to be cancelled, explicitly or cancelled by error handling.</para>
		/// </summary>
		/// <returns>
		///  <para>true - request was cancelled, false in all other cases</para>
		/// </returns>
		[global::Android.Runtime.Register ("cancelAndAwait", "(Lcom/zenteza/warren/downloader/DownloadRequest;J)Z", "GetCancelAndAwait_Lcom_zenteza_warren_downloader_DownloadRequest_JHandler:Com.Zenteza.Warren.Downloader.IDownloaderInvoker, Zenteza")]
		bool CancelAndAwait (global::Com.Zenteza.Warren.Downloader.DownloadRequest? request, long time);

		/// <java-name>
		///  clearCache
		/// </java-name>
		/// <summary>
		///  Clear all the cache items, except currently downloading
		/// </summary>
		[global::Android.Runtime.Register ("clearCache", "()V", "GetClearCacheHandler:Com.Zenteza.Warren.Downloader.IDownloaderInvoker, Zenteza")]
		void ClearCache ();

		/// <java-name>
		///  download
		/// </java-name>
		/// <summary>
		///  <para>Enqueue the download request. The listener will be called with the progress and finally with the completion status.</para>
		/// </summary>
		/// <param name="request">
		///  <para> A request to initiate the download </para>
		/// </param>
		/// <param name="listener">
		///  <para> A listener to notify on progress and success/failure </para>
		/// </param>
		[global::Android.Runtime.Register ("download", "(Lcom/zenteza/warren/downloader/DownloadRequest;Lcom/zenteza/warren/downloader/AssetDownloadListener;)V", "GetDownload_Lcom_zenteza_warren_downloader_DownloadRequest_Lcom_zenteza_warren_downloader_AssetDownloadListener_Handler:Com.Zenteza.Warren.Downloader.IDownloaderInvoker, Zenteza")]
		void Download (global::Com.Zenteza.Warren.Downloader.DownloadRequest? request, global::Com.Zenteza.Warren.Downloader.IAssetDownloadListener? listener);

		/// <java-name>
		///  dropCache
		/// </java-name>
		/// <summary>
		///  Ask a Downloader to drop a local copy of a file.
		/// </summary>
		/// <param name="url"> url of a file to drop </param>
		/// <returns>
		///  true if the file is deleted, false otherwise
		/// </returns>
		[global::Android.Runtime.Register ("dropCache", "(Ljava/lang/String;)Z", "GetDropCache_Ljava_lang_String_Handler:Com.Zenteza.Warren.Downloader.IDownloaderInvoker, Zenteza")]
		bool DropCache (string? url);

		/// <java-name>
		///  init
		/// </java-name>
		/// <summary>
		///  Initialize the downloader.
		/// </summary>
		[global::Android.Runtime.Register ("init", "()V", "GetInitHandler:Com.Zenteza.Warren.Downloader.IDownloaderInvoker, Zenteza")]
		void Init ();

		/// <java-name>
		///  setProgressStep
		/// </java-name>
		/// <summary>
		///  <para>Set the interval for progress report.</para>
		/// </summary>
		[global::Android.Runtime.Register ("setProgressStep", "(I)V", "GetSetProgressStep_IHandler:Com.Zenteza.Warren.Downloader.IDownloaderInvoker, Zenteza")]
		void SetProgressStep (int progressStep);

		/// <java-name>
		///  updatePriority
		/// </java-name>
		/// <summary>
		///  <para>Update the priority of the request.</para>
		/// </summary>
		/// <param name="downloadRequest">
		///  <para> the request to be updated </para>
		/// </param>
		[global::Android.Runtime.Register ("updatePriority", "(Lcom/zenteza/warren/downloader/DownloadRequest;)V", "GetUpdatePriority_Lcom_zenteza_warren_downloader_DownloadRequest_Handler:Com.Zenteza.Warren.Downloader.IDownloaderInvoker, Zenteza")]
		void UpdatePriority (global::Com.Zenteza.Warren.Downloader.DownloadRequest? downloadRequest);
	}
}
