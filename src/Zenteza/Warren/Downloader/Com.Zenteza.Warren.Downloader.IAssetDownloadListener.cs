using Android.Runtime;

namespace Com.Zenteza.Warren.Downloader {

	/// <java-name>
	///  com/zenteza/warren/downloader/AssetDownloadListener
	/// </java-name>
	[global::Android.Runtime.Register ("com/zenteza/warren/downloader/AssetDownloadListener", "", "Com.Zenteza.Warren.Downloader.IAssetDownloadListenerInvoker")]
	public interface IAssetDownloadListener : IJavaObject {

		/// <java-name>
		///  onError
		/// </java-name>
		/// <summary>
		///  Indicates an error during execution of the request
		/// </summary>
		/// <param name="reason"> indicates the reason of the error</param>
		/// <param name="request"> Request that was initiated by a listener </param>
		[global::Android.Runtime.Register ("onError", "(Lcom/zenteza/warren/downloader/AssetDownloadListener$DownloadError;Lcom/zenteza/warren/downloader/DownloadRequest;)V", "GetOnError_Lcom_zenteza_warren_downloader_AssetDownloadListener_DownloadError_Lcom_zenteza_warren_downloader_DownloadRequest_Handler:Com.Zenteza.Warren.Downloader.IAssetDownloadListenerInvoker, Zenteza")]
		void OnError (global::Com.Zenteza.Warren.Downloader.AssetDownloadListenerDownloadError? reason, global::Com.Zenteza.Warren.Downloader.DownloadRequest? request);

		/// <java-name>
		///  onProgress
		/// </java-name>
		/// <summary>
		///  Progress indicator for the request
		/// </summary>
		/// <param name="progress"> progress of the download </param>
		/// <param name="request"> Request that was initiated by a listener </param>
		[global::Android.Runtime.Register ("onProgress", "(Lcom/zenteza/warren/downloader/AssetDownloadListener$Progress;Lcom/zenteza/warren/downloader/DownloadRequest;)V", "GetOnProgress_Lcom_zenteza_warren_downloader_AssetDownloadListener_Progress_Lcom_zenteza_warren_downloader_DownloadRequest_Handler:Com.Zenteza.Warren.Downloader.IAssetDownloadListenerInvoker, Zenteza")]
		void OnProgress (global::Com.Zenteza.Warren.Downloader.AssetDownloadListenerProgress? progress, global::Com.Zenteza.Warren.Downloader.DownloadRequest? request);

		/// <java-name>
		///  onSuccess
		/// </java-name>
		/// <summary>
		///  The request executed successfully
		/// </summary>
		/// <param name="file"> handler for the downloaded file </param>
		/// <param name="request"> Request that was initiated by a listener </param>
		[global::Android.Runtime.Register ("onSuccess", "(Ljava/io/File;Lcom/zenteza/warren/downloader/DownloadRequest;)V", "GetOnSuccess_Ljava_io_File_Lcom_zenteza_warren_downloader_DownloadRequest_Handler:Com.Zenteza.Warren.Downloader.IAssetDownloadListenerInvoker, Zenteza")]
		void OnSuccess (global::Java.IO.File? file, global::Com.Zenteza.Warren.Downloader.DownloadRequest? request);
	}
}
