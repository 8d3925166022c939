/*
 * Brings the management model's record of one virtual machine into line with the hardware that
 * vSphere reports for it, as a workflow code activity. Execute reads the machine's
 * "config.hardware" once through the session and passes slices of it to the update methods. These
 * share the entity context and each saves its own changes. CPU and memory, then network cards, are
 * synced only when the requested sync type is All; disks are synced on every run. Disk and network
 * properties are rebuilt by deleting the old ones and adding fresh ones indexed from zero, while
 * properties that are not regenerated are carried over to each device's new index.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Activities;
using System.Text.RegularExpressions;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Diagnostics.CodeAnalysis;
using WellaNor.ManagementModel;
using WellaNor.EvteToModel.Interface;
using WellaNor.EvteToModel.Common;
using WellaNor.Repository.Tracking;
using EvteTo.vSphere;
using WellaNor.Repository;

namespace WellaNor.EvteToModel.Activities
{
    /// <summary>
    /// Workflow activity with a toolbox icon and a custom designer; it has no result and works only
    /// through the entity context passed in.
    /// </summary>
    [ToolboxBitmap(typeof(SyncMachine), "Presentation.wmware_icon.png"),
     Designer(typeof(WellaNor.EvteToModel.Activities.Presentation.SyncMachineDesigner))]
    [CdkVisible(false)]
    public sealed class SyncMachine : CodeActivity
    {
        #region Arguments
        /// <summary>
        /// vSphere reference to the machine whose "config.hardware" property is read through
        /// Session.
        /// </summary>
        [RequiredArgument]
        [CLSCompliant(false)]
        public InArgument<ManagedObjectReference> MachineObj { get; set; }

        [CLSCompliant(false)]
        [RequiredArgument]
        public InArgument<VSphereSession> Session { get; set; }

        /// <summary>
        /// Entity context that every update method reads, changes and saves; the activity does not
        /// create it.
        /// </summary>
        [RequiredArgument]
        public InArgument<ManagementModelEntities> MgmtContext { get; set; }

        /// <summary>
        /// Key of the VirtualMachines row to update; it must match the machine that MachineObj
        /// refers to.
        /// </summary>
        [RequiredArgument]
        public InArgument<Guid> VirtualMachineId { get; set; }

        /// <summary>
        /// All also syncs CPU, memory and network cards; any other value syncs only disks.
        /// </summary>
        [RequiredArgument]
        public InArgument<SyncMachineType> SyncTypeRequired { get; set; }

        #endregion

        #region Execute

        protected override void Execute(CodeActivityContext context)
        {
            Logs.WriteTrace("EvteToModel.Reconfigure.SyncMachine.Execute");
            ManagedObjectReference machineObj = MachineObj.Get(context);
            VSphereSession session = Session.Get(context);
            Guid virtualMachineId = VirtualMachineId.Get(context);
            ManagementModelEntities mgmtContext = MgmtContext.Get(context);
            SyncMachineType syncTypeRequired = SyncTypeRequired.Get(context);

            // The hardware is fetched once here, and the same device array is filtered into
            // network cards and disks below.
            VirtualHardware hardware = session.GetManagedObjectReferenceProperty<VirtualHardware>(machineObj, "config.hardware");
            // Machine properties are saved before networks, and networks before disks, because
            // each update method calls SaveChanges on its own.
            if (syncTypeRequired == SyncMachineType.All)
            {
                UpdateMachineProperties(mgmtContext, virtualMachineId, hardware);
                List<VirtualDevice> networks = hardware.device.ToList().Where(vd => vd is VirtualEthernetCard).ToList();
                UpdateMachineNetworkProperties(mgmtContext, virtualMachineId, networks);
            }
            // Only VirtualDisk devices are passed on; a disk without flat-file backing is skipped
            // later.
            List<VirtualDevice> disks = hardware.device.ToList().Where(vd => vd is VirtualDisk).ToList();
            UpdateMachineStorageProperties(mgmtContext, virtualMachineId, disks);
        }
        #endregion
        #region Sync

        /// <summary>
        /// Copies the CPU count and memory size both into named machine properties and into the
        /// machine's own columns, then saves. Values are written with the invariant culture, so
        /// 4096 MB becomes "4096" whatever the server locale.
        /// </summary>
        private void UpdateMachineProperties(ManagementModelEntities ctx, Guid machineId, VirtualHardware hardware)
        {
            var machine = ctx.VirtualMachines.Expand(vm => vm.VirtualMachineProperties).Where(vm => vm.VirtualMachineID == machineId).FirstOrDefault();

            PropertyHelpers.SetPropertyIfNotNull(ctx, machine, "VirtualMachine.CPU.Count", hardware.numCPU.ToString(CultureInfo.InvariantCulture));
            machine.VMCPUs = hardware.numCPU;

            PropertyHelpers.SetPropertyIfNotNull(ctx, machine, "VirtualMachine.Memory.Size", hardware.memoryMB.ToString(CultureInfo.InvariantCulture));
            machine.VMTotalMemoryMB = hardware.memoryMB;

            ctx.UpdateObject(machine);
            ctx.SaveChanges();
        }

        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
        private void UpdateMachineStorageProperties(ManagementModelEntities ctx, Guid machineId, List<VirtualDevice> disks)
        {
            // The properties and storage reservations are expanded so that the property helpers
            // below can search them without further queries.
            var machine = ctx.VirtualMachines.Expand(vm => vm.VirtualMachineProperties).Expand(vm => vm.HostReservationToStorage).Where(vm => vm.VirtualMachineID == machineId).FirstOrDefault();
            int totalDiskUsage = 0;

            // Every stored disk row for the machine is marked for deletion; new rows are built
            // from the live disks further down. The in-memory list is kept and reused.
            List<VMDiskHardware> diskHardware = ctx.VMDiskHardwares.Expand(vmn => vmn.HostToStorage).Where(vmn => vmn.VirtualMachine.VirtualMachineID == machineId).ToList();
            diskHardware.ForEach(delegate(VMDiskHardware disk)
            {
                ctx.DeleteObject(disk);
            }
            );

            //First drop the disks that still exist from the list
            foreach (VirtualDevice vDevice in disks)
            {
                VirtualDisk disk = (VirtualDisk)vDevice;
                VirtualDiskFlatVer2BackingInfo backingInfo = disk.backing as VirtualDiskFlatVer2BackingInfo;
                if (backingInfo == null)
                {
                    continue;
                }
                VMDiskHardware diskHW = diskHardware.Where(d => d.ExternalDiskID == backingInfo.uuid).FirstOrDefault();
                if (diskHW != null)
                {
                    diskHardware.Remove(diskHW);
                }
            }


            //Now Sync the VM properties with the actual infrastructure.

            // Collect the properties of each disk, keyed by the disk's external ID.
            Regex deviceVsphereIdPattern = new Regex(string.Format(CultureInfo.InvariantCulture, @"{0}\.{1}\d{{1,2}}\.{2}", ReconfigurePropertyBag.PropertyRoot, ReconfigurePropertyBag.DiskKey, "ExternalID"));
            // Maps a disk's stored ExternalID value to every property under that disk's old
            // number. Add throws if two ExternalID properties hold the same value.
            Dictionary<string, List<VirtualMachineProperty>> diskIdPropertyList = new Dictionary<string, List<VirtualMachineProperty>>();
            List<VirtualMachineProperty> properties = PropertyHelpers.FilterPropertiesByName(machine, ctx, deviceVsphereIdPattern);
            foreach (VirtualMachineProperty repId in properties)
            {
                int vSphereDeviceId = PropertyHelpers.GetDeviceKeyFromPropertyName(repId.PropertyName);
                // The trailing dot keeps the match to this device's own properties. For example,
                // device 3 gives Root.DiskKey3. followed by a property name.
                Regex subDevicePattern = new Regex(string.Format(CultureInfo.InvariantCulture, @"{0}\.{1}{2}\.", ReconfigurePropertyBag.PropertyRoot, ReconfigurePropertyBag.DiskKey, vSphereDeviceId));
                List<VirtualMachineProperty> subDeviceProperties = PropertyHelpers.FilterPropertiesByName(machine, ctx, subDevicePattern);
                diskIdPropertyList.Add(repId.PropertyValue, subDeviceProperties);
            }

            //Remove all properties that start with VirtualMachine.Disk
            Regex diskPropertyPattern = new Regex(string.Format(CultureInfo.InvariantCulture, @"{0}\.{1}", ReconfigurePropertyBag.PropertyRoot, ReconfigurePropertyBag.DiskKey));
            PropertyHelpers.RemovePropertiesByName(machine, ctx, diskPropertyPattern);

            //Time to add new properties
            
            int i = 0;
            foreach (VirtualDevice virtualDevice in disks)
            {
                VirtualDisk disk = (VirtualDisk)virtualDevice;
                VirtualDiskFlatVer2BackingInfo backingInfo = disk.backing as VirtualDiskFlatVer2BackingInfo;
                if (backingInfo == null)
                {
                    continue;
                }
                // Converts KB to whole GB by integer division, so the remainder is dropped. For
                // example, 20971520 KB becomes 20 GB, and 1572864 KB (1.5 GB) becomes 1.
                int diskGB = (int)(disk.capacityInKB / (1024 * 1024));
                string diskDataStore = GetDataStoreFromFullyQualifiedPath(backingInfo.fileName);
                string diskExternalID = backingInfo.uuid.ToString(CultureInfo.InvariantCulture);

                // The six standard disk properties are always regenerated from live data. The
                // carry-over loop below therefore excludes them, so they are not duplicated.
                PropertyHelpers.SetPropertyIfNotNull(ctx, machine, ReconfigurePropertyBag.FormDiskSizeKey(i), diskGB.ToString(CultureInfo.InvariantCulture));
                PropertyHelpers.SetPropertyIfNotNull(ctx, machine, ReconfigurePropertyBag.FormDiskExternalIDKey(i), diskExternalID);
                PropertyHelpers.SetPropertyIfNotNull(ctx, machine, ReconfigurePropertyBag.FormDiskStorageKey(i), diskDataStore);
                PropertyHelpers.SetPropertyIfNotNull(ctx, machine, ReconfigurePropertyBag.FormDiskNameKey(i), disk.deviceInfo.label);
                PropertyHelpers.SetPropertyIfNotNull(ctx, machine, ReconfigurePropertyBag.FormDiskDeviceIDKey(i), GetDiskDeviceID(disk));
                PropertyHelpers.SetPropertyIfNotNull(ctx, machine, ReconfigurePropertyBag.FormDiskIsFixedKey(i), (backingInfo.parent != null).ToString());
                // A disk whose UUID was already recorded keeps its other properties, renamed from
                // its old number to i. For example, with old number 2 and i 0,
                // Root.DiskKey2.Custom becomes Root.DiskKey0.Custom.
                if (diskIdPropertyList.ContainsKey(diskExternalID))
                {
                    List<VirtualMachineProperty> props = diskIdPropertyList[diskExternalID];
                    if (props.Count > 0)
                    {
                        int deviceVsphereId = PropertyHelpers.GetDeviceKeyFromPropertyName(props[0].PropertyName);

                        foreach (VirtualMachineProperty prop in props)
                        {
                            // skip the VM: Id, ExternalID and Storage properties
                            if ((!prop.PropertyName.Equals(ReconfigurePropertyBag.FormDiskSizeKey(deviceVsphereId))) &&
                                (!prop.PropertyName.Equals(ReconfigurePropertyBag.FormDiskExternalIDKey(deviceVsphereId))) &&
                                (!prop.PropertyName.Equals(ReconfigurePropertyBag.FormDiskStorageKey(deviceVsphereId))) &&
                                (!prop.PropertyName.Equals(ReconfigurePropertyBag.FormDiskNameKey(deviceVsphereId))) &&
                                (!prop.PropertyName.Equals(ReconfigurePropertyBag.FormDiskIsFixedKey(deviceVsphereId))) &&
                                (!prop.PropertyName.Equals(ReconfigurePropertyBag.FormDiskDeviceIDKey(deviceVsphereId))))
                            {
                                prop.PropertyName = prop.PropertyName.Replace(deviceVsphereId.ToString(CultureInfo.InvariantCulture), i.ToString(CultureInfo.InvariantCulture));
                                ctx.AddToVirtualMachineProperties(prop);
                                ctx.SetLink(prop, p => p.VirtualMachine, machine);
                            }
                        }
                    }
                }

                // All reservations are loaded into memory before filtering by StoragePath. If no
                // datastore name matches, storage is null and the disk row is linked to no
                // storage.
                HostToStorage storage = ctx.HostReservationToStorages
                        .Expand(hrs => hrs.HostToStorage)
                        .Expand(hrs => hrs.HostToStorage.HostStorageReservationPolicy)
                        .ToList()
                        .Where(hrs => hrs.HostToStorage.StoragePath == diskDataStore)
                        .Select(hrs => hrs.HostToStorage).FirstOrDefault();

                // Each disk gets a new row with a fresh key. Used capacity is set to the full size
                // in GB.
                VMDiskHardware diskHW = new VMDiskHardware
                        {
                            VMToStorageID = Guid.NewGuid(),
                            DiskName = disk.deviceInfo.label,
                            Capacity = diskGB,
                            UsedCapacity = diskGB,
                            ExternalDiskID = backingInfo.uuid,
                            DeviceID = GetDiskDeviceID(disk)
                        };

                ctx.AddToVMDiskHardwares(diskHW);
                ctx.SetLink(diskHW, vmn => vmn.VirtualMachine, machine);
                ctx.SetLink(diskHW, ds => ds.HostToStorage, storage);

                //now add the externalID for any new disks as the original one will have previous id
                if (!diskIdPropertyList.ContainsKey(diskExternalID))
                {
                    string oldUUID = string.Empty; 
                    List<VMDiskHardware> diskhw = diskHardware.Where(s => s.Capacity == diskGB).ToList();
                    if(diskhw.Count == 1)
                    {
                        oldUUID = diskhw[0].ExternalDiskID;
                        // The chosen row is removed from the candidates, so it cannot be matched
                        // to a second new disk.
                        diskHardware.Remove(diskhw[0]);
                    }
                    else if (diskhw.Count > 1)
                    {
                        diskhw = diskhw.Where(s => s.HostToStorage.StoragePath == diskDataStore).ToList();
                        if (diskhw.Count > 0)
                        {
                            oldUUID = diskhw[0].ExternalDiskID;
                            diskHardware.Remove(diskhw[0]);
                        }
                    }
                    if (!String.IsNullOrEmpty(oldUUID))
                    {
                    // The previous UUID is stored under a temporary key for this disk index. The
                    // trailing flags are passed straight to the helper.
                    PropertyHelpers.SetPropertyIfNotNull(ctx, machine, ReconfigurePropertyBag.FormDiskTemporaryExternalDiskIdKey(i), oldUUID, true, false, false);
                }
                }
                // The total is the sum of the truncated GB sizes of the written disks only. For
                // example, disks of 20 and 40 GB give 60.
                totalDiskUsage += diskGB;
                i++;
            }

            PropertyHelpers.SetPropertyIfNotNull(ctx, machine, "VirtualMachine.Admin.TotalDiskUsage", totalDiskUsage.ToString(CultureInfo.InvariantCulture));
            machine.VMTotalStorageGB = totalDiskUsage;
            ctx.UpdateObject(machine);
            ctx.SaveChanges();
        }

        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
        private void UpdateMachineNetworkProperties(ManagementModelEntities ctx, Guid machineId, List<VirtualDevice> networks)
        {
            // Loads the machine with its properties, network links, their host NICs and its host.
            // The host is needed to match NICs below.
            var machine = ctx.VirtualMachines.Expand(vm => vm.VirtualMachineProperties)
                .Expand(vm => vm.VMToNetworks).Expand(vm => vm.VMToNetworks.First().HostNic).Expand(vm => vm.Host)
                .Where(vm => vm.VirtualMachineID == machineId).FirstOrDefault();

            //First fix all the existing property values to include the virtualmachine and virtualnetwork entries that they represent
            Regex deviceMacAddressPattern = new Regex(string.Format(CultureInfo.InvariantCulture, @"{0}\.{1}\d{{1,2}}\.{2}", ReconfigurePropertyBag.PropertyRoot, ReconfigurePropertyBag.NetworkKey, "MacAddress"));
            // Maps each stored MAC address value to the properties of that card's old number, in
            // the same way as the disk dictionary. A repeated MAC value makes Add throw.
            Dictionary<string, List<VirtualMachineProperty>> macAddressPropertyList = new Dictionary<string, List<VirtualMachineProperty>>();
            List<VirtualMachineProperty> addressProperties = PropertyHelpers.FilterPropertiesByName(machine, ctx, deviceMacAddressPattern);
            foreach (VirtualMachineProperty addressProperty in addressProperties)
            {
                int vSphereDeviceId = PropertyHelpers.GetDeviceKeyFromPropertyName(addressProperty.PropertyName);
                Regex subDevicePattern = new Regex(string.Format(CultureInfo.InvariantCulture, @"{0}\.{1}{2}", ReconfigurePropertyBag.PropertyRoot, ReconfigurePropertyBag.NetworkKey, vSphereDeviceId));
                List<VirtualMachineProperty> subDeviceProperties = PropertyHelpers.FilterPropertiesByName(machine, ctx, subDevicePattern);
                macAddressPropertyList.Add(addressProperty.PropertyValue, subDeviceProperties);
            }

            //Remove all properties that start with VirtualMachine.Network
            Regex networkPropertyPattern = new Regex(string.Format(CultureInfo.InvariantCulture, @"{0}\.{1}", ReconfigurePropertyBag.PropertyRoot, ReconfigurePropertyBag.NetworkKey));
            PropertyHelpers.RemovePropertiesByName(machine, ctx, networkPropertyPattern);

            //Remove all the VMToNetworks
            ctx.VMToNetwork.Where(vmn => vmn.VirtualMachine.VirtualMachineID == machineId).ToList().ForEach(net => ctx.DeleteObject(net));

            //Time to add new properties
            
            int i = 0;
            foreach (VirtualDevice virtualDevice in networks)
            {
                VirtualEthernetCard virtualNIC = (VirtualEthernetCard)virtualDevice;
                string macAddress = virtualNIC.macAddress;

                //First add the properties
                PropertyHelpers.SetPropertyIfNotNull(ctx, machine, ReconfigurePropertyBag.FormNetworkInterfaceCardMacAddressKey(i), macAddress);

                HostNic hostNic = null;
                // A standard network backing is matched to a host NIC on the same host by network
                // name. A distributed port backing also records its port key and is matched by
                // port group key against the NIC's unique ID. Any other backing leaves hostNic
                // null.
                if (virtualNIC.backing is VirtualEthernetCardNetworkBackingInfo)
                {
                    VirtualEthernetCardNetworkBackingInfo backingInfo = virtualNIC.backing as VirtualEthernetCardNetworkBackingInfo;
                    hostNic = ctx.HostNics.Where(hnic => ((machine.Host.HostID == hnic.Host.HostID) && (hnic.NetworkName == backingInfo.deviceName))).FirstOrDefault();
                }
                else if (virtualNIC.backing is VirtualEthernetCardDistributedVirtualPortBackingInfo)
                {
                    VirtualEthernetCardDistributedVirtualPortBackingInfo backingInfo = virtualNIC.backing as VirtualEthernetCardDistributedVirtualPortBackingInfo;
                    PropertyHelpers.SetPropertyIfNotNull(ctx, machine, ReconfigurePropertyBag.FormNetworkInterfaceCardPortIDKey(i), backingInfo.port.portKey);
                    hostNic = ctx.HostNics.Where(hnic => ((machine.Host.HostID == hnic.Host.HostID) && (hnic.HostNicUniqueID == backingInfo.port.portgroupKey))).FirstOrDefault();
                }

                // Carried-over network properties are renamed from the old card number to i, as
                // for disks. The MAC address, port ID and network name are excluded because this
                // loop regenerates them.
                if (macAddressPropertyList.ContainsKey(macAddress))
                {
                    List<VirtualMachineProperty> props = macAddressPropertyList[macAddress];
                    if (props.Count > 0)
                    {
                        int deviceVsphereId = PropertyHelpers.GetDeviceKeyFromPropertyName(props[0].PropertyName);

                        foreach (VirtualMachineProperty prop in props)
                        {
                            // skip the VM: Name, PortID and MACAddress properties
                            if (
                                (!prop.PropertyName.Equals(ReconfigurePropertyBag.FormNetworkInterfaceCardMacAddressKey(deviceVsphereId))) &&
                                (!prop.PropertyName.Equals(ReconfigurePropertyBag.FormNetworkInterfaceCardPortIDKey(deviceVsphereId))) &&
                                (!prop.PropertyName.Equals(ReconfigurePropertyBag.FormNetworkInterfaceCardNameKey(deviceVsphereId)))
                                )
                            {
                                prop.PropertyName = prop.PropertyName.Replace(deviceVsphereId.ToString(CultureInfo.InvariantCulture), i.ToString(CultureInfo.InvariantCulture));
                                ctx.AddToVirtualMachineProperties(prop);
                                ctx.SetLink(prop, p => p.VirtualMachine, machine);
                            }
                        }
                    }
                }

                // The network name property and the VMToNetwork link are written only when a host
                // NIC was found. NetworkOrder records the card's position in the device list.
                if (hostNic != null)
                {
                    PropertyHelpers.SetPropertyIfNotNull(ctx, machine, ReconfigurePropertyBag.FormNetworkInterfaceCardNameKey(i), hostNic.NetworkName);
                    VMToNetwork vmn = new VMToNetwork
                       {
                           VMToNetworkID = Guid.NewGuid(),
                           NetworkOrder = i
                       };

                    ctx.AddToVMToNetwork(vmn);
                    ctx.SetLink(vmn, p => p.VirtualMachine, machine);
                    ctx.SetLink(vmn, vmn1 => vmn1.HostNic, hostNic);
                }

                i++;
            }
            // All network deletions and additions are saved in this single call.
            ctx.SaveChanges();
        }

        /// <summary>
        /// Builds a label of the form "type (controller:unit)". Controller keys below 1000 count as
        /// IDE, numbered from 200; the rest count as SCSI, numbered from 1000. For example, key 201
        /// with unit 0 gives "IDE (1:0)", and key 1000 with unit 2 gives "SCSI (0:2)".
        /// </summary>
        private string GetDiskDeviceID(VirtualDisk disk)
        {
            int controllerId = -1;
            int unitNumber = disk.unitNumber;

            string type = "Unknown";
            if (disk.controllerKey < 1000)
            {
                //IDE Disk
                type = "IDE";
                controllerId = disk.controllerKey - 200;
            }
            else
            {
                //SCSI disk
                type = "SCSI";
                controllerId = disk.controllerKey - 1000;
            }

            return string.Format(CultureInfo.InvariantCulture, "{0} ({1}:{2})", type, controllerId, unitNumber);
        }
        /// <summary>
        /// Extracts the datastore name from a path written in brackets. For example, "[ds1]
        /// vm/vm.vmdk" gives start 1 and length 4 − 1 = 3, which returns "ds1".
        /// </summary>
        private string GetDataStoreFromFullyQualifiedPath(string filename)
        {
            // Null is returned only when the name neither starts with "[" nor contains "]".
            if (!filename.StartsWith("[", StringComparison.OrdinalIgnoreCase) && !filename.Contains("]"))
            {
                return null;
            }

            return filename.Substring(filename.IndexOf("[", StringComparison.OrdinalIgnoreCase) + 1, filename.IndexOf("]", StringComparison.OrdinalIgnoreCase) - 1);
        }
        #endregion
    }
}
