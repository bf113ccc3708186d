/*
 * Tests the downloader bindings both ways. DownloaderCallsReachJava builds AssetDownloader
 * objects, calls the bound methods, and checks the name, descriptor and arguments of each recorded
 * Java call. AppCache implements both the downloader cache and the download listener and logs what
 * Java calls on it. The second test drives it by JNI name and descriptor, checking the values
 * returned to Java and the order of the logged calls.
 */
using System.Collections.Generic;
using Com.Zenteza.Warren.Downloader;
using Com.Zenteza.Warren.Utility;
using Java.IO;
using Java.Util.Concurrent;
using StandIn;
using Xunit;

namespace Zenteza.Tests {
	public class DownloadTests : RecordedTest {
		/// <summary>
		/// Package prefix in slash form; Request is the full DownloadRequest descriptor, spliced
		/// into method descriptors.
		/// </summary>
		const string Downloader = "com/zenteza/warren/downloader/";
		const string Request = "L" + Downloader + "DownloadRequest;";

		/// <summary>
		/// Fixed returns (42L, true, false, paths under /cache) make each result recognisable once
		/// it comes back through Java; the void methods log a tag, a path or a time.
		/// </summary>
		class AppCache : Java.Lang.Object, IDownloaderCache, IAssetDownloadListener {
			public readonly List<object?> Got = new ();
			public void Clear () => Got.Add ("clear");
			public bool DeleteAndRemove (File file) => true;
			public bool DeleteContents (File file) => false;
			public long GetCacheUpdateTimestamp (File file) => 42L;
			public File GetFile (string key) => new File ("/cache/" + key);
			public File GetMetaFile (File file) => new File (file.Path + ".meta");
			public void Init () => Got.Add ("init");
			public void OnCacheHit (File file, long time) => Got.AddRange (new object [] { file.Path, time });
			public IList<File> Purge () => new List<File> { new File ("/cache/old") };
			/// <summary>
			/// Only the time is logged, so this call leaves no trace of its file argument.
			/// </summary>
			public void SetCacheLastUpdateTimestamp (File file, long time) => Got.Add (time);
			public void StartTracking (File file) => Got.Add ("start " + file.Path);
			public void StopTracking (File file) => Got.Add ("stop " + file.Path);
			public void OnError (AssetDownloadListenerDownloadError reason, DownloadRequest request) => Got.AddRange (new object [] { "error", reason, request });
			public void OnProgress (AssetDownloadListenerProgress progress, DownloadRequest request) => Got.AddRange (new object [] { "progress", progress, request });
			public void OnSuccess (File file, DownloadRequest request) => Got.AddRange (new object [] { "success", file.Path, request });
		}

		[Fact]
		public void DownloaderCallsReachJava ()
		{
			var cache = new AppCache ();
			var provider = Jvm.Create<NetworkProvider> ();
			var executor = Jvm.Create<IExecutorService> ();
			// The constructor descriptor, DownloaderCache then J then I, places the long 1000L and
			// the int 4 between the cache and the provider, in that order.
			var downloader = new AssetDownloader (cache, 1000L, 4, provider, executor);
			Assert.Equal (new object [] { cache, 1000L, 4, provider, executor },
				Record.Last ("<init>", "(L" + Downloader + "DownloaderCache;JILcom/zenteza/warren/utility/NetworkProvider;Ljava/util/concurrent/ExecutorService;)V").Args);
			new AssetDownloader (2, provider, executor);
			Assert.Equal (2, Record.Last ("<init>", "(ILcom/zenteza/warren/utility/NetworkProvider;Ljava/util/concurrent/ExecutorService;)V").Args [0]);

			var request = Jvm.Create<DownloadRequest> ();
			downloader.Init ();
			// The same AppCache is passed as the listener, since it also implements
			// IAssetDownloadListener, and is recorded as the second argument.
			downloader.Download (request, cache);
			Assert.Equal (new object [] { request, cache }, Record.Last ("download", "(" + Request + "L" + Downloader + "AssetDownloadListener;)V").Args);
			downloader.UpdatePriority (request);
			downloader.Cancel (request);
			// CancelAndAwait returns false here; its descriptor ends in J)Z, so the 500L timeout
			// goes in as a long at index 1.
			Assert.False (downloader.CancelAndAwait (request, 500L));
			Assert.Equal (500L, Record.Last ("cancelAndAwait", "(" + Request + "J)Z").Args [1]);
			downloader.CancelAll ();
			downloader.SetProgressStep (5);
			Assert.Equal (5, Record.Last ("setProgressStep", "(I)V").Args [0]);
			// Setting the property calls setCacheEnabled, but reading it calls the separate Java
			// method isCacheEnabled. The value read back therefore comes from Java, and here it is
			// false.
			downloader.CacheEnabled = true;
			Assert.Equal (true, Record.Last ("setCacheEnabled", "(Z)V").Args [0]);
			Assert.False (downloader.CacheEnabled);
			Assert.Same (downloader, Record.Last ("isCacheEnabled", "()Z").Target);
			downloader.ClearCache ();
			downloader.DropCache ("https://asset");
			Assert.Equal ("https://asset", Record.Last ("dropCache", "(Ljava/lang/String;)Z").Args [0]);
			Assert.Empty (downloader.AllRequests);
			// Each entry is "name.descriptor" split on '.'. This works because descriptors
			// separate package parts with '/' and contain no '.'. The bare Record.Last calls serve
			// as the lookup only, with no further assertion.
			foreach (var m in new [] { "init.()V", "updatePriority.(" + Request + ")V", "cancel.(" + Request + ")V", "cancelAll.()V", "clearCache.()V", "getAllRequests.()Ljava/util/List;" })
				Record.Last (m.Split ('.') [0], m.Split ('.') [1]);
		}

