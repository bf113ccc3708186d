using Android.Runtime;

namespace Com.Zenteza.Warren.Tasks {

	/// <java-name>
	///  com/zenteza/warren/tasks/JobCreator
	/// </java-name>
	[global::Android.Runtime.Register ("com/zenteza/warren/tasks/JobCreator", "", "Com.Zenteza.Warren.Tasks.IJobCreatorInvoker")]
	public interface IJobCreator : IJavaObject {

		/// <java-name>
		///  create
		/// </java-name>
		[global::Android.Runtime.Register ("create", "(Ljava/lang/String;)Lcom/zenteza/warren/tasks/Job;", "GetCreate_Ljava_lang_String_Handler:Com.Zenteza.Warren.Tasks.IJobCreatorInvoker, Zenteza")]
		global::Com.Zenteza.Warren.Tasks.IJob? Create (string? tag);
	}
}
