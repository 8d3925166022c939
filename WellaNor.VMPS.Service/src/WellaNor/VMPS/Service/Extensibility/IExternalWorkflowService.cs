using System;
using System.Workflow.Activities;

namespace WellaNor.VMPS.Service.Extensibility
{
	/// <summary>
	/// A service for firing a vm event from a workflow.
	/// </summary>
	[ExternalDataExchange()]
	public interface IExternalWorkflowService
	{
		/// <summary>
		/// External workflow result event.
		/// </summary>
		event EventHandler<ReceiveExtWorkflowResponseEventArgs> ReceiveWorkflowResponse;
	}
}
