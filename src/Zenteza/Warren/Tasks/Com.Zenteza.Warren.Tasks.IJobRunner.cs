using Android.Runtime;

namespace Com.Zenteza.Warren.Tasks {

	/// <java-name>
	///  com/zenteza/warren/tasks/JobRunner
	/// </java-name>
	[global::Android.Runtime.Register ("com/zenteza/warren/tasks/JobRunner", "", "Com.Zenteza.Warren.Tasks.IJobRunnerInvoker")]
	public interface IJobRunner : IJavaObject {

		/// <java-name>
		///  execute
		/// </java-name>
		[global::Android.Runtime.Register ("execute", "(Lcom/zenteza/warren/tasks/JobInfo;)V", "GetExecute_Lcom_zenteza_warren_tasks_JobInfo_Handler:Com.Zenteza.Warren.Tasks.IJobRunnerInvoker, Zenteza")]
		void Execute (global::Com.Zenteza.Warren.Tasks.JobInfo? info);
	}
}
