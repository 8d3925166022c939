/*
 * Static handlers receive tracking events for the provisioning workflow types named in the
 * attributes below and keep no state of their own. The state-change handler finds the virtual
 * machine tied to a workflow instance, either directly or through workflow mapping rows. It then
 * passes that machine's current state name to plugin tracking. Any exception along the way is
 * logged and not rethrown.
 */
using System;
using System.Collections.Generic;
using System.Workflow.Runtime.Tracking;
using System.Workflow.ComponentModel;
using System.Workflow.Activities;
using WellaNor.VMPS.Model;
using WellaNor.VMPS.Service;
using WellaNor.VMPS.DataAccess;
using WellaNor.Repository.Tracking;

namespace WellaNor.Provisioning.Workflows
{
    [TrackingTypeAttribute("WellaNor.Provisioning.Workflows.BasicVmWorkflow", IsTransactional = true)]
    [TrackingTypeAttribute("WellaNor.Provisioning.Workflows.PhysicalPxeProvisioningWorkflow", IsTransactional = true)]
    [TrackingTypeAttribute("WellaNor.Provisioning.Workflows.PhysicalSccmProvisioningWorkflow", IsTransactional = true)]
    [TrackingTypeAttribute("WellaNor.Provisioning.Workflows.vAppCloneWorkflow", IsTransactional = true)]
    [TrackingTypeAttribute("WellaNor.Provisioning.Workflows.PhysicalSccmPxeProvisioningWorkflow", IsTransactional = true)]
    [TrackingTypeAttribute("WellaNor.Provisioning.Workflows.CloneWorkflow", IsTransactional = true)]
    [TrackingTypeAttribute("WellaNor.Provisioning.Workflows.AppServiceProvisioningWorkflow", IsTransactional = true)]
    [TrackingTypeAttribute("WellaNor.Provisioning.Workflows.PhysicalProvisioningWorkflow", IsTransactional = true)]
    [TrackingTypeAttribute("WellaNor.Provisioning.Workflows.LinuxKickstartWorkflow", IsTransactional = true)]
    [TrackingTypeAttribute("WellaNor.Provisioning.Workflows.WIMImageWorkflow", IsTransactional = true)]
    [TrackingTypeAttribute("WellaNor.Provisioning.Workflows.VirtualSccmProvisioningWorkflow", IsTransactional = true)]
    [TrackingTypeAttribute("WellaNor.Provisioning.Workflows.ExternalProvisioningWorkflow", IsTransactional = true)]
    [TrackingTypeAttribute("WellaNor.Provisioning.Workflows.CloudProvisioningWorkflow", IsTransactional = true)]
    public class ProvisioningWorkflowsTracker
    {
        [WorkflowTrackingMethod(TrackingWorkflowEvent.Created)]
        [WorkflowTrackingMethod(TrackingWorkflowEvent.Completed)]
        public static void WorkflowCreated(WorkflowTrackingRecord record)
        {

        }

        // The extracted state argument is used only in the error message; the state sent on comes
        // from the loaded machine's own State.Name.
        [ActivityTrackingMethod("VirtualMachineStateActivity", ActivityExecutionStatus.Executing)]
        public static void VirtualMachineStateChange([TrackingExtract("WorkflowInstanceId", IsWorkflowExtract = true)]Guid workflowInstanceId, [TrackingExtract("Name")]string state)
        {
            try
            {
                VirtualMachineEx vm = null;

                // The workflow instance id is first tried as the virtual machine's own key, which
                // covers workflows whose instance id matches their machine.
                vm = DataAccessLayer.LoadVirtualMachine(workflowInstanceId);

                if (vm == null)
                {
                    // Fallback: mapping rows link this workflow instance to one or more machine
                    // ids. They are tried in list order, and the first one that loads wins.
                    List<WorkflowMapping> mappingList = DataAccessLayer.SelectWorkflowMapping(workflowInstanceId);

                    foreach (WorkflowMapping mapping in mappingList)
                    {
                        vm = DataAccessLayer.LoadVirtualMachine(mapping.VirtualMachineID);

                        if (vm != null)
                            break;
                    }
                }

                // If neither lookup finds a machine, the event is dropped with no log entry.
                if (vm != null)
                    VirtualMachineTracking.updatePluginState(vm, ((VirtualMachineTable)vm).State.Name);
            }
            catch (Exception ex)
            {
                // Catching here keeps a tracking failure from propagating out of the handler; the
                // log records the instance id and the extracted state name.
                Logs.WriteException(string.Format("An exception occurred while tracking external workflow {0} at state '{1}'", workflowInstanceId, state), ex);
            }
        }
    }
}
