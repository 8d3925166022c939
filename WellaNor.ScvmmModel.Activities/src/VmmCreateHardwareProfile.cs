/*
 * Workflow activity that asks the SCVMM management proxy to create a hardware profile from a name,
 * a CPU count and a memory size in megabytes, tagged with a job group id, and returns nothing to
 * the workflow.
 */
using System;
using System.Activities;
using System.Drawing;
using System.Management.Automation.Runspaces;
using WellaNor.Repository;
using WellaNor.ScvmmModel.Interface;

namespace WellaNor.ScvmmModel.Activities
{
    [ToolboxBitmap(typeof(VmmCreateHardwareProfile), "Presentation.SCVMM_Toolbox.png")]
    [CdkVisible(false)]
    public sealed class VmmCreateHardwareProfile : CodeActivity
    {
        [RequiredArgument]
        [CLSCompliant(false)]
        public InOutArgument<Runspace> Runspace { get; set; }
        [RequiredArgument]
        public InArgument<string> ProfileName { get; set; }
        [RequiredArgument]
        public InArgument<int> CpuCount { get; set; }
        [RequiredArgument]
        public InArgument<long> MemoryInMB { get; set; }
        [RequiredArgument]
        public InArgument<Guid> JobGroupId { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            // The proxy is built on the caller's runspace and disposed when the call returns or
            // throws; exceptions are not caught here and reach the workflow.
            using (ScvmmManagementServices proxy = new ScvmmManagementServices(Runspace.Get(context)))
            {
                proxy.CreateHardwareProfile(ProfileName.Get(context), CpuCount.Get(context), MemoryInMB.Get(context), JobGroupId.Get(context));
            }
        }
    }
}
