/*
 * Workflow activity that deletes a virtual machine through the SCVMM management proxy, identifying
 * it by both its unique id and its name, with no output.
 */
using System;
using System.Activities;
using System.Drawing;
using System.Management.Automation.Runspaces;
using WellaNor.Repository;
using WellaNor.ScvmmModel.Interface;

namespace WellaNor.ScvmmModel.Activities
{
    [ToolboxBitmap(typeof(VmmRemoveVM), "Presentation.SCVMM_Toolbox.png")]
    [CdkVisible(false)]
    public sealed class VmmRemoveVM : CodeActivity
    {
        [RequiredArgument]
        [CLSCompliant(false)]
        public InArgument<Runspace> Runspace { get; set; }
        [RequiredArgument]
        public InArgument<string> VirtualMachineName { get; set; }
        [RequiredArgument]
        public InArgument<string> VirtualMachineUniqueId { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            using (ScvmmManagementServices proxy = new ScvmmManagementServices(Runspace.Get(context)))
            {
                // The unique id goes first and the name second, the reverse of the property order;
                // both inputs are required.
                proxy.RemoveVM(VirtualMachineUniqueId.Get(context), VirtualMachineName.Get(context));
            }
        }
    }
}
