/*
 * Handles a work-item response that arrives for a workflow's virtual machine as an external event.
 * OnInvoked first stores the response's data on the bound VirtualMachine through the data access
 * layer. It then takes one of two paths: it logs a failure and throws, which takes the workflow
 * off its normal path, or it logs as information any message the response carries. VirtualMachine
 * must be bound before the event arrives, because the update and the logging use it and the
 * logging reads its owner, name and group.
 */
using System;
using System.Workflow.ComponentModel;
using System.Workflow.Runtime;
using System.Workflow.Activities;
using WellaNor.VMPS.Service;
using WellaNor.Common.WorkItems;
using WellaNor.VMPS.DataAccess;
using WellaNor.Repository.Tracking;
using WellaNor.Common.Enums;

namespace WellaNor.VMPS.Workflow.Activities
{
    using VMPS = WellaNor.VMPS.Model;

    public class ReceiveWorkItemResponseActivity : HandleExternalEventActivity
    {
        #region DependencyProperty
  
        public static DependencyProperty VirtualMachineProperty = DependencyProperty.Register("VirtualMachine", typeof(VMPS.VirtualMachineEx), typeof(ReceiveWorkItemResponseActivity));

        /// <summary>
        /// This property can be used to bind the VirtualMachine object attached to this workflow to the activity.
        /// </summary>
        public VMPS.VirtualMachineEx VirtualMachine
        {
            get { return ((VMPS.VirtualMachineEx)(base.GetValue(ReceiveWorkItemResponseActivity.VirtualMachineProperty))); }
            set { base.SetValue(ReceiveWorkItemResponseActivity.VirtualMachineProperty, value); }
        }

        #endregion

        /// <summary>
        /// Backed by a plain field rather than a dependency property, so it is set directly and not
        /// through activity binding.
        /// </summary>
        private Guid masterWorkflow;

        public Guid MasterWorkflowID
        {
            get { return masterWorkflow; }
            set { masterWorkflow = value; }
        }

        protected override void OnInvoked(EventArgs e)
        {
            // The cast throws if the event was raised with any other EventArgs type.
            ReceiveWorkItemResponseEventArgs arg = (ReceiveWorkItemResponseEventArgs)e;

            WorkItemResponse response = arg.WorkItemResponse;

            // This runs before the success check, so parameters from a failed response are stored
            // as well.
            DataAccessLayer.UpdateVirtualMachineExParameters(VirtualMachine, response);

            if (!response.Succeeded)
            {
                Logs.WriteDebug(string.Format("WorkItem response indicates proxy agent failed to perform task for virtual machine with ID {0}. Response was:\n{1}", response.WorkflowID,
                    WorkItemResponseMessageSerializer.Serialize(response)));

                // For machine vm01, task type X and message "disk full", the user sees "Machine
                // vm01: X :  disk full". The exception then carries the workflow instance id and
                // the whole response to the fault handling.
                DataAccessLayer.CreateUserLogWithRetry(VirtualMachine.Owner, string.Format("Machine {0}: {1} :  {2}", VirtualMachine.Name, response.TaskType, response.Message), VirtualMachine.Group.GroupID, UserLogType.Failure);
                throw new WorkItemResponseException(WorkflowEnvironment.WorkflowInstanceId, response,
                  "WorkItem response indicates proxy agent failed to perform task.");
            }

            // A successful response with a null or empty message leaves no user log entry.
            if (!string.IsNullOrEmpty(response.Message))
                DataAccessLayer.CreateUserLogWithRetry(VirtualMachine.Owner, string.Format("Machine {0}: {1}", VirtualMachine.Name, response.Message), VirtualMachine.Group.GroupID, UserLogType.Information);
        }
    }
}
