/*
 * Writes the settings of disks and networks that a reconfigure request added onto the virtual
 * machine's custom properties in the management model. Execute loads the request for the state
 * operation and filters its storage and network items down to add operations. It then loads the
 * machine and passes the added items to ProcessDisks and ProcessNetworks, which stage changes on
 * the same machine object and management context. ProcessDisks also rewrites each matched disk's
 * ExternalDiskId in the EvteTo context. Neither context is saved until both helpers have run.
 */
using System;
using System.Activities;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using WellaNor.EvteToModel.Activities.Presentation;
using WellaNor.ManagementModel;
using WellaNor.Repository;
using WellaNor.Repository.Tracking;

namespace WellaNor.EvteToModel.Activities
{
    /// <summary>
    /// Activity that stores custom properties for disks and networks added by a reconfigure request
    /// </summary>
    [Designer(typeof(AddReconfigureCustomPropertiesDesigner))]
    [ToolboxBitmap(typeof(AddReconfigureCustomProperties), "Presentation.wmware_icon.png")]
    [CdkVisible(false)]
    public sealed class AddReconfigureCustomProperties : CodeActivity
    {
        /// <summary>
        /// Management Model Context
        /// </summary>
        [RequiredArgument]
        public InArgument<ManagementModelEntities> MgmtContext { get; set; }

        /// <summary>
        /// EvteTo Model Context
        /// </summary>
        [RequiredArgument]
        public InArgument<EvteToModelEntities> EvteToContext { get; set; }

        /// <summary>
        /// Unique Id of state operation
        /// </summary>
        [RequiredArgument]
        public InArgument<Guid> StateOperationUniqueId { get; set; }

        /// <summary>
        /// Virtual Machine Id
        /// </summary>
        [RequiredArgument]
        public InArgument<Guid> VirtualMachineId { get; set; }

        /// <summary>
        /// Main execute method
        /// </summary>
        /// <param name="context">Code Activity context</param>
        protected override void Execute(CodeActivityContext context)
        {
            Logs.WriteTrace("EvteToModel.Reconfigure.AddReconfigureCustomProperties.Execute");

            Guid virtualMachineId = VirtualMachineId.Get(context);
            Guid stateOperationUniqueId = StateOperationUniqueId.Get(context);
            ManagementModelEntities mgmtCtx = MgmtContext.Get(context);
            EvteToModelEntities evtetoCtx = EvteToContext.Get(context);

            // The First() inside each Expand only names the nested navigation path to load with
            // every storage or network item; it does not limit the load to one item.
            // FirstOrDefault takes the single request for this state operation.
            var request =
                evtetoCtx.ReconfigureRequests
                         .Expand(r => r.ReconfigureRequestStorages.First().ReconfigureRequestStorageProperties)
                         .Expand(r => r.ReconfigureRequestNetworks.First().ReconfigureRequestNetworkProperties)
                         .Where(r => r.StateOperationUniqueId == stateOperationUniqueId)
                         .FirstOrDefault();

            // Get the list of all added disks
            var addedDisks = request.ReconfigureRequestStorages.Where(d => d.Operation == (int)EvteTo.vSphere.VirtualDeviceConfigSpecOperation.add).ToList();

            // Get the list of all added network
            var addedNetworks = request.ReconfigureRequestNetworks.Where(d => d.Operation == (int)EvteTo.vSphere.VirtualDeviceConfigSpecOperation.add).ToList();

            // When the request added no disk and no network, neither the machine is loaded nor
            // either context saved, so the activity makes no changes.
            if (addedDisks.Count > 0 || addedNetworks.Count > 0)
            {
                // Load virtual machine in mgmt context
                var machine = mgmtCtx.VirtualMachines
                                     .Expand(v => v.VirtualMachineProperties)
                                     .Expand(v => v.VMToNetworks.First().HostNic)
                                     .Where(v => v.VirtualMachineID == virtualMachineId).FirstOrDefault();

                // Disks are handled before networks, but both only stage changes, so their order
                // does not affect what the saves below write.
                ProcessDisks(mgmtCtx, evtetoCtx, machine, addedDisks);
                ProcessNetworks(mgmtCtx, machine, addedNetworks);

                // The EvteTo context is saved first, holding the corrected ExternalDiskId values,
                // then the management context with the new properties. The two saves are not
                // atomic, so a failure in the second leaves the first committed.
                evtetoCtx.SaveChanges();
                mgmtCtx.SaveChanges();
            }
        }

