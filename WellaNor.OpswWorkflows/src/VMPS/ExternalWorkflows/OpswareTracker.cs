/*
 * Updates a virtual machine's plugin state whenever one of the three workflows named in the
 * TrackingType attributes starts executing a VirtualMachineStateActivity. The handler looks up the
 * machine first by workflow instance ID and then through that instance's workflow mappings. It
 * passes the machine's stored state name on to the plugin update.
 */
using System;
using System.Collections.Generic;
using System.Workflow.ComponentModel;
using System.Workflow.Runtime.Tracking;
using WellaNor.VMPS.Common.Workflow;
using WellaNor.VMPS.Service;
using WellaNor.VMPS.DataAccess;
using WellaNor.VMPS.Model;
using WellaNor.Common.Enums;
using WellaNor.Common.Exceptions;
using WellaNor.Common;



namespace WellaNor.VMPS.ExternalWorkflows
{
    /// <summary>
    /// Workflows are matched by full type name, so renaming or moving these workflow classes stops
    /// this tracker from receiving their events.
    /// </summary>
    [TrackingType("WellaNor.OpswWorkflows.OpswareBareMetal", IsTransactional = true)]
    [TrackingType("WellaNor.OpswWorkflows.OpswareVirtual", IsTransactional = true)]
    [TrackingType("WellaNor.OpswWorkflows.InstallSoftwareWithOpsware", IsTransactional = true)]
    public class OpswareTracker
    {
        [WorkflowTrackingMethod(TrackingWorkflowEvent.Completed)]
        [WorkflowTrackingMethod(TrackingWorkflowEvent.Created)]
        public static void WorkflowCreated(WorkflowTrackingRecord record)
        {
        }

        [ActivityTrackingMethod("VirtualMachineStateActivity", ActivityExecutionStatus.Executing)]
        public static void VirtualMachineStateChange(
                            [TrackingExtract("WorkflowInstanceId", IsWorkflowExtract = true)] Guid workflowInstanceId,
                            [TrackingExtract("Name")] string state)
        {
            // Any exception from the lookups or the update is caught and discarded, so it does not
            // propagate to the tracking caller.
            try
            {
                VirtualMachineEx vm = null;
                //try to load the virtual machine by the workflow instance
                vm = DataAccessLayer.LoadVirtualMachine(workflowInstanceId);

                //fall back to the workflow mapping
                if (vm == null)
                {
                    // Mappings are tried in list order and the first one that loads a machine
                    // wins. An empty list leaves vm null, so no update happens.
                    List<WorkflowMapping> wfMapping = DataAccessLayer.SelectWorkflowMapping(workflowInstanceId);
                    foreach (WorkflowMapping wfm in wfMapping)
                    {
                        vm = DataAccessLayer.LoadVirtualMachine(wfm.VirtualMachineID);
                        if (vm != null)
                            break;
                    }
                }
    
                //update the plugin state if a virtual machine was found
                if (vm != null)
                    VirtualMachineTracking.updatePluginState(vm, vm.State.Name);
            }
            catch (Exception)
            {
            }
        }
    }
}
