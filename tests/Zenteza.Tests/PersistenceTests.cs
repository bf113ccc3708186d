/*
 * Tests the persistence bindings. CacheManager's constructor and getters reach Java, and its
 * CacheChanged event is backed by a Java listener that is added on subscribe and removed on
 * unsubscribe. AppStore implements the database adapter and the designer, answers Java's calls
 * with fixed files and names, and logs the inputs it receives.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Com.Zenteza.Warren.Persistence;
using Java.IO;
using StandIn;
using Xunit;

namespace Zenteza.Tests {
	public class PersistenceTests : RecordedTest {
		/// <summary>
		/// Descriptor of the nested CacheManager$Listener Java interface.
		/// </summary>
		const string Listener = "Lcom/zenteza/warren/persistence/CacheManager$Listener;";

		class AppStore : Java.Lang.Object, IDBAdapter, IDesigner {
			public readonly List<object?> Got = new ();
			public Java.Lang.Object FromContentValues (ContentValues contentValues)
			{
				Got.Add (contentValues);
				return new File ("/db/row");
			}
			public string TableName () => "adverts";
			public ContentValues ToContentValues (Java.Lang.Object item)
			{
				Got.Add (item);
				return Jvm.Create<ContentValues> ();
			}
			public File CacheDirectory => new File ("/cache");
			public void ClearCache () => Got.Add ("clear");
			public void DeleteAssets (string advertisementId) => Got.Add ("delete " + advertisementId);
			public File GetAssetDirectory (string advertisementId) => new File ("/cache/" + advertisementId);
		}

		[Fact]
		public void CacheManagerReachesJavaAndRaisesItsEvent ()
		{
			var context = Jvm.Create<Context> ();
			var manager = new CacheManager (context);
			Assert.Same (context, Record.Last ("<init>", "(Landroid/content/Context;)V").Args [0]);
			Assert.NotNull (manager.Cache);
			Assert.Equal (0L, manager.BytesAvailable);
			Assert.Empty (manager.OldCaches!);
			foreach (var m in new [] { "getCache.()Ljava/io/File;", "getBytesAvailable.()J", "getOldCaches.()Ljava/util/List;" })
				Record.Last (m.Split ('.') [0], m.Split ('.') [1]);

			int changes = 0;
			// Adds 1 when the sender is the manager and 100 otherwise, so a total of exactly 1
			// means one raise with the right sender.
			EventHandler handler = (s, e) => changes += s == manager ? 1 : 100;
			manager.CacheChanged += handler;
			// Subscribing passes a Java listener to addListener; that listener is taken from the
			// record so Java's side can call onCacheChanged on it.
			var listener = (CacheManager.IListener) Record.Last ("addListener", "(" + Listener + ")V").Args [0]!;
			Jvm.Call (listener, "onCacheChanged", "()V");
			Assert.Equal (1, changes);
			manager.CacheChanged -= handler;
			// Unsubscribing must pass that same listener object to removeListener.
			Assert.Same (listener, Record.Last ("removeListener", "(" + Listener + ")V").Args [0]);

			var values = Jvm.Create<ContentValues> ();
			Assert.False (ContentValuesUtil.GetBoolean (values, "incentivized"));
			// Both the ContentValues and the key are passed to the static Java method, in that
			// order.
			Assert.Equal (new object [] { values, "incentivized" }, Record.Last ("getBoolean", "(Landroid/content/ContentValues;Ljava/lang/String;)Z").Args);
		}

		[Fact]
		public void AppAdapterAndDesignerReceiveJavasCalls ()
		{
			var app = new AppStore ();
			var values = Jvm.Create<ContentValues> ();
			// fromContentValues returns a java.lang.Object, so casting it back to File shows that
			// the File type survived the crossing.
			Assert.Equal ("/db/row", ((File) Jvm.Call (app, "fromContentValues", "(Landroid/content/ContentValues;)Ljava/lang/Object;", values)!).Path);
			Assert.Equal ("adverts", Jvm.Call (app, "tableName", "()Ljava/lang/String;"));
			var row = new File ("/db/row");
			Assert.IsType<ContentValues> (Jvm.Call (app, "toContentValues", "(Ljava/lang/Object;)Landroid/content/ContentValues;", row));
			Assert.Equal ("/cache", ((File) Jvm.Call (app, "getCacheDirectory", "()Ljava/io/File;")!).Path);
			Assert.Equal ("/cache/ad1", ((File) Jvm.Call (app, "getAssetDirectory", "(Ljava/lang/String;)Ljava/io/File;", "ad1")!).Path);
			Jvm.Call (app, "deleteAssets", "(Ljava/lang/String;)V", "ad2");
			Jvm.Call (app, "clearCache", "()V");
			// Only fromContentValues, toContentValues, deleteAssets and clearCache log anything,
			// so tableName and the directory getters add nothing to the list.
			Assert.Equal (new object [] { values, row, "delete ad2", "clear" }, app.Got);
		}
	}
}
