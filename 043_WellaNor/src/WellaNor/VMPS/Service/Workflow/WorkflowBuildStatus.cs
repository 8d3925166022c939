namespace WellaNor.VMPS.Service.Workflow
{
	/// <summary>
	/// Outcome of a provisioning workflow.
	/// </summary>
	public enum WorkflowBuildStatus
	{
		/// <summary>
		/// The names are passed by ToString as the completion event.
		/// </summary>
		BuildSuccess = 0,
		BuildFailure = 1,
	}
}
