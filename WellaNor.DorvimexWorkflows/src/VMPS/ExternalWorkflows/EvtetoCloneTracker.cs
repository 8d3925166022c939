/*
 * Receives workflow tracking callbacks for the two workflow types named in the TrackingType
 * attributes and forwards virtual machine state to VirtualMachineTracking. The created/completed
 * handler has an empty body. When a VirtualMachineStateActivity starts executing, the handler
 * finds the virtual machine for the workflow instance, either directly or through its workflow
 * mappings, and passes it to updatePluginState.
 */
using System;
using System.Workflow.Activities;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Serialization;
using System.Workflow.Runtime.Tracking;
using WellaNor.VMPS.Service;



namespace WellaNor.VMPS.ExternalWorkflows
{
    /// <summary>
    /// Tracks virtual machine state changes for the BladeLogic workflows.
    /// </summary>
    [TrackingType("WellaNor.DorvimexWorkflows.BladeLogicBareMetal", IsTransactional = true)]
    [TrackingType("WellaNor.DorvimexWorkflows.InstallSoftwareWithBladeLogic",IsTransactional =true)]
    public class EvtetoCloneTracker
    {
        /// <summary>
        /// Called when a workflow is created or completed
        /// </summary>
        /// <param name="record">The WorkflowTrackingRecord</param>
        [WorkflowTrackingMethod(TrackingWorkflowEvent.Created), WorkflowTrackingMethod(TrackingWorkflowEvent.Completed)]
        public static void WorkflowCreated(WorkflowTrackingRecord record)
        {
        }

        /// <summary>
        /// Tracks when the VirtualMachineStateActivity is executing.  
        /// </summary>
        /// <param name="workflowInstanceId">the workflow instance id</param>
        /// <param name="state">the virtual machine state</param>
        [ActivityTrackingMethod("VirtualMachineStateActivity", ActivityExecutionStatus.Executing),]
        public static void VirtualMachineStateChange(
                [TrackingExtract("WorkflowInstanceId", IsWorkflowExtract = true)]Guid workflowInstanceId,
                [TrackingExtract("Name")]string state)
        {

            // Any exception from the lookups or the update is caught and discarded, so the handler
            // returns without reporting it.
            try
            {

                // First treat the workflow instance id itself as a virtual machine id.
                var vm = WellaNor.VMPS.DataAccess.DataAccessLayer.LoadVirtualMachine(workflowInstanceId);
                if (vm == null)
                {
                    var mappings = WellaNor.VMPS.DataAccess.DataAccessLayer.SelectWorkflowMapping(workflowInstanceId);
                    // Mappings are checked in the order returned and the first machine that loads
                    // is used, so if mappings A and B both load, A wins.
                    foreach (var mapping in mappings)
                    {
                        vm = WellaNor.VMPS.DataAccess.DataAccessLayer.LoadVirtualMachine(mapping.VirtualMachineID);
                        if (vm != null)
                            break;
                    }

                }
                if (vm != null)
                {
                    // The name passed comes from the loaded machine's State, not from the
                    // extracted state parameter.
                    VirtualMachineTracking.updatePluginState(vm, vm.State.Name);                                       
                }


            }
            catch (Exception)
            {
            }

        }



    }
}
