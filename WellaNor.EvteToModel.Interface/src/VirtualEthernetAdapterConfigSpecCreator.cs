namespace WellaNor.EvteToModel.Interface
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using EvteTo.vSphere;

    /// <summary>
    /// Wrapper for EvteTo VirtualMachineConfigSpec to encapsulate some creation bits.
    /// </summary>
    [CLSCompliant(false)]
    public class VirtualEthernetAdapterConfigSpecCreator : VirtualDeviceConfigSpecCreator
    {
        /// <summary>
        /// Represents the device key to start the key search on our new device.
        /// </summary>
        private const int DEFAULTSTARTINGDEVICEKEY = -100;

        /// <summary>
        /// Represents all the device keys found on the virtual machine.
        /// </summary>
        private readonly HashSet<int> deviceKeys;

        /// <summary>
        /// Represents the start of the network adapter units.
        /// </summary>
        private int lastNetworkAdapterUnit = -1;

        /// <summary>
        /// Initializes a new instance of the VirtualEthernetAdapterConfigSpecCreator class.
        /// </summary>
        /// <param name="session">Session to initialize with.</param>
        /// <param name="machineRef">Virtual machine reference to initialize with.</param>
        public VirtualEthernetAdapterConfigSpecCreator(VSphereSession session, ManagedObjectReference machineRef)
            : base(session, machineRef)
        {
            // Keys are tracked per instance and are not seeded from the machine's existing
            // devices.
            this.deviceKeys = new HashSet<int>();
        }

        /// <summary>
        /// Create new ethernet adapter.
        /// </summary>
        /// <param name="originalNetworkName">Original Network Name.</param>
        /// <param name="originalNetworkUniqueId">Original Network Unique Id.</param>
        /// <param name="requestedNetworkName">Requested network name.</param>
        /// <param name="nicType">Adapter Type.</param>
        /// <param name="operation">Determines the device config spec operation to perform.</param>
        /// <returns>Device Config Spec.</returns>
        public VirtualDeviceConfigSpec CreateDeviceSpec(string originalNetworkName, string originalNetworkUniqueId, string requestedNetworkName, EvteToNetworkAdapterType nicType, VirtualDeviceConfigSpecOperation operation)
        {
            var spec = new VirtualDeviceConfigSpec();
            spec.operation = operation;
            spec.operationSpecified = true;

            // The port group lookup runs for every operation, including remove, so each call reads
            // ConfigTarget. When no distributed port group has that name, a standard network
            // backing is used.
            DistributedVirtualPortgroupInfo dvpgInfo = this.GetDistributedVirtualPortGroupInfo(requestedNetworkName);

            switch (operation)
            {
                case VirtualDeviceConfigSpecOperation.add:
                    VirtualEthernetCard card;
                    switch (nicType)
                    {
                        case EvteToNetworkAdapterType.E1000:
                            card = new VirtualE1000();
                            break;
                        case EvteToNetworkAdapterType.VMXNET3:
                            card = new VirtualVmxnet3();
                            break;
                        case EvteToNetworkAdapterType.VMXNET:
                            card = new VirtualVmxnet();
                            break;
                        case EvteToNetworkAdapterType.VMXNET2:
                            card = new VirtualVmxnet2();
                            break;
                        case EvteToNetworkAdapterType.Flexible:
                        case EvteToNetworkAdapterType.Vlance:
                            card = new VirtualPCNet32();
                            break;
                        default:
                            throw new ArgumentException("Provided network adapter type could not be handled.", "nicType");
                    }

                    // Adapter keys start at -100, so they do not overlap the keys issued for disks
                    // by VirtualDiskConfigSpecCreator from -1 downward.
                    card.key = this.GetNextDeviceKey();
                    card.controllerKey = 100;
                    card.addressType = "generated";
                    card.wakeOnLanEnabled = true;
                    // The unit number is one past the highest adapter unit found on the machine.
                    // Units given out earlier by this instance are also counted.
                    card.unitNumber = this.NextNetworkAdapterUnit();

                    spec.device = card;

                    VirtualDeviceBackingInfo dvpgInfoSelectionInfo;
                    if (dvpgInfo == null)
                    {
                        dvpgInfoSelectionInfo = new VirtualEthernetCardNetworkBackingInfo()
                        {
                            deviceName = requestedNetworkName
                        };
                    }
                    else
                    {
                        dvpgInfoSelectionInfo = CreateDistributedPortBackingInfo(dvpgInfo);
                    }

                    spec.device.backing = dvpgInfoSelectionInfo;

                    VirtualDeviceConnectInfo connectInfo = new VirtualDeviceConnectInfo()
                    {
                        startConnected = true,
                        connected = true,
                        allowGuestControl = true
                    };

                    spec.device.connectable = connectInfo;

                    break;

                // Only the backing is replaced here. Adapter type, key and unit stay as they are
                // on the located device.
                case VirtualDeviceConfigSpecOperation.edit:

                    // locate network card. Can be locating by network name or Virtual Center InstanceUuid.
                    VirtualEthernetCard eCard = this.LocateDevice<VirtualEthernetCard>(this.Hardware.device, originalNetworkName, originalNetworkUniqueId);

                    if (eCard != null)
                    {
                        if (dvpgInfo == null)
                        {
                            // This changes the card object inside the cached Hardware array, in
                            // the same way as a disk edit.
                            eCard.backing = new VirtualEthernetCardNetworkBackingInfo()
                            {
                                deviceName = requestedNetworkName
                            };
                        }
                        else
                        {
                            eCard.backing = CreateDistributedPortBackingInfo(dvpgInfo);
                        }

                        spec.device = eCard;
                    }

                    break;

                case VirtualDeviceConfigSpecOperation.remove:
                    // Remove has no file operation. Only the device is detached.
                    spec.device = this.LocateDevice<VirtualEthernetCard>(this.Hardware.device, originalNetworkName, originalNetworkUniqueId);
                    break;
            }

            return (spec == null) || (spec.device == null) ? null : spec;
        }

        /// <summary>
        /// Creates the virtual ethernet card distributed virtual port backing for a specific network within the vSphere.
        /// </summary>
        /// <param name="portInfo">Port being converted.</param>
        /// <returns>Returns a VirtualEthernetCardDistributedVirtualPortBackingInfo object for the provided port info.</returns>
        protected static VirtualEthernetCardDistributedVirtualPortBackingInfo CreateDistributedPortBackingInfo(DistributedVirtualPortgroupInfo portInfo)
        {
            DistributedVirtualSwitchPortConnection port = new DistributedVirtualSwitchPortConnection()
            {
                switchUuid = portInfo.switchUuid,
                portgroupKey = portInfo.portgroupKey
            };

            return new VirtualEthernetCardDistributedVirtualPortBackingInfo()
            {
                port = port
            };
        }

        /// <summary>
        /// Retrieves the next free network adapter unit for EvteTo.
        /// </summary>
        /// <returns>Returns the next free network card unit.</returns>
        protected int NextNetworkAdapterUnit()
        {
            // The machine is scanned only on the first call. After that, units are counted up from
            // memory, so adapters added on the server later are not seen.
            if (this.lastNetworkAdapterUnit < 0)
            {
                // there isn't a way to really detect the unit ids for network ports other than through
                // looping through all virtual devices and locating the unit number with the highest single entry.
                foreach (VirtualDevice device in this.Hardware.device)
                {
                    VirtualEthernetCard card = device as VirtualEthernetCard;
                    if ((card != null) && (device.unitNumber > this.lastNetworkAdapterUnit))
                    {
                        this.lastNetworkAdapterUnit = device.unitNumber;
                    }
                }
            }

            // For example, with no adapters the first call returns 0. With adapters on units 7 and
            // 8, successive calls return 9 and then 10.
            return ++this.lastNetworkAdapterUnit;
        }

        /// <summary>
        /// Gets the distributed switch virtual port group info from vSphere if present.
        /// </summary>
        /// <param name="networkName">Name of the network.</param>
        /// <returns>Returns a DistributedVirtualPortgroupInfo object if present, otherwise null.</returns>
        protected DistributedVirtualPortgroupInfo GetDistributedVirtualPortGroupInfo(string networkName)
        {
            // if there's no dPortGroup for this, there's no need to create the connection as well as return
            // null to the caller let them know that they need to create a standard connection to network.
            if ((this.ConfigTarget.distributedVirtualPortgroup != null)
                && this.ConfigTarget.distributedVirtualPortgroup.Any(x => x.portgroupName == networkName))
            {
                // Single throws if two distributed port groups share this name. Any finds at least
                // one match first, so the missing-name case returns null instead.
                return this.ConfigTarget.distributedVirtualPortgroup.Single(x => x.portgroupName == networkName);
            }

            return null;
        }

        /// <summary>
        /// Gets the next device key where not inverted and set to false.
        /// </summary>
        /// <returns>Next device key.</returns>
        [SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate")]
        protected int GetNextDeviceKey()
        {
            // Adapter keys start at -100 and move downward. HashSet.Add both tests and reserves a
            // key in one step.
            int key = DEFAULTSTARTINGDEVICEKEY;

            // EvteTo will only allow negatively numbered keys on new configs.
            // We will take the first that is available in the list, if nothing is available,
            // we will return the original key.
            for (int i = key; i > int.MinValue; i--)
            {
                if (this.deviceKeys.Add(i))
                {
                    return i;
                }
            }

            // The starting key is returned only if every key down to just above int.MinValue is
            // already taken.
            return key;
        }
    }
}
