/*
 * Checks the task bindings in both directions. Managed calls on wrapped objects must reach Java
 * with the given JNI signature and arguments. Calls that Jvm.Call makes from the Java side must
 * land in managed implementations and return their values. Each check finds its call with
 * Record.Last by name and signature, and RecordedTest empties the record before the test starts.
 */
using Android.OS;
using Com.Zenteza.Warren.Tasks;
using Com.Zenteza.Warren.Tasks.Runnable;
using Com.Zenteza.Warren.Tasks.Utility;
using StandIn;
using Xunit;

namespace Zenteza.Tests {
	public class TaskTests : RecordedTest {
		/// <summary>
		/// Package path for JNI type descriptors: "L" + Tasks + "JobInfo;" gives
		/// Lcom/zenteza/warren/tasks/JobInfo;.
		/// </summary>
		const string Tasks = "com/zenteza/warren/tasks/";

		/// <summary>
		/// Serves as both creator and job, so Create hands back itself; the fields keep what Java
		/// passed in.
		/// </summary>
		class AppJobs : Java.Lang.Object, IJobCreator, IJob {
			public string? Tag;
			public Bundle? Bundle;
			public IJob? Create (string? tag)
			{
				Tag = tag;
				return this;
			}
			public int OnRunJob (Bundle? bundle, IJobRunner? jobRunner)
			{
				Bundle = bundle;
				return 2;
			}
		}

		/// <summary>
		/// Returns 7 rather than the 0 that a Java-side helper answers, so a 7 coming back from
		/// Java proves the override ran.
		/// </summary>
		class AppHelper : JobRunnerThreadPriorityHelper {
			public override int MakeAndroidThreadPriority (JobInfo? jobInfo) => 7;
		}

		[Fact]
		public void TasksWorkBothWays ()
		{
			var info = Jvm.Create<JobInfo> ();
			var creator = new AppJobs ();
			var runner = Jvm.Create<IJobRunner> ();
			var helper = new JobRunnerThreadPriorityHelper ();
			var runnable = new JobRunnable (info, creator, runner, helper);
			Assert.Equal (new object [] { info, creator, runner, helper },
				Record.Last ("<init>", "(L" + Tasks + "JobInfo;L" + Tasks + "JobCreator;L" + Tasks + "JobRunner;L" + Tasks + "utility/ThreadPriorityHelper;)V").Args);
			Assert.NotNull (runnable.Priority);
			runnable.Run ();
			Assert.Same (runnable, Record.Last ("run", "()V").Target);
			Record.Last ("getPriority", "()Ljava/lang/Integer;");

			Assert.Same (creator, Jvm.Call (creator, "create", "(Ljava/lang/String;)L" + Tasks + "Job;", "download"));
			Assert.Equal ("download", creator.Tag);
			var bundle = Jvm.Create<Bundle> ();
			Assert.Equal (2, Jvm.Call (creator, "onRunJob", "(Landroid/os/Bundle;L" + Tasks + "JobRunner;)I", bundle, runner));
			Assert.Same (bundle, creator.Bundle);

			runner.Execute (info);
			Assert.Same (info, Record.Last ("execute", "(L" + Tasks + "JobInfo;)V").Args [0]);

			helper.MakeAndroidThreadPriority (info);
			Assert.Same (info, Record.Last ("makeAndroidThreadPriority", "(L" + Tasks + "JobInfo;)I").Args [0]);
			Assert.Equal (7, Jvm.Call (new AppHelper (), "makeAndroidThreadPriority", "(L" + Tasks + "JobInfo;)I", info));
			var priorities = Jvm.Create<IThreadPriorityHelper> ();
			// Record.Last also matches the earlier helper's call with this signature, so the
			// Target check shows that this call went to priorities.
			Assert.Equal (0, priorities.MakeAndroidThreadPriority (info));
			Assert.Same (priorities, Record.Last ("makeAndroidThreadPriority", "(L" + Tasks + "JobInfo;)I").Target);
		}
	}
}
