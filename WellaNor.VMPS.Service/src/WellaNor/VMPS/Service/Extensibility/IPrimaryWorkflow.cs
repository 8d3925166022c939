using System;

namespace WellaNor.VMPS.Service.Extensibility
{
	/// <summary>
	/// Interface for the primary workflow.
	/// </summary>
	public interface IPrimaryWorkflow
	{
		/// <summary>
		/// Gets the Action Handler.
		/// </summary>
		ExternalWorkflow.ExternalWorkflowActionHandler ActionHandler { get; }
	}
}
