/*
 * Workflow activity that reads a virtual machine's power state through the SCVMM management proxy
 * and writes it to VirtualMachinePowerState as an integer. It uses a custom designer, and it takes
 * the runspace as input only, where the create activities declare it in-out.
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
    [Designer(typeof(VmmGetVMPowerStateDesigner))]
    [ToolboxBitmap(typeof(VmmGetVMPowerState), "Presentation.SCVMM_Toolbox.png")]
    [CdkVisible(false)]
    public sealed class VmmGetVMPowerState : CodeActivity
    {
        [RequiredArgument]
        [CLSCompliant(false)]
        public InArgument<Runspace> Runspace { get; set; }
        [RequiredArgument]
        public InArgument<string> VirtualMachineId { get; set; }
        /// <summary>
        /// Optional. It is passed to the proxy as the third argument, after ForceRepair, so the
        /// argument order differs from the property order.
        /// </summary>
        public InArgument<string> VirtualMachineName { get; set; }
        [RequiredArgument]
        public InArgument<bool> ForceRepair { get; set; }
        [RequiredArgument]
        public OutArgument<int> VirtualMachinePowerState { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            using (ScvmmManagementServices proxy = new ScvmmManagementServices(Runspace.Get(context)))
            {
                VirtualMachinePowerState.Set(context, proxy.GetVMPowerState(VirtualMachineId.Get(context), ForceRepair.Get(context), VirtualMachineName.Get(context)));
            }
        }
    }
}
