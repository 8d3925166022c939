/*
 * Builds a machine object from a request's property bag. CreateMachine reads scalar settings such
 * as name, CPU count and memory, then adds the management endpoint, CD-ROM, disks, network cards,
 * boot order and provisioning flags. Disks and network cards come from sub-factories made in the
 * constructor, one device per indexed key, counting up from zero until a key is missing. Optional
 * keys such as description, owner and UUID yield null when absent, while the name, CPU count and
 * memory must be present and valid. Virtual hooks let derived factories change single steps.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;
using WellaNor.Common.WorkItems;
using WellaNor.Vrm.Agent.Common.Utils;
using WellaNor.Vrm.Agent.Common;
using WellaNor.Repository.Tracking;
using WellaNor.Vrm.Agent.Common.Configuration;
using System.Linq;
using WellaNor.Common;

namespace WellaNor.Vrm.Agent
{
    public class MachineFactory<TMachine, TDisk, TNetworkInterfaceCard>
        : BaseFactory
        where TMachine : Machine<TDisk, TNetworkInterfaceCard>, new()
        where TDisk : Disk, new()
        where TNetworkInterfaceCard : NetworkInterfaceCard, new()
    {
        private readonly DiskFactory<TDisk> _diskFactory ;
        public DiskFactory<TDisk> DiskFactory
        {
            get { return _diskFactory; }
        }
        
        private readonly NetworkInterfaceCardFactory<TNetworkInterfaceCard> _networkInterfaceCardFactory ;
        public NetworkInterfaceCardFactory<TNetworkInterfaceCard> NetworkInterfaceCardFactory
        {
            get { return _networkInterfaceCardFactory; }
        }
 
        protected virtual void CreateCdRom(TMachine machine)
        {
            // A drive is added only when the attach flag is true; both ISO keys must exist for an
            // image to be assigned and marked inserted, otherwise the drive is added with no
            // image.
            if (!PropertyBagHelper.GetPropertyValueBool("VirtualMachine.CDROM.Attach"))
            {
                return;
            }
            CdRom cdRom = new CdRom();
            if (PropertyBagHelper.KeyExists("Image.ISO.Location") && PropertyBagHelper.KeyExists("Image.ISO.Name"))
            {
                cdRom.StoragePoolName = PropertyBagHelper.GetPropertyValue("Image.ISO.Location");
                cdRom.IsoImageName = PropertyBagHelper.GetPropertyValue("Image.ISO.Name");
                cdRom.IsCdInserted = true;
            }
            machine.CdRoms.Add(cdRom);
        }

        /// <summary>
        /// Calls factory for indices 0, 1, 2 and so on while the formed key exists; the first
        /// missing index ends the scan, so with keys for 0, 1 and 3 only devices 0 and 1 are
        /// created.
        /// </summary>
        protected void CreateDevice(TMachine machine, Func<int, string> formPropertyBagDeviceKey, Action<TMachine, int> factory)
        {
            int deviceCount = 0;

            while(true)
            {
                var propertyBagKey = formPropertyBagDeviceKey(deviceCount);
                if(!PropertyBagHelper.KeyExists(propertyBagKey))
                {
                    break;
                }
                factory(machine, deviceCount);
                deviceCount++;
            }
        }

        protected void CreateDisks(TMachine machine)
        {
            // The disk count equals the number of consecutive disk size keys.
            CreateDevice(machine, PropertyBagKeys.FormDiskSizeKey, CreateDisk);
        }

        protected virtual void CreateDisk(TMachine machine, int diskNumber)
        {
            // Passes the scan index to the disk factory, so disk 0 corresponds to the index-0
            // keys.
            machine.Disks.Add(DiskFactory.CreateDisk(diskNumber));
        }


        protected void CreateNetworkInterfaceCards(TMachine machine)
        {
            // The network card count equals the number of consecutive card name keys.
            CreateDevice(machine, PropertyBagKeys.FormNetworkInterfaceCardNameKey, CreateNetworkInterfaceCard);
        }

        protected virtual void CreateNetworkInterfaceCard(TMachine machine, int networkNumber)
        {
            machine.NetworkInterfaceCards.Add(NetworkInterfaceCardFactory.CreateNetworkInterfaceCard(networkNumber));
        }

        /// <summary>
        /// Called from the constructor after the base constructor has stored PropertyBagHelper, so
        /// the disk factory receives the same bag.
        /// </summary>
        protected virtual DiskFactory<TDisk> CreateDiskFactory()
        {
            return new DiskFactory<TDisk>(PropertyBagHelper);
        }

        protected virtual NetworkInterfaceCardFactory<TNetworkInterfaceCard> CreateNetworkCardFactory()
        {
            return new NetworkInterfaceCardFactory<TNetworkInterfaceCard>(PropertyBagHelper);
        }

        /// <summary>
        /// Returns Guid.Empty, after logging, when the ID key is absent or empty; a present value
        /// that is not a GUID makes Guid.Parse throw FormatException.
        /// </summary>
        protected Guid GetInternalId()
        {
            string propertyId = "VirtualMachine.Admin.ID";

            if (PropertyBagHelper.KeyExists(propertyId))
            {
                var strGuid = PropertyBagHelper.GetPropertyValue(propertyId);

                if(!string.IsNullOrEmpty(strGuid)) 
                {
                    return Guid.Parse(strGuid);
                }
                
            }
            Logs.WriteInfo(Messages.VirtualMachineIdIsEmpty);
            return Guid.Empty;
        }

        /// <summary>
        /// The only required text setting: a null or empty name aborts CreateMachine with an
        /// exception before any device is built.
        /// </summary>
        protected string GetMachineName()
        {
            var machineName = PropertyBagHelper.GetPropertyValue("VirtualMachine.Admin.Name");
            if (string.IsNullOrEmpty(machineName))
            {
                throw new ArgumentNullException(Messages.MachineNameIsEmpty);
            }
            return machineName;
        }

        /// <summary>
        /// Description, owner, UUID, resource pool and storage path all return null when their key
        /// is absent.
        /// </summary>
        protected string GetMachineDescription()
        {
            string propertyDescription = "VirtualMachine.Admin.Description";

            if (PropertyBagHelper.KeyExists(propertyDescription))
            {
                return PropertyBagHelper.GetPropertyValue(propertyDescription);
            }
            return null;
        }

        protected string GetMachineIdentity()
        {
            string propertyIdentity = "VirtualMachine.Admin.UUID";

            if (PropertyBagHelper.KeyExists(propertyIdentity))
            {
                return PropertyBagHelper.GetPropertyValue(propertyIdentity);
            }
            return null;
        }

        /// <summary>
        /// Reads the same endpoint identity key that GetManagementEndpoint uses, so the machine's
        /// parent identity matches its endpoint's identity.
        /// </summary>
        protected string GetMachineParentIdentity()
        {
            string propertyIdentity = "VirtualMachine.ManagementEndpoint.Identity";

            if (PropertyBagHelper.KeyExists(propertyIdentity))
            {
                return PropertyBagHelper.GetPropertyValue(propertyIdentity);
            }
            return null;
        }

        protected string GetMachineOwner()
        {
            string machineOwner = null;
            string propertyOwner = "VirtualMachine.Admin.Owner";

            if (PropertyBagHelper.KeyExists(propertyOwner))
            {
                machineOwner = PropertyBagHelper.GetPropertyValue(propertyOwner);
            }
            return machineOwner;
        }

        protected virtual string GetResourcePoolName()
        {
            if (PropertyBagHelper.KeyExists("Infrastructure.ResourcePool.Name"))
            {
                return PropertyBagHelper.GetPropertyValue("Infrastructure.ResourcePool.Name");
            }

            return null;
        }

        /// <summary>
        /// UInt32.Parse throws when the value is not a non-negative whole number, so a valid CPU
        /// count is required.
        /// </summary>
        protected uint GetNumberOfProcessors()
        {
            return UInt32.Parse(PropertyBagHelper.GetPropertyValue("VirtualMachine.CPU.Count"));
        }

        /// <summary>
        /// The bag holds megabytes, so 2048 becomes 2048 × 1024 × 1024 = 2147483648 bytes.
        /// </summary>
        protected ulong GetMemoryInBytes()
        {
            ulong memoryInMegabytes = UInt64.Parse(PropertyBagHelper.GetPropertyValue("VirtualMachine.Memory.Size"));
            return memoryInMegabytes * 1024 * 1024;
        }

        protected string GetVMStoragePath()
        {
            var targetImagePath = "VirtualMachine.Storage.Name";

            if (PropertyBagHelper.KeyExists(targetImagePath))
            {
                return PropertyBagHelper.GetPropertyValue(targetImagePath);
            }

            return null;
        }

        /// <summary>
        /// Builds the endpoint from its name, its identity and a list of addresses read at index 0,
        /// 1, 2 and so on; it is static and needs only a property bag.
        /// </summary>
        public static ManagementEndpoint GetManagementEndpoint(PropertyBagHelper propertyBagHelper)
        {
            var managementEpName = propertyBagHelper.GetPropertyValue("VirtualMachine.ManagementEndpoint.Name");
            var managementEpidentity = propertyBagHelper.GetPropertyValue("VirtualMachine.ManagementEndpoint.Identity");
            string hostUuid = null;
            
            if (propertyBagHelper.KeyExists("HostSystem.hardware.systemInfo.uuid"))
            {
                hostUuid = propertyBagHelper.GetPropertyValue("HostSystem.hardware.systemInfo.uuid");
            }
            if (propertyBagHelper.KeyExists("IsCluster"))
            {
                var isCluster = Convert.ToBoolean(propertyBagHelper.GetPropertyValue("IsCluster"));
            }
            var managementEndpoints = new List<string>();
            var managementEpIndex = 0;
            string propertyValue;
            // Stops at the first null or empty value, so with values at 0 and 1 and an empty one
            // at 2 the list holds two entries.
            while (((
                        propertyValue = propertyBagHelper.GetPropertyValue(PropertyBagKeys.FormManagementEndpointEndpoint(managementEpIndex))
                    ) != null)
                    && (!string.IsNullOrEmpty(propertyValue)))
            {
                managementEndpoints.Add(propertyValue);
                managementEpIndex++;
            }
            var managementEndpoint = new ManagementEndpoint(managementEpName, managementEpidentity, managementEndpoints);

            // Uuid is set only from a non-empty host UUID; otherwise the endpoint is left as its
            // constructor made it.
            if (!string.IsNullOrEmpty(hostUuid))
            {
                managementEndpoint.Uuid = hostUuid;
            }

            return managementEndpoint;
        }

        private void SetManagementEndpoint(TMachine machine)
        {
            machine.ManagementEndpoint = GetManagementEndpoint(PropertyBagHelper);
        }

        private void SetBootOrder(TMachine machine)
        {
            string bootOrder = "VirtualMachine.Admin.BootOrder";

            if (PropertyBagHelper.KeyExists(bootOrder))
            {
                // Splits on '-' and maps tokens in order, so "CD-Disk-Network" gives cdrom, disk,
                // network. Matching is case-sensitive, unknown tokens are skipped, and a repeated
                // token adds a repeated entry.
                var strBootOrder = PropertyBagHelper.GetPropertyValue(bootOrder).Split('-');

                for (int i = 0; i < strBootOrder.Count(); i++)
                {
                    if (strBootOrder[i].Equals("CD"))
                    {
                        machine.BootOrder.Add(new BootableDevice("cdrom", BootableDeviceType.CompactDisc));
                    }
                    if (strBootOrder[i].Equals("Disk"))
                    {
                        machine.BootOrder.Add(new BootableDevice("disk", BootableDeviceType.Disk));
                    }
                    if (strBootOrder[i].Equals("Network"))
                    {
                        machine.BootOrder.Add(new BootableDevice("network", BootableDeviceType.Network));
                    }
                    if (strBootOrder[i].Equals("Floppy"))
                    {
                        machine.BootOrder.Add(new BootableDevice("floppy", BootableDeviceType.Floppy));
                    }
                }
            }
        }

        protected virtual void SetIsThinProvisioned(Machine<TDisk, TNetworkInterfaceCard> machine)
        {
            string thinProvision = "VirtualMachine.Admin.ThinProvision";

            // The flag changes only when the key exists, so otherwise the machine keeps its
            // default; the power-on and sysprep setters below work the same way.
            if (PropertyBagHelper.KeyExists(thinProvision))
            {
                machine.IsThinProvision = PropertyBagHelper.GetPropertyValueBool(thinProvision);
            }
        }

        protected virtual void SetIsCustomizePowerOn(Machine<TDisk, TNetworkInterfaceCard> machine)
        {
            string customizePowerOn = "VirtualMachine.Sysprep.PowerOn";

            if (PropertyBagHelper.KeyExists(customizePowerOn))
            {
                machine.IsCustomizePowerOn = PropertyBagHelper.GetPropertyValueBool(customizePowerOn);
            }
        }

        /// <summary>
        /// Copies the CloneSpec value unchanged into SysprepName when the key exists.
        /// </summary>
        protected virtual void SetSysprepName(Machine<TDisk, TNetworkInterfaceCard> machine)
        {

            if (PropertyBagHelper.KeyExists("CloneSpec"))
            {
                machine.SysprepName = PropertyBagHelper.GetPropertyValue("CloneSpec");
            }
        }

        public virtual TMachine CreateMachine()
        {
            // Initializer members run in the order written, so a missing name throws after the
            // internal ID has already been read.
            var machine = new TMachine
            {
                InternalId = GetInternalId(),
                Name = GetMachineName(),
                Description = GetMachineDescription(),
                Owner = GetMachineOwner(),
                NumberOfProcessors = GetNumberOfProcessors(),
                MemoryInBytes = GetMemoryInBytes(),
                Identity = GetMachineIdentity(),
                ParentIdentity = GetMachineParentIdentity(),
                ResourcePoolName = GetResourcePoolName(),
                VMStoragePath = GetVMStoragePath()
            };

            // Each step below reads the bag again and sets or adds to fields on the same machine;
            // derived factories can override the virtual ones.
            SetManagementEndpoint(machine);
            CreateCdRom(machine);
            CreateDisks(machine);
            CreateNetworkInterfaceCards(machine);
            SetBootOrder(machine);
            SetIsThinProvisioned(machine);
            SetIsCustomizePowerOn(machine);
            SetSysprepName(machine);

            return machine;
        }



        public MachineFactory(WellaNor.Vrm.Agent.Common.Utils.PropertyBagHelper propertyBagHelper) : base(propertyBagHelper)
        {
            // Both sub-factories are created once per machine factory through overridable hooks
            // and share this factory's property bag.
            _diskFactory = CreateDiskFactory();
            _networkInterfaceCardFactory = CreateNetworkCardFactory();
        }
    }
}
