using System;
using System.Workflow.Activities;

namespace WellaNor.VMPS.Service.Workflow.Services
{
	/// <summary>
	/// A service for calling back a state change, useful for workflow components
	/// that need to return failures to a workflow's calling state.
	/// </summary>
	[ExternalDataExchange()]
	public interface IForceStateChangeService
	{
		/// <summary>
		/// Event triggered when state change is forced via the call back interface.
		/// </summary>
		event EventHandler<ForceStateChangeEventArgs> StateChangeForced;
	}
}
