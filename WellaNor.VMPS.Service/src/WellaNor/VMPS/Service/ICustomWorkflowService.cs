using System;
using System.Workflow.Activities;

namespace WellaNor.VMPS.Service
{
	/// <summary>
	/// A service for firing a non-standard VM event from a workflow.
	/// </summary>
	[ExternalDataExchange()]
	public interface ICustomWorkflowService
	{
		/// <summary>
		/// Triggers a non-standard workflow event, such as custom events used by plugins/workflow modules.
		/// </summary>
		event EventHandler<ReceiveCustomResponseEventArgs> ReceiveCustomResponse;

		/// <summary>
		/// This event is called when a custom workflow event was received.
		/// </summary>
		/// <param name="workflowID">Identifies the workflow that triggered the event.</param>
		/// <param name="response">The response code of the event.</param>
		void OnReceiveCustomResponse(Guid workflowID, object response);
	}
}
