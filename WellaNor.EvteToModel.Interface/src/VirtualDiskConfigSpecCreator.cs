namespace WellaNor.EvteToModel.Interface
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using System.Linq;
    using System.Text;
    using EvteTo.vSphere;

    /// <summary>
    /// Wrapper for EvteTo VirtualMachineConfigSpec to encapsulate some creation bits.
    /// </summary>
    [CLSCompliant(false)]
    public class VirtualDiskConfigSpecCreator : VirtualDeviceConfigSpecCreator
    {
        /// <summary>
        /// Represents the device key for the primary IDE controller for horizon virtual machines.
        /// </summary>
        private const int IdeControllerKey = 200;

        /// <summary>
        /// Represents the device key for the primary SCSI controller for horizon virtual machines.
        /// </summary>
        private const int ScsiControllerKey = 1000;

        /// <summary>
        /// Represents the device key to start the key search on our new device.
        /// </summary>
        private const int DEFAULTSTARTINGDEVICEKEY = -1;

        /// <summary>
        /// Represents all the device keys found on the virtual machine.
        /// </summary>
        private readonly HashSet<int> deviceKeys;

        /// <summary>
        /// Represents all the SCSI units in use by the VM.
        /// </summary>
        private Dictionary<int, bool> scsiMap;

        /// <summary>
        /// Represents all the IDE units in use by the VM.
        /// </summary>
        private Dictionary<int, bool> ideMap;

        /// <summary>
        /// Initializes a new instance of the VirtualDiskConfigSpecCreator class.
        /// </summary>
        /// <param name="session">Session to initialize with.</param>
        /// <param name="machineRef">Virtual machine reference to initialize with.</param>
        public VirtualDiskConfigSpecCreator(VSphereSession session, ManagedObjectReference machineRef)
            : base(session, machineRef)
        {
            // deviceKeys must exist before any key is handed out. It starts empty, so the keys
            // issued by this instance never take account of keys already on the machine.
            this.deviceKeys = new HashSet<int>();
            // The disk maps are built from the Hardware snapshot taken in the base constructor.
            // That snapshot decides whether new disks go on SCSI or IDE.
            this.CreateDiskMaps();
        }

        /// <summary>
        /// Gets the IDE map for Unit #.
        /// </summary>
        internal Dictionary<int, bool> IdeMap
        {
            get
            {
                // Only units 0 and 1 exist on the IDE controller here. A third IDE disk makes
                // GetNextIdeUnit throw, because First finds no free entry.
                if (this.ideMap == null)
                {
                    this.ideMap = new Dictionary<int, bool>();
                    this.ideMap.Add(0, false);
                    this.ideMap.Add(1, false);
                }

                return this.ideMap;
            }
        }

        /// <summary>
        /// Gets the SCSI map for Unit #.
        /// </summary>
        internal Dictionary<int, bool> ScsiMap
        {
            get
            {
                if (this.scsiMap == null)
                {
                    // The map is created only when a SCSI disk is seen, or when it is first
                    // accessed through this property. CreateDeviceSpec relies on the field staying
                    // null when the machine has no SCSI disk.
                    this.scsiMap = new Dictionary<int, bool>();

                    this.scsiMap.Add(0, false);
                    this.scsiMap.Add(1, false);
                    this.scsiMap.Add(2, false);
                    this.scsiMap.Add(3, false);
                    this.scsiMap.Add(4, false);
                    this.scsiMap.Add(5, false);
                    this.scsiMap.Add(6, false);
                    // Unit 7 is marked as used from the start, so it is never handed out. That
                    // leaves 15 assignable units, 0 through 6 and 8 through 15.
                    this.scsiMap.Add(7, true); // reserved by EvteTo.
                    this.scsiMap.Add(8, false);
                    this.scsiMap.Add(9, false);
                    this.scsiMap.Add(10, false);
                    this.scsiMap.Add(11, false);
                    this.scsiMap.Add(12, false);
                    this.scsiMap.Add(13, false);
                    this.scsiMap.Add(14, false);
                    this.scsiMap.Add(15, false);
                }

                return this.scsiMap;
            }
        }

        /// <summary>
        /// Create new disk.
        /// </summary>
        /// <param name="machineName">Machine Name.</param>
        /// <param name="diskSize">Represents the size of the disk.</param>
        /// <param name="diskId">Represents the unique id of the disk to identify it by.</param>
        /// <param name="isThinProvision">Determines if disk is thin provision or not.</param>
        /// <param name="storagePath">Represents the storage path for this device spec.</param>
        /// <param name="diskMode">Determines diskmode for disk virtual machinedevice creation.</param>
        /// <param name="operation">Determines the device config spec operation to perform.</param>
        /// <returns>Device Config Spec.</returns>
        public VirtualDeviceConfigSpec CreateDeviceSpec(string machineName, int diskSize, string diskId, bool isThinProvision, string storagePath, VirtualDiskMode diskMode, VirtualDeviceConfigSpecOperation operation)
        {
            VirtualDeviceConfigSpec spec = new VirtualDeviceConfigSpec();
            spec.operation = operation;
            spec.operationSpecified = true;

            switch (operation)
            {
                case VirtualDeviceConfigSpecOperation.add:
                    spec.fileOperation = VirtualDeviceConfigSpecFileOperation.create;
                    spec.fileOperationSpecified = true;

                    VirtualDisk newDisk = new VirtualDisk();
                    // Each new disk takes a fresh negative key from this instance. For example,
                    // the first add gets -1 and the next add gets -2.
                    newDisk.key = this.GetNextDeviceKey();
                    // diskSize is in GB and is widened to long before multiplying. For example, 10
                    // GB becomes 10 * 1024 * 1024 = 10485760 KB.
                    newDisk.capacityInKB = GBToKB(diskSize);
                    newDisk.controllerKeySpecified = true;
                    newDisk.unitNumberSpecified = true;

                    // The raw field is tested, not the ScsiMap property. It is non-null only if
                    // CreateDiskMaps found a disk on the SCSI controller, so machines without SCSI
                    // disks get IDE disks.
                    if (this.scsiMap != null)
                    {
                        newDisk.controllerKey = ScsiControllerKey;
                        // Taking a unit marks it as used in the map. Several adds through the same
                        // instance therefore receive distinct unit numbers.
                        newDisk.unitNumber = this.GetNextScsiUnit();
                    }
                    else
                    {
                        newDisk.controllerKey = IdeControllerKey;
                        newDisk.unitNumber = this.GetNextIdeUnit();
                    }

                    spec.device = newDisk;

                    // The unit number must be set before this call, because it becomes part of the
                    // file name.
                    VirtualDiskFlatVer2BackingInfo backing = new VirtualDiskFlatVer2BackingInfo()
                    {
                        fileName = GetFullyQualifiedDiskPath(newDisk, storagePath, machineName),
                        diskMode = diskMode.ToString(),
                        thinProvisioned = false,
                        split = false,
                        writeThrough = true,
                        writeThroughSpecified = true,
                        eagerlyScrub = false
                    };

                    // thinProvisioned is only flagged as specified when it is true. Otherwise the
                    // flag is not sent, and the server's default applies.
                    if (isThinProvision == true)
                    {
                        backing.thinProvisioned = isThinProvision;
                        backing.thinProvisionedSpecified = true;
                    }

                    spec.device.backing = backing;

                    VirtualDeviceConnectInfo connectInfo = new VirtualDeviceConnectInfo()
                    {
                        startConnected = true,
                        allowGuestControl = false,
                        connected = true
                    };

                    spec.device.connectable = connectInfo;
                    break;

                case VirtualDeviceConfigSpecOperation.remove:
                    // The destroy file operation deletes the backing disk file as well as
                    // detaching the device.
                    spec.fileOperation = VirtualDeviceConfigSpecFileOperation.destroy;
                    spec.fileOperationSpecified = true;

                    // locate disk.
                    VirtualDisk disk;
                    // The disk is matched by diskId alone; the name argument is empty. If no disk
                    // matches, spec.device stays null and the method returns null.
                    disk = this.LocateDevice<VirtualDisk>(this.Hardware.device, string.Empty, diskId);

                    if (disk != null)
                    {
                        // we make the assumption that the caller only wants the disk
                        // to be removed from horizon + destroyed.
                        spec.device = disk;
                    }

                    break;

                case VirtualDeviceConfigSpecOperation.edit:
                    disk = this.LocateDevice<VirtualDisk>(this.Hardware.device, string.Empty, diskId);

                    if (disk != null)
                    {
                        // This changes the disk object inside the cached Hardware array. Later
                        // reads of Hardware through this instance see the new capacity even if the
                        // edit is never sent.
                        disk.capacityInKB = GBToKB(diskSize);
                        spec.device = disk;
                    }

                    break;
            }

            // Callers get null whenever no device was set, including for an operation this switch
            // does not handle. They must check the result before submitting it.
            return (spec == null) || (spec.device == null) ? null : spec;
        }

        /// <summary>
        /// Gets the next scsi unit where its set to false.
        /// </summary>
        /// <returns>Next SCSI unit.</returns>
        [SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification = "Returns a new value with each call. A method is appropriate in this case.")]
        protected int GetNextScsiUnit()
        {
            // Check the VM to see what's available, if nothing is available - fail.
            if (!this.scsiMap.ContainsValue(false))
            {
                // The guard uses the field directly, so this method may only be called after
                // scsiMap has been created.
                throw new InvalidOperationException("No more SCSI disk slots are available.");
            }

            // Units are handed out lowest first. For example, with units 0 and 1 in use, the next
            // call returns 2 and marks it as used.
            KeyValuePair<int, bool> kvp = this.ScsiMap.Where(u => !u.Value).First();
            this.ScsiMap[kvp.Key] = true;
            return kvp.Key;
        }

        /// <summary>
        /// Converts gb to kb for evteto.
        /// </summary>
        /// <param name="gb">Gigabyte to convert.</param>
        /// <returns>Kilobyte to xfer.</returns>
        private static long GBToKB(long gb) => gb * 1024 * 1024;

        /// <summary>
        /// Gets the fully qualified disk path.
        /// </summary>
        /// <param name="disk">Virtual disk instance.</param>
        /// <param name="dataStorePath">Datastore path.</param>
        /// <param name="machineName">Machine name.</param>
        /// <returns>Returns the path required by EvteTo.</returns>
        private static string GetFullyQualifiedDiskPath(VirtualDisk disk, string dataStorePath, string machineName)
        {
            string path = string.Empty;

            // For example, datastore "ds1", machine "vm1" and unit 2 give the path "[ds1]
            // vm1/vm1_2.vmdk".
            string dataStorePathWithDataStore = string.Format(CultureInfo.CurrentCulture, "[{0}] {1}", dataStorePath, machineName);

            StringBuilder builder = new StringBuilder();
            builder.Append(dataStorePathWithDataStore);

            builder.Append(string.Format(CultureInfo.CurrentCulture, "/{0}_{1}.vmdk", machineName, disk.unitNumber));

            path = builder.ToString();

            return path;
        }

        /// <summary>
        /// Generates a map of all existing disks quickly for use during config operation.
        /// </summary>
        private void CreateDiskMaps()
        {
            foreach (VirtualDevice device in this.Hardware.device)
            {
                VirtualDisk disk = device as VirtualDisk;

                if (disk != null)
                {
                    // Only disks on controller keys 200 and 1000 are recorded. Disks on any other
                    // controller leave both maps unaffected.
                    if (disk.controllerKey == IdeControllerKey)
                    {
                        // A unit number outside 0 and 1 is added as a new key rather than
                        // rejected. It is simply marked as used.
                        this.IdeMap[disk.unitNumber] = true;
                    }
                    else if (disk.controllerKey == ScsiControllerKey)
                    {
                        this.ScsiMap[disk.unitNumber] = true;
                    }
                }
            }
        }

        /// <summary>
        /// Gets the next ide unit where its set to false.
        /// </summary>
        /// <returns>Next IDE unit.</returns>
        private int GetNextIdeUnit()
        {
            KeyValuePair<int, bool> kvp = this.IdeMap.Where(u => !u.Value).First();
            this.IdeMap[kvp.Key] = true;
            return kvp.Key;
        }

        /// <summary>
        /// Gets the next device key where not inverted and set to false.
        /// </summary>
        /// <returns>Next device key.</returns>
        [SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate")]
        private int GetNextDeviceKey()
        {
            // The search starts at -1 and moves downward. Keys are unique only among those issued
            // by this instance.
            int key = DEFAULTSTARTINGDEVICEKEY;

            // EvteTo will only allow negatively numbered keys on new configs.
            // This could be used for ideMap vs. scsiMap but I opted for a more global approach.
            // We will take the first that is available in the list, if nothing is available,
            // we will return the original key.
            for (int i = key; i > int.MinValue; i--)
            {
                // The loop stops before int.MinValue. If every key in that range were taken, the
                // starting key would be returned again.
                if (!this.deviceKeys.Contains(i))
                {
                    this.deviceKeys.Add(i);
                    return i;
                }
            }

            return key;
        }
    }
}
