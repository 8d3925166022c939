using System.Activities;
using System.Linq;
using System.Net.Http;
using WellaNor.KvmModel.Interface;
using WellaNor.Repository;
using WellaNor.Repository.Tracking;

namespace WellaNor.KvmModel.Activities
{
    /// <summary>
    /// Customize a virtual machine
    /// </summary>
    [System.Drawing.ToolboxBitmap(typeof(KvmGetMachineCustomSpec), "Presentation.KVM_Toolbox.png")]
    [CdkVisible(false)]
    public sealed class KvmCustomizeVM : CodeActivity
    {
        /// <summary>
        /// Client
        /// </summary>
        [RequiredArgument]
        public InArgument<HttpClient> Client { get; set; }
        
        /// <summary>
        /// Custom Spec of the machine being created from a particular template
        /// </summary>
        [RequiredArgument]
        public InArgument<KvmCustomSpec> MachineCustomSpec { get; set; }

        /// <summary>
        /// Time to wait for new disks being created but waiting for the locked status to finish
        /// </summary>
        [RequiredArgument]
        public InArgument<long> DiskCreateTimeoutInSeconds { get; set; }

        /// <summary>
        /// Unique ID (vm ID) of the machine to customize
        /// </summary>
        [RequiredArgument]
        public InArgument<string> VMUniqueId { get; set; }

        /// <summary>
        /// Code Activity Execute method
        /// </summary>
        protected override void Execute(CodeActivityContext context)
        {
            Logs.WriteTraceFormatted(KvmStrings.TraceActivityStart, this.GetType().Name);
            var machineCustomSpec = MachineCustomSpec.Get(context);
            var vmUniqueId = VMUniqueId.Get(context);

            // Disks are added before networks. Every disk is given the same timeout, which
            // AddVirtualDiskDrive uses while waiting for the new disk to leave the locked state.
            using (var client = new KvmManagementServices(Client.Get(context)))
            {
                // Disk interface and format come from the spec as a whole, not from each disk.
                foreach (var disk in machineCustomSpec.Disks)
                {
                    client.AddVirtualDiskDrive(disk.DiskStoragePath, disk.DiskType, machineCustomSpec.DiskInterfaceType,
                                               machineCustomSpec.DiskFormat, disk.DiskBootable, disk.DiskFileName, disk.DiskSizeGB, vmUniqueId, 
                                               DiskCreateTimeoutInSeconds.Get(context));
                }

                foreach (var network in machineCustomSpec.Networks)
                {
                    // New cards are added. Existing ones are found by NetworkUniqueId and moved to
                    // another host network or renamed.
                    if (network.IsNew)
                    {
                        // Stores the MAC the manager returns back into the spec, so later workflow
                        // steps can see the address that was actually assigned.
                        network.MacAddress = client.AddVirtualNetwork(vmUniqueId, network.NetworkCardName, 
                            network.MacAddress, machineCustomSpec.NetworkInterfaceType, network.HostNetworkName);
                    }
                    else
                    {
                        client.UpdateVMNetworks(vmUniqueId, network.NetworkUniqueId, network.NetworkCardName, network.HostNetworkName);
                    }
                }
            }

            Logs.WriteTraceFormatted(KvmStrings.TraceActivityEnd, this.GetType().Name);
        }
    }
}
