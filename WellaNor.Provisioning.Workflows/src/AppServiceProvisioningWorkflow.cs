/*
 * Decides how long the app-service provisioning state waits before its timeout branch fires. The
 * designer partial attaches DelayInitializeProvisioningTimeout to the InitializeTimeoutDuration
 * event of delayInitializeProvisioning, so the duration is set when the delay starts and replaces
 * its one-second design-time value. The handler checks three sources in order: a custom property
 * on the machine, a sum of per-component timeouts loaded through the data access layer, or a fixed
 * configured timeout. When the delay elapses, the workflow sends the user an error message and
 * moves to FailedProvisioning.
 */
namespace WellaNor.Provisioning.Workflows
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Threading;
    using System.Workflow.Activities;
    using System.Workflow.ComponentModel;

    using WellaNor.Common.Enums;
    using WellaNor.Repository.Tracking;
    using WellaNor.VMPS.Common.Workflow;
    using WellaNor.VMPS.Configuration;
    using WellaNor.VMPS.DataAccess;
    using WellaNor.VMPS.Model;
    using WellaNor.VMPS.Service.Workflow;
    using WellaNor.VMPS.Workflow.Activities;

    public sealed partial class AppServiceProvisioningWorkflow : ProvisioningStateWorkflow
    {
        public AppServiceProvisioningWorkflow()
        {
            // Builds the state machine declared in the designer partial, including the event
            // wiring that the timeout handler below depends on.
            this.InitializeComponent();
        }

        /// <summary>
        /// Its sender is the DelayActivity it is attached to, and the cast at the end relies on
        /// that; the chosen TimeSpan is written straight onto that activity.
        /// </summary>
        private void DelayInitializeProvisioningTimeout(object sender, EventArgs e)
        {
            // Matching is exact and case-sensitive, and only the first property with this name is
            // used.
            var timeoutDepComp =
                VirtualMachine.Properties.FirstOrDefault(
                    p => 0 == String.Compare(p.Name, "MultiMachine.Provision.TimeoutInSeconds", StringComparison.InvariantCulture));

            TimeSpan timeout;
            int timeoutDepCompSeconds;

            // A property that is present but not a valid int, such as "90s", does not fail; it
            // falls through to the configuration-driven branches below.
            if (timeoutDepComp != null && int.TryParse(timeoutDepComp.Value, out timeoutDepCompSeconds))
            {
                // Override the value from config file with the value specified in the optional custom property
                timeout = TimeSpan.FromSeconds(timeoutDepCompSeconds);
                Logs.WriteTrace(
                string.Format(
                    CultureInfo.InvariantCulture, 
                    "Using custom property {0} to set Multi-Machine provisioning timeout to {1} for Multi-Machine service with Id {2}", 
                    timeoutDepComp.Name, 
                    timeout, 
                    VirtualMachine.ID));
            }
            else if (CommonSettings.Timeouts.AppServiceInitializeProvisioningAdjustTimeoutBasedOnComponentTypes)
            {
                // Find all VMs that are components of Multi-Machine service
                var appServiceVmTemplateComponents =
                    DataAccessLayer.GetAppServiceVirtualMachineComponentsByMasterAppServiceId(VirtualMachine.ID);
                
                // Calculate timeout based on number of VMs ans their types
                // IMPORTANT: If new machine types are defined in the future, then adjust this function accordingly
                timeout = CalculateAppServiceProvisionTimeout(appServiceVmTemplateComponents);
                Logs.WriteTrace(
                    string.Format(
                        CultureInfo.InvariantCulture,
                        "Calculated Multi-Machine provisioning timeout to be {0} for {1} number of Vm components for Multi-Machine service with Id {2}",
                        timeout,
                        appServiceVmTemplateComponents.Count,
                        VirtualMachine.ID));
            }
            else
            {
                // Timeout is specified in config file
                timeout = CommonSettings.Timeouts.AppServiceInitializeProvisioning;
                Logs.WriteTrace(
                    string.Format(
                        CultureInfo.InvariantCulture,
                        "Using configuration setting to set Multi-Machine provisioing timeout to {0} for Multi-Machine service with Id {1}",
                        timeout,
                        VirtualMachine.ID));
            }


            ((DelayActivity)sender).TimeoutDuration = timeout;
        }

        /// <summary>
        /// Calculates the Multi-Machine provisioning timeout based on its components.
        /// </summary>
        /// <param name="appServiceVmTemplateComponents">List of components of a Multi-Machine service</param>
        /// <returns>Amount of timeout to apply</returns>
        private TimeSpan CalculateAppServiceProvisionTimeout(IList<VirtualMachineTemplate> appServiceVmTemplateComponents)
        {
            // Start with no timeout
            TimeSpan additionalTimeout = TimeSpan.FromSeconds(0);

            // A null or empty component list falls back to the configured whole-service timeout
            // instead of returning zero, which would let the timeout branch fire almost
            // immediately.
            if (appServiceVmTemplateComponents != null && appServiceVmTemplateComponents.Count > 0)
            {
                // For each VM added to the timeout
                foreach (var appServiceVmComponent in appServiceVmTemplateComponents)
                {
                    // Each component adds the configured timeout for its type, so the total grows
                    // with the component count. Example: two Cloud components and one Virtual
                    // component give 2 × CloudInitializeProvisioning + CreateTimeout.
                    switch (appServiceVmComponent.MachineType)
                    {
                        case (int)VMPSMachineTypeTag.Cloud:
                            additionalTimeout += CommonSettings.Timeouts.CloudInitializeProvisioning;
                            break;
                        case (int)VMPSMachineTypeTag.Physical:
                            additionalTimeout += CommonSettings.Timeouts.PhysicalFinalizeProvisioning;
                            break;
                        case (int)VMPSMachineTypeTag.Virtual:
                            additionalTimeout += CommonSettings.Timeouts.CreateTimeout;
                            break;
                        // A nested app service throws here, and the exception leaves the delay
                        // handler rather than producing a timeout.
                        case (int)VMPSMachineTypeTag.AppService:
                            throw new ArgumentOutOfRangeException(
                                "appServiceVmComponent.MachineType",
                                appServiceVmComponent.MachineType,
                                "Multi-Machine within Multi-Machine is not supportred");
                        // Any machine type without a case throws, so each new type needs its own
                        // case added here.
                        default:
                            throw new ArgumentException("Unsupported machine type", "appServiceVmComponent.MachineType");
                    }
                }
            }
            else
            {
                // Not expected to be null or 0 count. Just use the configured Multi-Machine provisioning timeout.
                additionalTimeout = CommonSettings.Timeouts.AppServiceInitializeProvisioning;
            }
            
            // This is either the summed per-component total or the configured fallback; it is
            // never the zero starting value.
            return additionalTimeout;
        }
    }
}
