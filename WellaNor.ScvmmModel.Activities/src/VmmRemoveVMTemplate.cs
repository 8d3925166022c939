/*
 * Workflow activity that deletes a VM template by name through the SCVMM management proxy, the
 * reverse of VmmCreateVMTemplate, and returns nothing to the workflow.
 */
using System;
using System.Activities;
using System.Drawing;
using System.Management.Automation.Runspaces;
using WellaNor.Repository;
using WellaNor.ScvmmModel.Interface;

namespace WellaNor.ScvmmModel.Activities
{
    [ToolboxBitmap(typeof(VmmRemoveVMTemplate), "Presentation.SCVMM_Toolbox.png")]
    [CdkVisible(false)]
    public sealed class VmmRemoveVMTemplate : CodeActivity
    {
        [RequiredArgument]
        [CLSCompliant(false)]
        public InArgument<Runspace> Runspace { get; set; }
        [RequiredArgument]
        public InArgument<string> TemplateName { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            using (ScvmmManagementServices proxy = new ScvmmManagementServices(Runspace.Get(context)))
            {
                // Any exception from the proxy reaches the workflow after the proxy has been
                // disposed.
                proxy.RemoveVMTemplate(TemplateName.Get(context));
            }
        }
    }
}
