/*
 * Declares a Java job whose OnRunJob receives a Bundle and an IJobRunner and returns an int.
 */
using Android.Runtime;

namespace Com.Zenteza.Warren.Tasks {

	[global::Android.Runtime.Register ("com/zenteza/warren/tasks/Job", "", "Com.Zenteza.Warren.Tasks.IJobInvoker")]
	public interface IJob : IJavaObject {

		[global::Android.Runtime.Register ("onRunJob", "(Landroid/os/Bundle;Lcom/zenteza/warren/tasks/JobRunner;)I", "GetOnRunJob_Landroid_os_Bundle_Lcom_zenteza_warren_tasks_JobRunner_Handler:Com.Zenteza.Warren.Tasks.IJobInvoker, Zenteza")]
		int OnRunJob (global::Android.OS.Bundle? bundle, global::Com.Zenteza.Warren.Tasks.IJobRunner? jobRunner);
	}
}