        /// <summary>
        /// Matches each added disk to an existing disk property by value, then copies its policy
        /// and properties under keys built from that property's device key.
        /// </summary>
        private void ProcessDisks(ManagementModelEntities mgmtCtx, EvteToModelEntities evtetoCtx, VirtualMachine machine, List<ReconfigureRequestStorage> addedDisks)
        {
            if (addedDisks.Count > 0)
            {
                // The pattern is not anchored, so it matches any property name that contains
                // "VirtualMachine.Disk" anywhere, including the temporary ID properties removed at
                // the end.
                Regex diskPropertiesRegex = new Regex(string.Format(CultureInfo.InvariantCulture, "{0}\\.{1}", "VirtualMachine", "Disk"));

                // Get properties that looks like "VirtualMachine.Disk"
                var diskProperties =
                    machine.VirtualMachineProperties
                           .Where(p => diskPropertiesRegex.IsMatch(p.PropertyName))
                           .ToList();

                // A disk whose ExternalDiskId equals no disk property's value is skipped: its ID
                // is not rewritten and none of its properties are stored. If several properties
                // hold that value, the first one wins.
                foreach (var addedDisk in addedDisks)
                {
                    // Find a property for the added disk
                    var addedDiskProperty =
                        diskProperties
                            .Where(p => p.PropertyValue == addedDisk.ExternalDiskId)
                            .FirstOrDefault();

                    if (addedDiskProperty != null)
                    {
                        // The device key comes from the name of the matched property, so every key
                        // built below for this disk shares it.
                        int deviceKey = PropertyHelpers.GetDeviceKeyFromPropertyName(addedDiskProperty.PropertyName);

                        // Retrieve proper value for ExternalDiskId
                        string uniqueExternalDiskId = PropertyHelpers.RetrievePropertyValueByName(
                            diskProperties.Select(vtp => (CustomProperty)vtp),
                            ReconfigurePropertyBag.FormDiskExternalIDKey(deviceKey));

                        // UpdateObject marks the request storage as modified so that the EvteTo
                        // SaveChanges in Execute sends the replaced ExternalDiskId.
                        addedDisk.ExternalDiskId = uniqueExternalDiskId;
                        evtetoCtx.UpdateObject(addedDisk);

                        // At this point we know proper device key
                        // Save storage reservation policy
                        PropertyHelpers.SetPropertyIfNotNull(
                            mgmtCtx,
                            machine,
                            ReconfigurePropertyBag.FormDiskStorageReservationPolicyKey(deviceKey),
                            addedDisk.StorageAllocationPolicyName);

                        // Save other properties
                        foreach (var property in addedDisk.ReconfigureRequestStorageProperties)
                        {
                            // Disk properties are always stored as not hidden and not runtime;
                            // only their encryption flag is taken from the request, unlike network
                            // properties, which carry all three flags.
                            PropertyHelpers.SetPropertyIfNotNull(
                                mgmtCtx,
                                machine,
                                ReconfigurePropertyBag.FormDiskDeviceKey(property.PropertyName, deviceKey),
                                property.PropertyValue, false, false, property.IsEncrypted);
                        }
                    }
                }

                // Remove all temporary properties
                Regex removeRegex = new Regex(string.Format(CultureInfo.InvariantCulture, "{0}\\.{1}\\d{{1,2}}\\.{2}", "VirtualMachine", "Disk", "TemporaryExternalId"));
                // This runs after the loop even when no disk matched. For example,
                // "VirtualMachine.Disk3.TemporaryExternalId" matches the pattern, because \d{1,2}
                // accepts one or two digits after "Disk".
                PropertyHelpers.RemovePropertiesByName(machine, mgmtCtx, removeRegex);
            }
        }

        /// <summary>
        /// Links each added network to the machine's network connection whose host NIC name equals
        /// the network's original name, and stores its properties under that connection's order
        /// number.
        /// </summary>
        private void ProcessNetworks(ManagementModelEntities mgmtCtx, VirtualMachine machine, List<ReconfigureRequestNetwork> addedNetworks)
        {
            if (addedNetworks.Count > 0)
            {
                // Several added networks with the same original name resolve to the same
                // connection and therefore to the same device key. A network with no matching
                // connection is skipped.
                foreach (var addedNetwork in addedNetworks)
                {
                    // Find the first connected-to network.
                    var vmToNetwork =
                        machine.VMToNetworks
                               .Where(n => n.HostNic.HostNicName == addedNetwork.OriginalNetworkName)
                               .FirstOrDefault();

                    if (vmToNetwork != null)
                    {
                        // A connection with no NetworkOrder yields a device key of -1, which is
                        // then used in the property keys.
                        int deviceKey = vmToNetwork.NetworkOrder.GetValueOrDefault(-1);
                        // Create all associated properties
                        foreach (var property in addedNetwork.ReconfigureRequestNetworkProperties)
                        {
                            PropertyHelpers.SetPropertyIfNotNull(
                                mgmtCtx,
                                machine,
                                ReconfigurePropertyBag.FormNetworkInterfaceCardDeviceKey(property.PropertyName, deviceKey),
                                property.PropertyValue,
                                property.IsHidden,
                                property.IsRuntime,
                                property.IsEncrypted);
                        }
                    }
                }
            }
        }
    }
}
