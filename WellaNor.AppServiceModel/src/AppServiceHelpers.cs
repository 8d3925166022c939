using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using WellaNor.ManagementModel;
using WellaNor.ManagementModel.Common.Shim;

namespace WellaNor.AppServiceModel
{
    public static class AppServiceHelpers
    {
        /// <summary>
        /// The prefix of a script id that names a DEM workflow; any other script id is the file name of a stored
        /// PowerShell script.
        /// </summary>
        public const string DemWorkflowScriptPrefix = "Workflow:";

        /// <summary>
        /// The name a component's property travels under in the application service's properties:
        /// "ASCT-{component template id}.{property name}" (the management model strips the same prefix).
        /// </summary>
        public static string GeneratePropertyNameForComponent(int appServiceComponentTemplateId, string propertyName)
        {
            return string.Format(CultureInfo.InvariantCulture, "ASCT-{0}.{1}", appServiceComponentTemplateId, propertyName);
        }

        public static string GenerateScriptIdForDEMWorkflow(string workflowName)
        {
            return DemWorkflowScriptPrefix + workflowName;
        }

        public static string GenerateScriptIdForPowerShellScript(string fileName)
        {
            return fileName;
        }

        /// <summary>
        /// The workflow a script id names; null when it names a PowerShell script.
        /// </summary>
        public static string GetWorkflowNameForDEMWorkflowScript(string scriptId)
        {
            return scriptId != null && scriptId.StartsWith(DemWorkflowScriptPrefix, StringComparison.Ordinal) ? scriptId.Substring(DemWorkflowScriptPrefix.Length) : null;
        }

        /// <summary>
        /// The id of the stored file a script id names: -1 for a DEM workflow, 0 when no file has that name.
        /// </summary>
        public static int GetFileIdForPowerShellScript(IEnumerable<File> files, string scriptId, bool caseSensitive)
        {
            if (GetWorkflowNameForDEMWorkflowScript(scriptId) != null)
            {
                return -1;
            }

            var comparison = caseSensitive ? StringComparison.Ordinal : StringComparison.InvariantCultureIgnoreCase;
            var file = files.FirstOrDefault(f => string.Equals(f.FileName, scriptId, comparison));
            return file == null ? 0 : file.Id;
        }

        /// <summary>
        /// False, with the reason, when taking that many machines of the component away from the application service
        /// leaves fewer than the component's minimum.
        /// </summary>
        public static bool CanRemoveComponents(VirtualMachine appService, AppServiceComponentTemplate componentTemplate, int numberToRemove, out string message)
        {
            int remaining = appService.Components.Count(c => c.AppServiceComponentTemplate != null && c.AppServiceComponentTemplate.Id == componentTemplate.Id) - numberToRemove;
            message = remaining < componentTemplate.MinimumInstances
                ? string.Format(CultureInfo.CurrentCulture, "{0} needs at least {1} machines; {2} would remain.", componentTemplate.Name, componentTemplate.MinimumInstances, remaining)
                : null;
            return message == null;
        }

        /// <summary>
        /// Requests more machines of a component for an existing application service, for its group and owner, and
        /// makes each a component of the service.
        /// </summary>
        public static void ProvisionNewComponentMachines(ManagementModelEntities context, Guid appServiceMachineId, int componentTemplateId, List<NameValue> properties, int numberOfMachines, IdentityToken identityToken, string reason)
        {
            var appService = context.VirtualMachines.Expand(vm => vm.HostReservation.ProvisioningGroup).Expand(vm => vm.Owner)
                .Where(vm => vm.VirtualMachineID == appServiceMachineId).First();
            var componentTemplate = context.AppServiceComponentTemplates.Expand(t => t.VirtualMachineTemplate)
                .Where(t => t.Id == componentTemplateId).First();
            for (int i = 0; i < numberOfMachines; i++)
            {
                var machineId = context.SubmitVirtualMachineRequest(componentTemplate.VirtualMachineTemplate.VirtualMachineTemplateID,
                    appService.HostReservation.ProvisioningGroup.GroupID, identityToken.User, appService.Owner.UserName, reason, properties);
                var component = new AppServiceComponent();
                context.AddToAppServiceComponents(component);
                context.SetLink(component, "AppServiceVirtualMachine", appService);
                context.SetLink(component, "AppServiceComponentTemplate", componentTemplate);
                context.SetLink(component, "VirtualMachine", context.VirtualMachines.Where(vm => vm.VirtualMachineID == machineId).First());
            }

            context.SaveChanges();
        }
    }
}