		[Fact]
		public void AppListenerAndCacheReceiveJavasCalls ()
		{
			var app = new AppCache ();
			var request = Jvm.Create<DownloadRequest> ();
			var progress = Jvm.Create<AssetDownloadListenerProgress> ();
			var error = Jvm.Create<AssetDownloadListenerDownloadError> ();
			var file = new File ("/cache/a");
			Jvm.Call (app, "onProgress", "(L" + Downloader + "AssetDownloadListener$Progress;" + Request + ")V", progress, request);
			Jvm.Call (app, "onError", "(L" + Downloader + "AssetDownloadListener$DownloadError;" + Request + ")V", error, request);
			Jvm.Call (app, "onSuccess", "(Ljava/io/File;" + Request + ")V", file, request);
			Assert.Equal (new object [] { "progress", progress, request, "error", error, request, "success", "/cache/a", request }, app.Got);

			app.Got.Clear ();
			// Returned values cross back to C#: the File built from key "k" comes back with path
			// /cache/k.
			Assert.Equal ("/cache/k", ((File) Jvm.Call (app, "getFile", "(Ljava/lang/String;)Ljava/io/File;", "k")!).Path);
			Assert.Equal ("/cache/a.meta", ((File) Jvm.Call (app, "getMetaFile", "(Ljava/io/File;)Ljava/io/File;", file)!).Path);
			// The Java list returned by purge arrives as a List<object?>, and its first element is
			// the File made by Purge.
			Assert.Equal ("/cache/old", ((File) ((List<object?>) Jvm.Call (app, "purge", "()Ljava/util/List;")!) [0]!).Path);
			Assert.Equal (true, Jvm.Call (app, "deleteAndRemove", "(Ljava/io/File;)Z", file));
			Assert.Equal (false, Jvm.Call (app, "deleteContents", "(Ljava/io/File;)Z", file));
			Assert.Equal (42L, Jvm.Call (app, "getCacheUpdateTimestamp", "(Ljava/io/File;)J", file));
			Jvm.Call (app, "init", "()V");
			Jvm.Call (app, "clear", "()V");
			// OnCacheHit logs both path and time, so it adds two entries, "/cache/a" and 7L, to
			// the expected list.
			Jvm.Call (app, "onCacheHit", "(Ljava/io/File;J)V", file, 7L);
			Jvm.Call (app, "setCacheLastUpdateTimestamp", "(Ljava/io/File;J)V", file, 9L);
			Jvm.Call (app, "startTracking", "(Ljava/io/File;)V", file);
			Jvm.Call (app, "stopTracking", "(Ljava/io/File;)V", file);
			Assert.Equal (new object [] { "init", "clear", "/cache/a", 7L, 9L, "start /cache/a", "stop /cache/a" }, app.Got);
		}
	}
}
