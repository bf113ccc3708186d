/*
 * Checks the utility bindings in both directions. Session, file-existence, router and timeout
 * calls must reach Java with their arguments. Java calls on the app's callbacks, executors,
 * scheduler and timeout provider must reach managed code. AppCallbacks implements every one of
 * these interfaces and logs each call in Got, so one list shows both what arrived and in what
 * order. Java-side objects from Jvm.Create answer with defaults such as 0 and false, which the
 * asserts expect.
 */
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Com.Zenteza.Warren;
using Com.Zenteza.Warren.Utility;
using Java.IO;
using Java.Lang;
using Java.Util.Concurrent;
using StandIn;
using Xunit;

namespace Zenteza.Tests {
	public class UtilityTests : RecordedTest {
		const string Utility = "com/zenteza/warren/utility/";

		/// <summary>
		/// Both tests write to Got, but each test makes its own instance, so their lists never mix.
		/// </summary>
		class AppCallbacks : Java.Lang.Object, AppSession.ISessionCallback, AsyncFileUtils.IFileExistCallback, ActivityManager.ILeftApplicationCallback,
				IExecutors, IScheduler, ITimeoutProvider {
			public readonly List<object?> Got = new ();
			public void OnSessionTimeout () => Got.Add ("timeout");
			public void Status (bool p0) => Got.Add (p0);
			/// <summary>
			/// Each read creates a new Java-side service, and the other five getters return one
			/// made the same way.
			/// </summary>
			public IExecutorService ApiExecutor => Jvm.Create<IExecutorService> ();
			public IExecutorService BackgroundExecutor => ApiExecutor;
			public IExecutorService IOExecutor => ApiExecutor;
			public IExecutorService JobExecutor => ApiExecutor;
			public IExecutorService LoggerExecutor => ApiExecutor;
			public IExecutorService UIExecutor => ApiExecutor;
			public void Cancel (string p0) => Got.Add ("cancel " + p0);
			public void CancelAll () => Got.Add ("cancelAll");
			/// <summary>
			/// AddRange flattens the arguments, so a call with a task, a tag and 5 appends three
			/// entries rather than one array.
			/// </summary>
			public void Schedule (IRunnable p0, string p1, long p2) => Got.AddRange (new object [] { p0, p1, p2 });
			public void Schedule (IRunnable p0, long p1) => Got.AddRange (new object [] { p0, p1 });
			/// <summary>
			/// 30 differs from the 0 that Java-side providers return, so a 30 coming back from Java
			/// proves this getter ran.
			/// </summary>
			public long Timeout => 30L;
		}

		[Fact]
		public void UtilitiesReachJavaAndJavaReachesTheirCallbacks ()
		{
			var app = new AppCallbacks ();
			var session = new AppSession ();
			var data = Jvm.Create<SessionData> ();
			// Each setter returns the session, which lets the two calls chain.
			Assert.NotNull (session.SetSessionData (data).SetSessionCallback (app));
			session.Observe ();
			Assert.Same (data, Record.Last ("setSessionData", "(Lcom/zenteza/warren/SessionData;)L" + Utility + "AppSession;").Args [0]);
			var callback = (IJavaObject) Record.Last ("setSessionCallback", "(L" + Utility + "AppSession$SessionCallback;)L" + Utility + "AppSession;").Args [0]!;
			Record.Last ("observe", "()V");
			// Java firing the recorded callback must put "timeout" into app.Got.
			Jvm.Call (callback, "onSessionTimeout", "()V");

			var file = new File ("/cache/a");
			var operation = AsyncFileUtils.IsFileExistAsync (file, app);
			var call = Record.Last ("isFileExistAsync", "(Ljava/io/File;L" + Utility + "AsyncFileUtils$FileExistCallback;)L" + Utility + "AsyncFileUtils$ExistenceOperation;");
			Assert.Equal ("/cache/a", ((File) call.Args [0]!).Path);
			// Java reporting that the file exists should append true to app.Got, after "timeout".
			Jvm.Call ((IJavaObject) call.Args [1]!, "status", "(Z)V", true);
			operation.Cancel ();
			Assert.Same (operation, Record.Last ("cancel", "()V").Target);
			Assert.Equal (new object [] { "timeout", true }, app.Got);

			var context = Jvm.Create<Context> ();
			Assert.False (ExternalRouter.Launch ("https://ad", context, app));
			Assert.Equal (new object [] { "https://ad", context, app },
				Record.Last ("launch", "(Ljava/lang/String;Landroid/content/Context;L" + Utility + "ActivityManager$LeftApplicationCallback;)Z").Args);
			Assert.Equal (0L, new ConcurrencyTimeoutProvider ().Timeout);
			Record.Last ("getTimeout", "()J");
		}

		[Fact]
		public void ExecutorsSchedulerAndTimeoutProviderWorkBothWays ()
		{
			var app = new AppCallbacks ();
			Assert.IsAssignableFrom<IExecutorService> (Jvm.Call (app, "getUIExecutor", "()Ljava/util/concurrent/ExecutorService;"));
			Assert.Equal (30L, Jvm.Call (app, "getTimeout", "()J"));
			var task = Jvm.Create<IRunnable> ();
			Jvm.Call (app, "schedule", "(Ljava/lang/Runnable;Ljava/lang/String;J)V", task, "tag", 5L);
			Jvm.Call (app, "schedule", "(Ljava/lang/Runnable;J)V", task, 6L);
			Jvm.Call (app, "cancel", "(Ljava/lang/String;)V", "tag");
			Jvm.Call (app, "cancelAll", "()V");
			// Entries follow the call order, and each schedule adds its arguments one by one.
			Assert.Equal (new object [] { task, "tag", 5L, task, 6L, "cancel tag", "cancelAll" }, app.Got);

			var executors = Jvm.Create<IExecutors> ();
			Assert.NotNull (executors.JobExecutor);
			Record.Last ("getJobExecutor", "()Ljava/util/concurrent/ExecutorService;");
			var scheduler = Jvm.Create<IScheduler> ();
			scheduler.Schedule (task, "tag", 5L);
			Assert.Equal (new object [] { task, "tag", 5L }, Record.Last ("schedule", "(Ljava/lang/Runnable;Ljava/lang/String;J)V").Args);
			scheduler.CancelAll ();
			Record.Last ("cancelAll", "()V");
			var timeouts = Jvm.Create<ITimeoutProvider> ();
			Assert.Equal (0L, timeouts.Timeout);
			// Target confirms that the last recorded getTimeout went to timeouts.
			Assert.Same (timeouts, Record.Last ("getTimeout", "()J").Target);
		}
	}
}
