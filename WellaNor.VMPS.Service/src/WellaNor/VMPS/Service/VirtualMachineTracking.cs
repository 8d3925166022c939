/*
 * Forwards virtual machine state changes from the master workflow to a user-visible log and to
 * state plugins. The tracking framework calls VirtualMachineStateChange when a
 * VirtualMachineStateActivity starts executing, passing values extracted from the workflow and the
 * activity. Unless the machine is missing or the workflow is being upgraded,
 * LogAndUpdateStatePlugins writes a user log line for known states and then always calls
 * updatePluginState. That method builds a plugin view of the machine and calls
 * UpdateVirtualMachineState on every IVMPSVirtualMachineState plugin.
 */
using System;
using System.Workflow.ComponentModel;
using System.Workflow.Runtime.Tracking;
using WellaNor.Plugins.Model;
using WellaNor.Repository.Tracking;
using WellaNor.VMPS.DataAccess;
using WellaNor.VMPS.Model;
using PluginControl;
using VMPSPlugins.Contracts.Interfaces;

namespace WellaNor.VMPS.Service
{
    [TrackingType("WellaNor.VMPS.ManagerWorkflowLibrary.VMPSMasterWorkflow32", IsTransactional = true)]
    public class VirtualMachineTracking
    {
        /// <summary>
        /// Both the Created and the Completed events are routed to this one handler, and its body
        /// is empty, so these events cause no action.
        /// </summary>
        [WorkflowTrackingMethod(System.Workflow.Runtime.Tracking.TrackingWorkflowEvent.Created)]
        [WorkflowTrackingMethod(System.Workflow.Runtime.Tracking.TrackingWorkflowEvent.Completed)]
        public static void WorkflowCreated(WorkflowTrackingRecord record)
        {
        }

        /// <summary>
        /// The first three arguments are read from the workflow itself (IsWorkflowExtract), while
        /// state comes from the executing activity's Name.
        /// </summary>
        [ActivityTrackingMethod("VirtualMachineStateActivity", ActivityExecutionStatus.Executing)]
        public static void VirtualMachineStateChange(
                [TrackingExtract("VirtualMachine", IsWorkflowExtract = true)] VirtualMachineEx virtualMachine,
                [TrackingExtract("WorkflowInstanceId", IsWorkflowExtract = true)] Guid workflowInstanceId,
                [TrackingExtract("WorkflowUpgrade", IsWorkflowExtract = true)] bool workflowUpgrade,
                [TrackingExtract("Name")] string state)
        {
            // Exceptions are logged at debug level and swallowed, so a failing user log or plugin
            // call never escapes the tracking callback.
            try
            {
                if (virtualMachine == null)
                {
                    Logs.WriteError(string.Format("VirtualMachineTracking: VirtualMachine=[{0}] in state=[{1}] not provided, state plugins will not be called", workflowInstanceId, state));
                }
                else if (workflowUpgrade)
                {
                    // While the workflow is being upgraded, state activities are skipped and
                    // plugins are not called.
                    Logs.WriteInfo(string.Format("{0}: VirtualMachineTracking: workflowId=[{1}], state=[{2}] is being upgraded, state plugins will not be called", virtualMachine.Name, workflowInstanceId, state));
                }
                else
                {
                    LogAndUpdateStatePlugins(virtualMachine, state);
                }
            }
            catch(Exception e)
            {
                Logs.WriteDebug(string.Format("{0}: VirtualMachineTracking: ignoring exception for workflowId=[{1}], state=[{2}]", virtualMachine.Name, workflowInstanceId, state), e);
            } 
        }

        /// <summary>
        /// Example: state "On" for machine "vm01" logs "Machine vm01: On". States outside the case
        /// list write no user log, but plugins are still updated with them.
        /// </summary>
        public static void LogAndUpdateStatePlugins(VirtualMachineEx virtualMachine, string state)
        {
            var logString = (string)null;

            switch(state)
            {
                case "Requested":
                case "On":
                case "Off":
                case "Expired":
                case "Finalized":
                case "TurningOn":
                case "TurningOff":
                case "Suspending":
                case "ShuttingDown":
                case "Rebooting":
                case "Resetting":
                case "VdiRegister":
                case "VdiUnregister":
                case "EpiRegister":
                case "EpiUnregister":
                case "MachineProvisioned":
                case "BuildingMachine":
                    logString = string.Format("Machine {0}: {1}", virtualMachine.Name, state);

                    // Of the listed states, only "Requested" gets extra text; every other one
                    // keeps the plain "Machine name: state" line.
                    switch (state)
                    {
                        case "Requested":
                            // For a "Requested" non-component machine with template "Base", the
                            // line becomes "Machine vm01: Requested using \"Base\" blueprint".
                            if(virtualMachine.MachineType != (byte)VirtualMachineMachineType.AppService)
                            {
                                if (virtualMachine.IsComponent)
                                {
                                    // Component machines also get their app service component
                                    // template name, so "Machine vm01: Requested" becomes "Machine
                                    // vm01: Requested <template name> using ... blueprint".
                                    var asactComponentTemplate = DataAccessLayer.LoadAppServiceComponentTemplateByComponentMachineIdWithRetry(virtualMachine.VirtualMachineID);
                                    logString = string.Format("{0} {1}", logString, asactComponentTemplate.Name);
                                }
                                logString = string.Format("{0} using \"{1}\" blueprint", logString, virtualMachine.TemplateName);
                            }
                            else
                            {
                                // App service machines write no user log for "Requested", but
                                // their plugins are still notified.
                                logString = null;
                            }
                            break;
                    }
                    break;
            }
            if (logString != null)
            {
                // The log entry is written for the machine's owner and group.
                DataAccessLayer.CreateUserLogWithRetry(virtualMachine.Owner, logString, virtualMachine.Group.GroupID);
            }

            updatePluginState(virtualMachine, state);
        }

        public static void updatePluginState(VirtualMachineEx vm, string stateName)
        {
            VirtualMachinePlugin plugin = new VirtualMachinePlugin();
            // The plugin object is built from the machine together with the new state name.
            PluginVirtualMachine rPluginVM = plugin.BuildEntireVMObject(vm, stateName);

            // The method is invoked by name on the range of plugins that implement
            // IVMPSVirtualMachineState.
            GenericPluginInvocationPackage.InvokeMethodInRangeOfPlugins<IVMPSVirtualMachineState>("UpdateVirtualMachineState", rPluginVM);
        }
    }
}
