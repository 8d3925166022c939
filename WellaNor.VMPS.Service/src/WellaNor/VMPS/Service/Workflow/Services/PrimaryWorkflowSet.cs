/*
 * Keeps one process-wide map from workflow instance ID to the root activity of each registered
 * workflow. Adding a state machine also applies a dynamic change that adds an EventDriven branch,
 * __jumpingActivity, listening for StateChangeForced. When that event arrives, its handler looks
 * the workflow up here, builds a change placing a SetStateActivity for the requested state in that
 * branch, and applies it through the workflow's non-public ApplyWorkflowChanges.
 */
using System;
using System.Reflection;
using System.Collections.Generic;
using System.Workflow.Activities;
using System.Workflow.ComponentModel;
using System.Workflow.Runtime;
using WellaNor.Repository.Tracking;

namespace WellaNor.VMPS.Service.Workflow.Services
{
	public class PrimaryWorkflowSet : Dictionary<Guid, CompositeActivity>
	{
		static PrimaryWorkflowSet _workflows = null;

		private PrimaryWorkflowSet()
		{
		}

		public static PrimaryWorkflowSet Workflows
		{
			get
			{
				if (_workflows == null)
				{
					_workflows = new PrimaryWorkflowSet();
				}
				return _workflows;
			}
		}

		public void Add(Guid instanceId, StateMachineWorkflowActivity workflow)
		{
			// Repeated IDs are ignored, so the switching branch is set up at most once per
			// registered instance.
			if (!this.ContainsKey(instanceId))
			{
				base.Add(instanceId, workflow);
				SetupSwitchingState(workflow);
			}
		}

		public void Add(Guid instanceId, SequentialWorkflowActivity workflow)
		{
			if (!this.ContainsKey(instanceId))
			{
				base.Add(instanceId, workflow);
			}
		}

		public void ApplyWorkflowChanges(StateMachineWorkflowActivity workflow, WorkflowChanges wfChanges)
		{
			// Invokes the activity's non-public ApplyWorkflowChanges by reflection instead of
			// going through WorkflowInstance.
			MethodInfo prop = workflow.GetType().GetMethod(
				@"ApplyWorkflowChanges",
				BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.NonPublic
				);
			prop.Invoke(workflow, new object[] { wfChanges });
		}

		private void SetupSwitchingState(StateMachineWorkflowActivity workflow)
		{            
			// Skipped when the branch is already in the definition.
			if (workflow.GetActivityByName(@"__jumpingActivity") == null)
			{
				WorkflowInstance workflowInstance = ServiceFactory.Runtime.GetWorkflow(
					ForceStateChangeService.GetWorkflowId(workflow)
				);
				WorkflowChanges workflowChanges = new WorkflowChanges(workflowInstance.GetWorkflowDefinition());

				// Placed at the root of the state machine, the branch is active in every state.
				EventDrivenActivity eventDriven = new EventDrivenActivity(@"__jumpingActivity");
				HandleExternalEventActivity externalEventActivity = new HandleExternalEventActivity(@"__handleExtEvent");

				eventDriven.Activities.Add(externalEventActivity);

				externalEventActivity.InterfaceType = typeof(IForceStateChangeService);
				externalEventActivity.EventName = @"StateChangeForced";

				externalEventActivity.Invoked +=
					delegate(object sender, ExternalDataEventArgs e)
					{
						// e.InstanceId selects the registered root, whose definition is then
						// changed from inside this handler.
						CompositeActivity state = Workflows[e.InstanceId];
						string stateName = (e as ForceStateChangeEventArgs).StateName;

						WorkflowChanges ch = Workflows.SetWorkflowState(state as StateMachineWorkflowActivity, stateName);
						Workflows.ApplyWorkflowChanges(state as StateMachineWorkflowActivity, ch);
						Logs.WriteInfo(string.Format("Forcing transition to the {0} state", stateName));
					};

				workflowChanges.TransientWorkflow.Activities.Add(eventDriven);

				// Any validation error aborts setup before the change is applied.
				if (workflowChanges.Validate().Count > 0)
				{
					throw new InvalidOperationException(@"Cannot set up the state switching mechanism");
				}

				Workflows.ApplyWorkflowChanges(workflow, workflowChanges);
			}
		}

		public WorkflowChanges SetWorkflowState(StateMachineWorkflowActivity workflow, string stateName)
		{
			WorkflowInstance workflowInstance = ServiceFactory.Runtime.GetWorkflow(ForceStateChangeService.GetWorkflowId(workflow));

			WorkflowChanges stateChanges = new WorkflowChanges(workflowInstance.GetWorkflowDefinition());

			EventDrivenActivity eventDrivenActivity = stateChanges.TransientWorkflow.GetActivityByName(@"__jumpingActivity") as EventDrivenActivity;
			// Index 0 is the event handler; a SetStateActivity left by an earlier forced change
			// sits at index 1 and is removed. Example: forcing A then B leaves only SetState B
			// after the handler.
			if (eventDrivenActivity.Activities.Count > 1)
			{
				eventDrivenActivity.Activities.RemoveAt(1);
			}
			SetStateActivity setStateActivity = new SetStateActivity();
			setStateActivity.TargetStateName = stateName;
			eventDrivenActivity.Activities.Add(setStateActivity);

			// A validation failure is passed on to the caller, so invalid changes are never
			// returned or applied.
			try
			{
				if (stateChanges.Validate().Count > 0)
				{
					throw new InvalidOperationException(string.Format("Cannot force the state of the workflow to change to {0}", stateName));
				}
			}
			catch(InvalidOperationException)
			{
				throw;
			}
			
			return stateChanges;
		}
	}
}
