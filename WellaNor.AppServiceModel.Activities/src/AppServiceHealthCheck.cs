/*
 * Checks whether an app service's master machine has enough component machines for each component
 * template its template defines, returning true or false and setting a readable message.
 * Components are queried once for the master machine, excluding machines flagged missing and, when
 * a state is given, keeping only machines in that state. Each template's MinimumInstances is then
 * compared with its count of matching components.
 */
namespace WellaNor.AppServiceModel.Activities
{
    using System;
    using System.Activities;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using System.Linq;

    using WellaNor.ManagementModel;
    using WellaNor.Repository.Tracking;

    using ShimIdentityToken = WellaNor.ManagementModel.Common.Shim.IdentityToken;
    
    [WellaNor.Repository.CdkVisibleAttribute(false)]
    public sealed class AppServiceHealthCheck : CodeActivity<bool>
    {
        [RequiredArgument]
        public InArgument<VirtualMachine> MasterMachine { get; set; }
        [RequiredArgument]
        public InArgument<ManagementModelEntities> DataContext { get; set; }

        /// <summary>
        /// Optional; when null or empty, components in any state count, and "found" stands in for
        /// the state in the messages.
        /// </summary>
        public InArgument<string> HealthyState { get; set; }

        public OutArgument<string> HealthMessage { get; set; }

        protected override bool Execute(CodeActivityContext context)
        {
            bool healthy = true;
            string message = string.Empty;
            VirtualMachine appServiceVirtualMachine = this.MasterMachine.Get(context);
            ManagementModelEntities dataContext = this.DataContext.Get(context);
            string healthyState = this.HealthyState.Get(context);

            List<AppServiceComponent> appServiceComponents = null;

            Logs.WriteTrace(string.Format(CultureInfo.InvariantCulture, AppServiceStrings.TraceActivityMachineStart, this.GetType().Name, appServiceVirtualMachine.VirtualMachineName));

            if (!string.IsNullOrEmpty(healthyState))
            {
                // Expand loads each component's machine and template with it, so the state filter
                // and the template Id comparison below can read them after ToList.
                appServiceComponents =
                    dataContext.AppServiceComponents.Expand(comp => comp.VirtualMachine).Expand(comp => comp.AppServiceComponentTemplate).Where(
                        comp => comp.AppServiceVirtualMachine.VirtualMachineID == appServiceVirtualMachine.VirtualMachineID && comp.VirtualMachine.VirtualMachineState == healthyState && !comp.VirtualMachine.IsMissing).ToList();
            }
            else
            {
                appServiceComponents =
                    dataContext.AppServiceComponents.Expand(comp => comp.VirtualMachine).Expand(comp => comp.AppServiceComponentTemplate).Where(
                        comp => comp.AppServiceVirtualMachine.VirtualMachineID == appServiceVirtualMachine.VirtualMachineID && !comp.VirtualMachine.IsMissing).ToList();
                // Set only after the query, so it changes the message text and not the filter.
                healthyState = "found";
            }
            // Example: a template with MinimumInstances 2 and one matching component adds an
            // unhealthy line naming the template, the state, 2 and 1, and the result becomes
            // false; a template with minimum 0 never fails.
            foreach (var componentTemplate in appServiceVirtualMachine.VirtualMachineTemplate.AppServiceTemplate.AppServiceComponentTemplates)
            {
                var realizedTemplates = appServiceComponents.Where(comp => comp.AppServiceComponentTemplate.Id == componentTemplate.Id);
                var realizedTemplateCount = realizedTemplates.Count();
                if (realizedTemplateCount < componentTemplate.MinimumInstances)
                {
                    var append = string.Format(CultureInfo.InvariantCulture, AppServiceStrings.AppServiceUnhealthyMessage, componentTemplate.Name, healthyState, componentTemplate.MinimumInstances, realizedTemplateCount);
                    // Each short template appends its own message, joined with no separator.
                    message = string.Format(CultureInfo.InvariantCulture, "{0}{1}", message, append);
                    healthy = false;
                }
            }
            // Still true only when no template fell short, so the empty message is replaced by the
            // healthy text.
            if (healthy)
            {
                message = string.Format(CultureInfo.InvariantCulture, AppServiceStrings.AppServiceHealthyMessage, healthyState);
            }
            this.HealthMessage.Set(context, message);
            Logs.WriteTrace(string.Format(CultureInfo.InvariantCulture, AppServiceStrings.TraceActivityMachineResultEnd, this.GetType().Name, appServiceVirtualMachine.VirtualMachineName, healthy.ToString()));

            return healthy;
        }
    }
}
