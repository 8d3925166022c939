namespace WellaNor.VMPS.ReclamationWorkflows
{
    using WellaNor.VMPS.DataAccess;
    using WellaNor.VMPS.Service;
    using System;
    using System.Workflow.ComponentModel;
    using System.Workflow.Runtime.Tracking;

    /// <summary>
    /// Tracker for forced-reclamation workflow.
    /// </summary>
    [TrackingType("WellaNor.VMPS.ReclamationWorkflows.ReclaimVirtualMachineForcedWorkflow", IsTransactional = true)]
    public class ReclaimVirtualMachineForcedTracker
    {
        #region Public Static Methods

        /// <summary>
        /// Called when workflow is created or completed.
        /// </summary>
        /// <param name="record"> Tracking record. </param>
        [WorkflowTrackingMethod(TrackingWorkflowEvent.Created)]
        [WorkflowTrackingMethod(TrackingWorkflowEvent.Completed)]
        public static void WorkflowCreated(WorkflowTrackingRecord record)
        {
        }

        /// <summary>
        /// Called when request workflow state changes.
        /// </summary>
        /// <param name="workflowInstanceId">Instance id.</param>
        /// <param name="state">Workflow state name.</param>
        [ActivityTrackingMethod("RequestStateActivity", ActivityExecutionStatus.Executing)]
        public static void RequestStateChange(
            [TrackingExtract("WorkflowInstanceId", IsWorkflowExtract = true)] Guid workflowInstanceId,
            [TrackingExtract("Name")] string state)
        {
            // Every exception is caught and dropped, so a failed lookup or log write never reaches
            // the tracking service that invoked this method.
            try
            {
                // log information about the changed state
                var request = DataAccessLayer.LoadReclamationRequest(workflowInstanceId);

                // No log line is written when no reclamation request is stored for this workflow
                // instance.
                if (request != null)
                {
                    // State is the name of the executing RequestStateActivity, while the machine
                    // state comes from the stored request, so the two can differ.
                    var message = string.Format(
                        "Virtual Machine {0}: state {1}, forced reclamation {2} in state: {3}",
                        request.VirtualMachine.Name, 
                        request.VirtualMachine.State.Name, 
                        request.RequestID, 
                        state);

                    // The message only includes names and the request ID, so it can be written
                    // without further lookups.
                    WellaNor.Repository.Tracking.Logs.WriteInfo(message);
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion
    }
}
