namespace WorkflowExtensions
{
	/// <summary>
	/// Marks an external workflow that approves machine requests; the primary workflow looks for one
	/// before it waits for approval.
	/// </summary>
	public interface IApprovalWorkflow
	{
	}
}
