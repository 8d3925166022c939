/*
 * Supplies the external event used to push a state machine workflow into a named state.
 * RegisterWorkflow waits for the workflow's initial state to close and then adds the workflow to
 * PrimaryWorkflowSet, which installs a branch listening for StateChangeForced; OnStateChangeForced
 * raises that event with the target state name for the runtime to deliver to the instance.
 */
namespace WellaNor.VMPS.Service.Workflow.Services
{
	using System;
	using System.Workflow.Activities;
	using System.Workflow.ComponentModel;
	using System.Workflow.Runtime;
	using System.Reflection;
	using WellaNor.Repository.Tracking;

	[Serializable]
	public class ForceStateChangeEventArgs : ExternalDataEventArgs
	{
		public ForceStateChangeEventArgs(Guid instanceId, string stateName)
			: base(instanceId)
		{
			this.StateName = stateName;
			// The runtime delivers the event only once the instance is idle.
			this.WaitForIdle = true;
		}

		public string StateName { get; set; }
	}


    [Serializable]
    public class ForceStateChangeService : IForceStateChangeService
    {
        #region IForceStateChangeService Members

        public event EventHandler<ForceStateChangeEventArgs> StateChangeForced;

        public static Guid GetWorkflowId(Activity workflow)
        {
            // WorkflowInstanceId is a non-public instance property of the activity, so it is read
            // by reflection.
            PropertyInfo prop = workflow.GetType().GetProperty(
                "WorkflowInstanceId",
                BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.NonPublic
            );
            return (Guid)prop.GetValue(workflow, null);
        }

        public static void RegisterWorkflow(StateMachineWorkflowActivity workflow)
        {
            // The UserData flag keeps repeated calls from attaching a second Closed handler.
            bool alreadyDone = (workflow.UserData["__registeredWithForceStateChangeService"] != null);
            if (!alreadyDone)
            {
                Activity initialStateActivity = workflow.GetActivityByName(workflow.InitialStateName);
                initialStateActivity.Closed +=
                    delegate(object sender, ActivityExecutionStatusChangedEventArgs e)
                    {
                        ActivityExecutionStatus exstat = e.ExecutionStatus;
                        // The sender is the initial state, so its parent is the state machine root
                        // being registered.
                        StateMachineWorkflowActivity state = e.Activity.Parent as StateMachineWorkflowActivity;
						PrimaryWorkflowSet.Workflows.Add(GetWorkflowId(state), state);
                    };

                workflow.UserData["__registeredWithForceStateChangeService"] = true;
            }
        }

        /// <summary>
        /// Passing true makes any call to this overload a compile-time error.
        /// </summary>
        [Obsolete("Not sure if it is possible, makes sense, or is even adviseable to allow sequential workflows to change state arbitrarily so this is marked as obsolete for now", true)]
        public static void RegisterWorkflow(SequentialWorkflowActivity workflow)
        {
            PrimaryWorkflowSet.Workflows.Add(GetWorkflowId(workflow), workflow);
        }

        public bool OnStateChangeForced(Guid workflowId, string stateName)
        {
			Logs.WriteInfo(string.Format("In the ForceStateChangeService.OnStateChangeForced : workflowId = {0} for state {1}", workflowId, stateName));
            ForceStateChangeEventArgs args = new ForceStateChangeEventArgs(workflowId, stateName);
            // With no subscriber, nothing is raised and false is returned; an
            // EventDeliveryFailedException also yields false, while other exceptions reach the
            // caller.
            if (StateChangeForced != null)
            {
                bool result = true;
                try
                {
                    StateChangeForced(this, args);
                }
                catch (EventDeliveryFailedException)
                {
                    result = false;
                }
                return result;
            }
            else
            {
                return false;
            }
        }

        #endregion
    }
	
}
