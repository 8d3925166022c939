namespace WellaNor.VMPS.Service.Workflow
{
	/// <summary>
	/// Outcome of a provisioning workflow.
	/// </summary>
	public enum WorkflowBuildStatus
	{
		/// <summary>
		/// The names BuildSuccess and BuildFailure are the completion events (ToEventName); the
		/// workflows also name them Success and Failure.
		/// </summary>
		BuildSuccess = 0,
		BuildFailure = 1,
		Success = BuildSuccess,
		success = BuildSuccess,
		Failure = BuildFailure,
		Failed = BuildFailure,
		failed = BuildFailure,
		BuildFailed = BuildFailure,
		Pending = 2,
		NotStarted = 3,
		Running = 4,
		None = 5,
		New = 6,
	}

	public static class WorkflowBuildStatusExtensions
	{
		/// <summary>
		/// The event the master workflow is sent; ToString may give any name of a value that has several.
		/// </summary>
		public static string ToEventName(this WorkflowBuildStatus status)
		{
			return status == WorkflowBuildStatus.BuildSuccess ? "BuildSuccess" : status == WorkflowBuildStatus.BuildFailure ? "BuildFailure" : status.ToString();
		}
	}
}
