/*
 * Workflow activity that creates a virtual machine from a named template through the SCVMM
 * management proxy, placing it on the given host and storage path for the given owner and job
 * group. It writes the new machine's unique id to VirtualMachineUniqueId. The IsCustomizable flag
 * and the optional description are passed straight to the proxy.
 */
using System;
using System.Activities;
using System.Drawing;
using System.Management.Automation.Runspaces;
using WellaNor.Repository;
using WellaNor.ScvmmModel.Interface;

namespace WellaNor.ScvmmModel.Activities
{
    [ToolboxBitmap(typeof(VmmCreateVMFromTemplate), "Presentation.SCVMM_Toolbox.png")]
    [CdkVisible(false)]
    public sealed class VmmCreateVMFromTemplate : CodeActivity
    {
        [RequiredArgument]
        [CLSCompliant(false)]
        public InOutArgument<Runspace> Runspace { get; set; }
        [RequiredArgument]
        public InArgument<string> VirtualMachineName { get; set; }
        [RequiredArgument]
        public InArgument<string> HostUniqueId { get; set; }
        [RequiredArgument]
        public InArgument<bool> IsCluster { get; set; }
        [RequiredArgument]
        public InArgument<string> HostStoragePath { get; set; }
        [RequiredArgument]
        public InArgument<string> TemplateName { get; set; }
        [RequiredArgument]
        public InArgument<string> Owner { get; set; }
        [RequiredArgument]
        public InArgument<Guid> JobGroupId { get; set; }
        [RequiredArgument]
        public InArgument<bool> IsCustomizable { get; set; }
        /// <summary>
        /// This input is not marked RequiredArgument, so designer validation accepts the activity
        /// without it.
        /// </summary>
        public InArgument<string> Description { get; set; }

        [RequiredArgument]
        public OutArgument<string> VirtualMachineUniqueId { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            using (ScvmmManagementServices proxy = new ScvmmManagementServices(Runspace.Get(context)))
            {
                // The argument order differs from the property order: the template name comes
                // second, and IsCustomizable comes last, after the description.
                string value = proxy.CreateVirtualMachineFromTemplate(VirtualMachineName.Get(context), TemplateName.Get(context), HostUniqueId.Get(context), IsCluster.Get(context), HostStoragePath.Get(context),
                    Owner.Get(context), JobGroupId.Get(context), Description.Get(context), IsCustomizable.Get(context));

                VirtualMachineUniqueId.Set(context, value);
            }
        }
    }
}
