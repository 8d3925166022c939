/*
 * Workflow activity that starts a virtual machine by passing its unique id and the literal action
 * "powerOn" to the proxy's SetVMPowerState, with no output.
 */
using System;
using System.Activities;
using System.ComponentModel;
using System.Drawing;
using System.Management.Automation.Runspaces;
using WellaNor.Repository;
using WellaNor.ScvmmModel.Activities.Presentation;
using WellaNor.ScvmmModel.Interface;

namespace WellaNor.ScvmmModel.Activities
{
    [Designer(typeof(VmmGenericSetPowerStateDesigner))]
    [ToolboxBitmap(typeof(VmmPowerOnVM), "Presentation.SCVMM_Toolbox.png")]
    [CdkVisible(false)]
    public sealed class VmmPowerOnVM : CodeActivity
    {
        [RequiredArgument]
        [CLSCompliant(false)]
        public InArgument<Runspace> Runspace { get; set; }
        [RequiredArgument]
        public InArgument<string> VirtualMachineUniqueId { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            // The proxy is created on the supplied runspace and disposed at the end of the using
            // block, including when SetVMPowerState throws.
            using (ScvmmManagementServices proxy = new ScvmmManagementServices(Runspace.Get(context)))
            {
                proxy.SetVMPowerState(VirtualMachineUniqueId.Get(context), "powerOn");
            }
        }
    }
}
