using System;
using System.Collections.Generic;
using System.Workflow.Activities;

namespace WellaNor.Vrm.Workflow.Services
{
	/// <summary>
	/// A service for executing a function external to the workflow.
	/// </summary>
	[ExternalDataExchange()]
	public interface ICustomActivityService
	{
		/// <summary>
		/// Executes an action.
		/// </summary>
		/// <param name="workflowId">The workflow ID.</param>
		/// <param name="resultQueueName">The name of the expected result queue.</param>
		/// <param name="customProperties">Custom properties that can be passed to the plugged method.</param>
		void ExecuteAction(Guid workflowId, IComparable resultQueueName, List<CustomProperties> customProperties);
	}
}
