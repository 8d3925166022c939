/*
 * Workflow activity that deletes a hardware profile by name through the SCVMM management proxy. It
 * has no output and takes the same kind of name that VmmCreateHardwareProfile creates.
 */
using System;
using System.Activities;
using System.Drawing;
using System.Management.Automation.Runspaces;
using WellaNor.Repository;
using WellaNor.ScvmmModel.Interface;

namespace WellaNor.ScvmmModel.Activities
{
    [ToolboxBitmap(typeof(VmmRemoveHardwareProfile), "Presentation.SCVMM_Toolbox.png")]
    [CdkVisible(false)]
    public sealed class VmmRemoveHardwareProfile : CodeActivity
    {
        [RequiredArgument]
        [CLSCompliant(false)]
        public InArgument<Runspace> Runspace { get; set; }
        [RequiredArgument]
        public InArgument<string> HardwareProfileName { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            using (ScvmmManagementServices proxy = new ScvmmManagementServices(Runspace.Get(context)))
            {
                // Unlike the create call, this call sends no job group id.
                proxy.RemoveHardwareProfile(HardwareProfileName.Get(context));
            }
        }
    }
}
