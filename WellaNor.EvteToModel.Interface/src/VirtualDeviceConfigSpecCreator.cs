namespace WellaNor.EvteToModel.Interface
{
    using System;
    using EvteTo.vSphere;

    /// <summary>
    /// Wrapper for EvteTo VirtualMachineConfigSpec to encapsulate some creation bits.
    /// </summary>
    [CLSCompliant(false)]
    public abstract class VirtualDeviceConfigSpecCreator
    {
        /// <summary>
        /// Cache the host reference for use later.
        /// </summary>
        private ManagedObjectReference hostRef;

        /// <summary>
        /// Cache the environment reference for use later.
        /// </summary>
        private ManagedObjectReference environmentBrowser;

        /// <summary>
        /// Cache the runtime reference for use later.
        /// </summary>
        private ManagedObjectReference computeResourceRef;

        /// <summary>
        /// Cache the target environment of the machine.
        /// </summary>
        private ConfigTarget configTarget;

        /// <summary>
        /// Initializes a new instance of the VirtualDeviceConfigSpecCreator class.
        /// </summary>
        protected VirtualDeviceConfigSpecCreator()
        {
            // The parameterless constructor leaves Session, MachineRef and Hardware null. Derived
            // types that use it must not touch the lazy properties below, because each of them
            // reads from Session and MachineRef.
            this.Session = null;
            this.MachineRef = null;
            this.Hardware = null;
        }

        /// <summary>
        /// Initializes a new instance of the VirtualDeviceConfigSpecCreator class.
        /// </summary>
        /// <param name="session">Session to initialize with.</param>
        /// <param name="machineRef">Virtual machine reference to initialize with.</param>
        protected VirtualDeviceConfigSpecCreator(VSphereSession session, ManagedObjectReference machineRef)
        {
            this.Session = session;
            this.MachineRef = machineRef;
            // Hardware is read once, here, and then cached. Devices added or removed on the server
            // after construction stay invisible until RefreshHardware is called.
            this.Hardware = VSphereInterface.GetManagedObjectReferenceProperty<VirtualHardware>(session, machineRef, "config.hardware");
        }

        /// <summary>
        /// Gets the session we're using for interacting with the virtual center.
        /// </summary>
        protected VSphereSession Session { get; private set; }

        /// <summary>
        /// Gets the reference to the virtual machine that we'll be operating on.
        /// </summary>
        protected ManagedObjectReference MachineRef { get; private set; }

        /// <summary>
        /// Gets the hardware property of the machine.
        /// </summary>
        protected VirtualHardware Hardware { get; private set; }

        /// <summary>
        /// Gets the host reference for the machine.
        /// </summary>
        protected ManagedObjectReference HostRef
        {
            get
            {
                // The host reference is fetched on first use and then kept for the life of this
                // instance. If the machine moves to another host, the cached value goes stale.
                if (this.hostRef == null)
                {
                    this.hostRef = VSphereInterface.GetManagedObjectReferenceProperty<ManagedObjectReference>(this.Session, this.MachineRef, "runtime.host");
                }

                return this.hostRef;
            }
        }

        /// <summary>
        /// Gets the environment browser for the machine.
        /// </summary>
        protected ManagedObjectReference EnvironmentBrowser
        {
            get
            {
                if (this.environmentBrowser == null)
                {
                    // The environment browser is read from the compute resource, not from the
                    // machine. Reading it here therefore also resolves and caches
                    // ComputeResourceRef.
                    this.environmentBrowser = VSphereInterface.GetManagedObjectReferenceProperty<ManagedObjectReference>(this.Session, this.ComputeResourceRef, "environmentBrowser");
                }

                return this.environmentBrowser;
            }
        }

        /// <summary>
        /// Gets the compute resource key for the machine.
        /// </summary>
        protected ManagedObjectReference ComputeResourceRef
        {
            get
            {
                if (this.computeResourceRef == null)
                {
                    // This reads runtime.host again instead of using HostRef, so the first access
                    // costs its own server round trip even when HostRef is already cached.
                    ManagedObjectReference mhr = VSphereInterface.GetManagedObjectReferenceProperty<ManagedObjectReference>(this.Session, this.MachineRef, "runtime.host");

                    // A reference typed ClusterComputeResource is used as it is. Any other type is
                    // treated as a host, and its parent is taken as the compute resource.
                    if (mhr.type == "ClusterComputeResource")
                    {
                        this.computeResourceRef = mhr;
                    }
                    else
                    {
                        this.computeResourceRef = VSphereInterface.GetManagedObjectReferenceProperty<ManagedObjectReference>(this.Session, mhr, "parent");
                    }
                }

                return this.computeResourceRef;
            }
        }

        /// <summary>
        /// Gets the configuration target for reference.
        /// </summary>
        protected ConfigTarget ConfigTarget
        {
            get
            {
                if (this.configTarget == null)
                {
                    // The first access here may trigger up to three server calls (compute
                    // resource, environment browser, host) plus the QueryConfigTarget call itself.
                    // Later accesses reuse the cached result.
                    this.configTarget = this.Session.VimService.QueryConfigTarget(this.EnvironmentBrowser, this.HostRef);
                }

                return this.configTarget;
            }
        }

        /// <summary>
        /// Refreshes the hardware property of the machine.
        /// </summary>
        public void RefreshHardware() => this.Hardware = VSphereInterface.GetManagedObjectReferenceProperty<VirtualHardware>(this.Session, this.MachineRef, "config.hardware");

        /// <summary>
        /// Locates the first device of the requested type whose backing carries the name or unique id: a disk by the
        /// uuid of its file (the id the repository keeps as ExternalDiskID), a network adapter by its network name
        /// or by the key of its distributed port group.
        /// </summary>
        /// <typeparam name="T">Device type to locate.</typeparam>
        /// <param name="devices">Devices of the machine.</param>
        /// <param name="name">Network name to match.</param>
        /// <param name="uniqueId">Disk uuid or port group key to match.</param>
        /// <returns>The device, or null when none matches.</returns>
        protected T LocateDevice<T>(VirtualDevice[] devices, string name, string uniqueId) where T : VirtualDevice
        {
            foreach (VirtualDevice vd in devices)
            {
                if (IsDeviceOfType<T>(vd)
                    && ((vd.backing is VirtualDiskFlatVer2BackingInfo disk && disk.uuid == uniqueId)
                        || (vd.backing is VirtualEthernetCardNetworkBackingInfo network && network.deviceName == name)
                        || (vd.backing is VirtualEthernetCardDistributedVirtualPortBackingInfo port && port.port.portgroupKey == uniqueId)))
                {
                    return (T)vd;
                }
            }

            return null;
        }

        /// <summary>
        /// Determines whether the virtual device is of the requested device type.
        /// </summary>
        /// <typeparam name="T">Device type to check for.</typeparam>
        /// <param name="vd">Virtual device to check.</param>
        /// <returns>True if the device is of the requested type.</returns>
        private static bool IsDeviceOfType<T>(VirtualDevice vd) where T : VirtualDevice
        {
            return vd is T;
        }
    }
}
