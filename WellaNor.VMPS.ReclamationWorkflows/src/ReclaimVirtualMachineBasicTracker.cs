/*
 * Attributes tie these static methods to events of the workflow type named in TrackingType;
 * creation and completion are accepted and ignored, while an executing RequestStateActivity
 * produces a log line about the reclamation request.
 */
using System;
using System.Workflow.ComponentModel;
using System.Workflow.Runtime.Tracking;
using WellaNor.VMPS.DataAccess;
using WellaNor.VMPS.Service;
using WellaNor.Common;
using WellaNor.VMPS.Model;

namespace WellaNor.VMPS.ReclamationWorkflows
{
    [TrackingType("WellaNor.VMPS.ReclamationWorkflows.ReclaimVirtualMachineBasicWorkflow", IsTransactional = true)]
    public class ReclaimVirtualMachineBasicTracker
    {
        /// <summary>
        /// Both Created and Completed events map here, and the record is left unused.
        /// </summary>
        [WorkflowTrackingMethod(TrackingWorkflowEvent.Created)]
        [WorkflowTrackingMethod(TrackingWorkflowEvent.Completed)]
        public static void WorkflowCreated(WorkflowTrackingRecord record)
        {
        }

        /// <summary>
        /// The activity's Name is extracted as the state, next to the workflow instance id.
        /// </summary>
        [ActivityTrackingMethod("RequestStateActivity", ActivityExecutionStatus.Executing)]
        public static void RequestStateChange
        ([TrackingExtract("WorkflowInstanceId", IsWorkflowExtract = true)]
        Guid workflowInstanceId,
        [TrackingExtract("Name")]
        string state)
        {
            // Any exception from loading, formatting or logging is caught and discarded.
            try
            {
                ReclamationRequest request = DataAccessLayer.LoadReclamationRequest(workflowInstanceId);
                // With no request stored for this instance, nothing is logged.
                if (request != null)
                {
                    string jobInfo = string.Format("Virtual Machine {0}: state {1}, basic reclamation {2} in state: {3}",
                        request.VirtualMachine.Name,
                        request.VirtualMachine.State.Name,
                        request.RequestID,
                        state);

                    Repository.Tracking.Logs.WriteInfo(jobInfo);
                }
            }
            catch (Exception)
            {

            }
        }
    }
}
