using System;
using System.Workflow.Activities;

namespace WellaNor.VMPS.Service
{
	/// <summary>
	/// A service for firing a vm event from a workflow.
	/// </summary>
	[ExternalDataExchange()]
	public interface IWorkItemService
	{
		/// <summary>
		/// External workflow result event.
		/// </summary>
		event EventHandler<ReceiveWorkItemResponseEventArgs> ReceiveWorkItemResponse;
	}
}
