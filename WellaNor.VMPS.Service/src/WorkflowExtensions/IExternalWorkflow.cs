using System.ComponentModel;
using System.Workflow.ComponentModel;
using System.Workflow.Runtime;
using System.Workflow.Activities;

namespace WorkflowExtensions
{
	/// <summary>
	/// Defines the interface for an external workflow.
	/// </summary>
	public interface IExternalWorkflow
	{
		/// <summary>
		/// Gets or sets the data that was given to the external workflow
		/// </summary>
		[Inheritance(InheritanceLevel.Inherited)]
		[Description("Data that is passed between VRM and this sequential workflow")]
		IInterWorkflowDataItem Data { get; set; }

		/// <summary>
		/// Gets or sets the MasterWorkflowType full name with wildcard "*" .
		/// </summary>
		/// <value>The type of the master WF.</value>
		[DefaultValue("*")]
		[Description("Comma-delimited list or regular expression for full names of .NET types of primary workflows that are allowed to call this workflow")]
		string MasterWFTypeFullNameCriteria { get; set; }
		/// <summary>
		/// Gets or sets the primary workflow event
		/// </summary>
		/// <value>The MasterWorkflowType state name with wildcard "*" .</value>
		[Description("Comma-delimited list or regular expression for one or more primary workflow states/activities which call this workflow")]
		[DefaultValue("*")]
		string MasterWFStateCriteria { get; set; }

		/// <summary>
		/// Gets or sets a value seeing when the ExternalWorkflow should execute.
		/// </summary>
		/// <value>The execute when.</value>
		[Description("When to execute")]
		ExecutionMode ExecuteWhen { get; set; }
		/// <summary>
		/// Allows the notify a workflow of events
		/// </summary>
		/// <param name="eventName">Name of the event.</param>
		/// <param name="data">The data.</param>
		void OnCommand(string eventName, object data);
	}

	/// <summary>
	/// Defines the execution mode for the external workflow..
	/// </summary>
	public enum ExecutionMode
	{
		/// <summary>
		/// Calls the external workflow pre and post activity execution.
		/// </summary>
		PreAndPostActivityExecution,

		/// <summary>
		/// Calls the external workflow pre activity execution.
		/// </summary>
		PreActivityExecution,

		/// <summary>
		/// Calls the external workflow post activity execution.
		/// </summary>
		PostActivityExecution,

		WorkflowCompleted,
		InvokeSynchronously,

		PreActivity = PreActivityExecution,
		PostActivity = PostActivityExecution
	}
}
