using System;

namespace ExternalWorkflow
{
	/// <summary>
	/// Whether an external workflow is invoked for an activity.
	/// </summary>
	[Serializable()]
	public enum ExternalWorkflowExecutionPolicy
	{
		/// <summary>
		/// The values are explicit, so stored numbers stay stable.
		/// </summary>
		DoNotInvoke = 0,
		Invoke = 1,
		SkipRestOfExternalWorkflowsForThisActivity = 2,
		SkipAllExternalWorkflows = DoNotInvoke,
		InvokeAllExternalWorkflows = Invoke,
		SkipRestOfExternalWorkflows = SkipRestOfExternalWorkflowsForThisActivity,
	}
}
