using System.Collections.Generic;
using System.Linq;
using WellaNor.ManagementModel.Common.Shim;

namespace WellaNor.ManagementModel.DataCollection
{
    /// <summary>
    /// Merges machines collected from an endpoint into the stored machine records; the changes are queued
    /// on the context for the caller to save.
    /// </summary>
    public static class VirtualMachineProcessor
    {
        public static void AddOrUpdateVMRecords(ManagementModelEntities context, VirtualMachine collectedMachine)
        {
            AddOrUpdateVMRecords(context, collectedMachine, null, true);
        }

        /// <summary>
        /// Updates the stored record of the same VMUniqueID (on the endpoint, when one is given) from the
        /// collected machine. An unknown machine is added, with its networks and disks, only by data
        /// collection.
        /// </summary>
        public static void AddOrUpdateVMRecords(ManagementModelEntities context, VirtualMachine collectedMachine, ManagementEndpoint endpoint, bool isDataCollection)
        {
            var uniqueId = collectedMachine.VMUniqueID;
            var query = context.VirtualMachines.Where(v => v.VMUniqueID == uniqueId);
            if (endpoint != null)
            {
                var endpointId = endpoint.ManagementEndpointID;
                query = query.Where(v => v.Host.ManagementEndpoint.ManagementEndpointID == endpointId);
            }

            var existingMachine = query.FirstOrDefault();
            if (existingMachine != null)
            {
                existingMachine.VirtualMachineName = collectedMachine.VirtualMachineName;
                existingMachine.VMCPUs = collectedMachine.VMCPUs;
                existingMachine.VMTotalMemoryMB = collectedMachine.VMTotalMemoryMB;
                existingMachine.VMTotalStorageGB = collectedMachine.VMTotalStorageGB;
                existingMachine.VMDNSName = collectedMachine.VMDNSName;
                existingMachine.GuestOS = collectedMachine.GuestOS;
                existingMachine.IsRunning = collectedMachine.IsRunning;
                existingMachine.IsTemplate = collectedMachine.IsTemplate;
                existingMachine.IsMissing = false;
                context.UpdateObject(existingMachine);
                return;
            }

            if (!isDataCollection)
            {
                return;
            }

            context.AddToVirtualMachines(collectedMachine);
            if (collectedMachine.Host != null)
            {
                context.SetLink(collectedMachine, v => v.Host, collectedMachine.Host);
            }

            if (collectedMachine.ParentVirtualMachine != null)
            {
                context.SetLink(collectedMachine, v => v.ParentVirtualMachine, collectedMachine.ParentVirtualMachine);
            }

            foreach (var network in collectedMachine.VMToNetworks)
            {
                context.AddToVMToNetwork(network);
                context.SetLink(network, n => n.VirtualMachine, collectedMachine);
                context.SetLink(network, n => n.HostNic, network.HostNic);
            }

            foreach (var disk in collectedMachine.VMDiskHardware)
            {
                context.AddToVMDiskHardwares(disk);
                context.SetLink(disk, d => d.VirtualMachine, collectedMachine);
                context.SetLink(disk, d => d.HostToStorage, disk.HostToStorage);
            }
        }

        /// <summary>
        /// Marks the stored machines of the host that were not collected (by VMUniqueID) as missing.
        /// </summary>
        public static void CheckMissingVirtualMachines(ManagementModelEntities context, IEnumerable<VirtualMachine> collectedMachines, Host host)
        {
            var hostId = host.HostID;
            var collectedIds = new HashSet<string>(collectedMachines.Select(v => v.VMUniqueID));
            foreach (var machine in context.VirtualMachines.Where(v => v.Host.HostID == hostId).ToList().Where(v => !collectedIds.Contains(v.VMUniqueID) && !v.IsMissing))
            {
                machine.IsMissing = true;
                context.UpdateObject(machine);
            }
        }

        /// <summary>
        /// Gets the machine's (loaded) custom properties as name/value pairs.
        /// </summary>
        public static List<NameValue> ConvertVirtualMachineProperties(VirtualMachine machine)
        {
            return machine.VirtualMachineProperties
                .Select(p => new NameValue { Name = p.PropertyName, Value = p.PropertyValue, IsEncrypted = p.IsEncrypted, IsHidden = p.IsHidden, IsRuntime = p.IsRuntime })
                .ToList();
        }
    }
}
