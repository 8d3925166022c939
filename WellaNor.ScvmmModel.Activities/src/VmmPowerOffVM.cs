/*
 * Workflow activity that powers off a virtual machine by calling the proxy's SetVMPowerState with
 * the machine's unique id, the literal action "powerOff" and an optional machine name.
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
    [ToolboxBitmap(typeof(VmmPowerOffVM), "Presentation.SCVMM_Toolbox.png")]
    [CdkVisible(false)]
    public sealed class VmmPowerOffVM : CodeActivity
    {
        [RequiredArgument]
        [CLSCompliant(false)]
        public InArgument<Runspace> Runspace { get; set; }
        [RequiredArgument]
        public InArgument<string> VirtualMachineUniqueId { get; set; }
        /// <summary>
        /// This optional name is the only extra input among the set-power-state activities, and it
        /// is forwarded as the third argument to SetVMPowerState.
        /// </summary>
        public InArgument<string> VirtualMachineName { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            using (ScvmmManagementServices proxy = new ScvmmManagementServices(Runspace.Get(context)))
            {
                proxy.SetVMPowerState(VirtualMachineUniqueId.Get(context), "powerOff", VirtualMachineName.Get(context));
            }
        }
    }
}
