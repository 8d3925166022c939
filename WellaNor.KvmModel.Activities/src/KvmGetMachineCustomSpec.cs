namespace WellaNor.KvmModel.Activities
{
    using System;
    using System.Activities;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Drawing;
    using System.Net.Http;
    using WellaNor.KvmModel.Interface;
    using WellaNor.KvmModel.Interface.Schemas;
    using WellaNor.ManagementModel;
    using WellaNor.ManagementModel.Common.CustomProperties;
    using WellaNor.ManagementModel.Common.Shim;
    using WellaNor.ManagementModel.DataCollection;
    using WellaNor.Repository;
    using WellaNor.Repository.Tracking;

    /// <summary>
    /// Activity that will build/collect the disk and network information of the given virtual machine.
    /// </summary>
    [ToolboxBitmap(typeof(KvmGetMachineCustomSpec), "Presentation.KVM_Toolbox.png")]
    [CdkVisible(false)]
    public sealed class KvmGetMachineCustomSpec : CodeActivity
    {
        #region Properties

        /// <summary>
        /// Gets or sets the HTTP client.
        /// </summary>
        /// <value>The client.</value>
        [RequiredArgument]
        public InArgument<HttpClient> Client { get; set; }

        /// <summary>
        /// Gets or sets the virtual machine which the custom spec will be built.
        /// </summary>
        /// <value>The virtual machine.</value>
        [RequiredArgument]
        public InArgument<VirtualMachine> VcacMachine { get; set; }

        /// <summary>
        /// Gets or sets the machine custom spec.
        /// </summary>
        /// <value>The machine custom spec.</value>
        public OutArgument<KvmCustomSpec> MachineCustomSpec { get; set; }
        #endregion

        /// <summary>
        /// Executes the activity actions.
        /// </summary>
        /// <param name="context">The workflow context.</param>
        protected override void Execute(CodeActivityContext context)
        {
            // Every activity here brackets its work with start and end trace lines. An exception
            // skips the end line, so a missing end trace marks where the run failed.
            Logs.WriteTraceFormatted(KvmStrings.TraceActivityStart, this.GetType().Name);

            var machine = VcacMachine.Get(context);

            var client = Client.Get(context);

            // Properties are copied into a fresh bag so that the lookups below work on one merged
            // view and do not touch the machine.
            var propertiesBag = new PropertyList();

            propertiesBag.MergeProperties(VirtualMachineProcessor.ConvertVirtualMachineProperties(machine));

            // Without a value, thin provisioning is off, so disks default to the "raw" format.
            // Only true selects "cow".
            var thinProvision = propertiesBag.GetValueAs<bool>("VirtualMachine.Admin.ThinProvision", false);
            var diskInterfaceType = propertiesBag.GetValueAs<string>("VirtualMachine.Admin.DiskInterfaceType", null);
            var networkInterfaceType = propertiesBag.GetValueAs<string>("VirtualMachine.Admin.NetworkInterfaceType", null);

            // An empty interface type counts the same as a missing one and falls back to "ide".
            var machineSpec = new KvmCustomSpec
            {
                DiskFormat = thinProvision ? "cow" : "raw",
                DiskInterfaceType = string.IsNullOrEmpty(diskInterfaceType) ? "ide" : diskInterfaceType,
            };

            // Disks are filled before networks. Neither list depends on the other, but this keeps
            // the spec in a steady order.
            GetNewDisks(machine, propertiesBag).ForEach(a => machineSpec.Disks.Add(a));

            // An empty or missing network interface type falls back to "e1000".
            machineSpec.NetworkInterfaceType = string.IsNullOrEmpty(networkInterfaceType) ? "e1000" : networkInterfaceType;
            // This is the only step that calls the host, so the client is needed only here.
            GetNetworks(machine, propertiesBag, client).ForEach(a => machineSpec.Networks.Add(a));

            MachineCustomSpec.Set(context, machineSpec);

            Logs.WriteTraceFormatted(KvmStrings.TraceActivityEnd, this.GetType().Name);
        }

        /// <summary>
        /// Gets the new disks based on the specified machine property bag.
        /// </summary>
        /// <param name="machine">The machine schema.</param>
        /// <param name="machinePropertyBag">The machine property bag.</param>
        /// <returns>List of new disks.</returns>
        private static List<KvmDisk> GetNewDisks(VirtualMachine machine, PropertyList machinePropertyBag)
        {
            var disks = new List<KvmDisk>();

            // The count of Disk entries with a ".Size" suffix sets how many indexes are tried.
            // Indexes are assumed to run from 0 with no gaps.
            var diskPropertiesBag = machinePropertyBag.GetArrayProperty("VirtualMachine.Disk", ".Size");

            for (var i = 0; i < diskPropertiesBag.Count; i++)
            {
                var diskSize = machinePropertyBag.GetValueAs<int>(PropertyBagKeys.FormatPropertyCount("VirtualMachine.Disk{0}.Size", i));

                // Disks of size zero or less are skipped, along with missing or unparsable sizes
                // that read as the int default.
                if (diskSize <= 0)
                {
                    continue;
                }

                var isClone = machinePropertyBag.GetValueAs<bool>(PropertyBagKeys.FormatPropertyCount("VirtualMachine.Disk{0}.IsClone", i));

                // Clone disks are skipped because they come with the cloned machine and are not
                // created as new disks.
                if (isClone)
                {
                    continue;
                }

                // Index 0 counts as the boot disk even if it was skipped above, so then no added
                // disk is bootable.
                var isBoot = i == 0;
                var diskStoragePath = machinePropertyBag.GetValueAs<string>(PropertyBagKeys.FormatPropertyCount("VirtualMachine.Disk{0}.Storage", i));
                // The file name takes the second dot-separated part of the size key. A key like
                // "VirtualMachine.Disk0.Size" gives "Disk0", so machine "web01" gets
                // "web01_Disk0".
                disks.Add(new KvmDisk
                {
                    DiskBootable = isBoot,
                    DiskFileName = machine.VirtualMachineName + "_" + PropertyBagKeys.FormatPropertyCount("VirtualMachine.Disk{0}.Size", i).Split('.').GetValue(1),
                    DiskSizeGB = diskSize,
                    DiskType = isBoot ? "system" : "data",
                    DiskStoragePath = diskStoragePath
                });
            }

            return disks;
        }

        /// <summary>
        /// Gets a list of the existing and new networks of the machine.
        /// </summary>
        /// <param name="machine">The virtual machine.</param>
        /// <param name="machinePropertyBag">The machine property bag.</param>
        /// <param name="client">The HTTP client.</param>
        /// <returns>The list of the existing and new networks.</returns>
        private static List<KvmNetwork> GetNetworks(VirtualMachine machine, PropertyList machinePropertyBag, HttpClient client)
        {
            var networks = new List<KvmNetwork>();

            // Get the existing networks
            var existingNetworks = new Collection<NIC>();
            // The service is disposed as soon as the NIC list is read. The rest of the method
            // works only on local data.
            using (var mgmtService = new KvmManagementServices(client))
            {
                existingNetworks = mgmtService.CollectVMNics(machine.VMUniqueID);
            }

            // Add the existing networks
            var machineNetworksBag = machinePropertyBag.GetArrayProperty("VirtualMachine.Network", ".Name");
            // This counter carries on past the existing NICs, so new cards are numbered after
            // them. With 2 existing NICs, new cards start at "nic2".
            var nicCounter = 0;
            for (var count = 0; count < existingNetworks.Count; count++)
            {
                // An existing NIC at index N is matched to property Network{N}.Name by position
                // alone, not by id. With no such property its host network name is empty.
                var hasHostNetwork = machineNetworksBag.Contains(PropertyBagKeys.FormatPropertyCount("VirtualMachine.Network{0}.Name", count));

                networks.Add(new KvmNetwork
                {
                    IsNew = false,
                    NetworkUniqueId = existingNetworks[count].id,
                    HostNetworkName = hasHostNetwork ? machineNetworksBag[count].Value : string.Empty,
                    NetworkCardName = "nic" + count
                });

                // Count of the total network cards
                nicCounter++;
            }

            // Add the new networks
            foreach (var newHostNetwork in machineNetworksBag)
            {
                // The key at the running counter decides whether a card is added and names its
                // host network. Entries at indexes already used by existing NICs are not added
                // again.
                var isNewNetwork = machineNetworksBag.Contains(PropertyBagKeys.FormatPropertyCount("VirtualMachine.Network{0}.Name", nicCounter));

                if (isNewNetwork)
                {
                    networks.Add(new KvmNetwork
                    {
                        IsNew = true,
                        NetworkCardName = "nic" + nicCounter,
                        HostNetworkName = machineNetworksBag[nicCounter].Value
                    });
                }

                // The counter moves on even when nothing is added, so card names can skip numbers.
                nicCounter++;
            }

            return networks;
        }
    }
}
