/*
 * Workflow activity that creates a virtual machine through the SCVMM management proxy from a named
 * hardware profile and a named virtual hard disk, placing it on a host and storage path for an
 * owner and job group. It returns the new machine's unique id in VirtualMachineUniqueId. Every
 * input is read from the workflow context and passed in one proxy call, and the single string
 * result is written to the output.
 */
using System;
using System.Activities;
using System.Drawing;
using System.Management.Automation.Runspaces;
using WellaNor.Repository;
using WellaNor.ScvmmModel.Interface;

namespace WellaNor.ScvmmModel.Activities
{
    [ToolboxBitmap(typeof(VmmAddVirtualNetworkAdapter), "Presentation.SCVMM_Toolbox.png")]
    [CdkVisible(false)]
    public sealed class VmmCreateVMFromHardwareProfile : CodeActivity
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
        public InArgument<string> Owner { get; set; }
        [RequiredArgument]
        public InArgument<Guid> JobGroupId { get; set; }
        [RequiredArgument]
        public InArgument<int> CpuCount { get; set; }
        [RequiredArgument]
        public InArgument<long> MemoryInMB { get; set; }
        [RequiredArgument]
        public InArgument<string> VirtualHardDiskName { get; set; }
        [RequiredArgument]
        public InArgument<string> HardwareProfileName { get; set; }
        /// <summary>
        /// This is the only input not marked RequiredArgument, so designer validation accepts the
        /// activity without it.
        /// </summary>
        public InArgument<string> Description { get; set; }

        [RequiredArgument]
        public OutArgument<string> VirtualMachineUniqueId { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            using (ScvmmManagementServices proxy = new ScvmmManagementServices(Runspace.Get(context)))
            {
                // The argument order differs from the property order: the disk name comes second,
                // and the CPU and memory values follow the job group id.
                string value = proxy.CreateVirtualMachineFromHardwareProfile(VirtualMachineName.Get(context), VirtualHardDiskName.Get(context), HostUniqueId.Get(context), IsCluster.Get(context), HostStoragePath.Get(context),
                    Owner.Get(context), JobGroupId.Get(context), CpuCount.Get(context), MemoryInMB.Get(context), HardwareProfileName.Get(context), Description.Get(context));

                // Set runs only if the create call returns, so an exception from the proxy leaves
                // the output unset.
                VirtualMachineUniqueId.Set(context, value);
            }
        }
    }
}
