/*
 * Workflow activity that asks the SCVMM management proxy to create a VM template from a named
 * hardware profile under a job group id, with no output; the proxy lives only for this one call.
 */
using System;
using System.Activities;
using System.Drawing;
using System.Management.Automation.Runspaces;
using WellaNor.Repository;
using WellaNor.ScvmmModel.Interface;

namespace WellaNor.ScvmmModel.Activities
{
    [ToolboxBitmap(typeof(VmmCreateVMTemplate), "Presentation.SCVMM_Toolbox.png")]
    [CdkVisible(false)]
    public sealed class VmmCreateVMTemplate : CodeActivity
    {
        [RequiredArgument]
        [CLSCompliant(false)]
        public InOutArgument<Runspace> Runspace { get; set; }
        [RequiredArgument]
        public InArgument<string> TemplateName { get; set; }
        [RequiredArgument]
        public InArgument<string> HardwareProfileName { get; set; }
        [RequiredArgument]
        public InArgument<Guid> JobGroupId { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            using (ScvmmManagementServices proxy = new ScvmmManagementServices(Runspace.Get(context)))
            {
                // Nothing is returned, so later steps refer to the template only by the
                // TemplateName they supplied.
                proxy.CreateVMTemplate(TemplateName.Get(context), HardwareProfileName.Get(context), JobGroupId.Get(context));
            }
        }
    }
}
