namespace WellaNor.EvteToModel.Interface
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using WellaNor.ManagementModel;
    using WellaNor.Repository;
    using EvteTo.vSphere;

    /// <summary>
    /// Helper class for spoofing vSphere calls while tests are run.
    /// </summary>
    internal class VSphereInterfaceMock
    {
        /// <summary>
        /// Represents the one and only instance.
        /// </summary>
        private static volatile VSphereInterfaceMock instance;

        /// <summary>
        /// Represents the lock object guarding instance creation.
        /// </summary>
        private static object syncLockObj = new object();

        /// <summary>
        /// Represents the internal machine list being kept.
        /// </summary>
        private Dictionary<string, VSphereInterfaceMock.MachineStatus> machineStatusList = new Dictionary<string, VSphereInterfaceMock.MachineStatus>();

        /// <summary>
        /// Represents the delay to use when mocking.
        /// </summary>
        private int mockDelayMilliSeconds = 3;

        /// <summary>
        /// Prevents a default instance of the VSphereInterfaceMock class from being created.
        /// </summary>
        private VSphereInterfaceMock()
        {
        }

        /// <summary>
        /// Gets the Vsphere Interface Mock Instance.
        /// </summary>
        public static VSphereInterfaceMock Instance
        {
            get
            {
                // This is double-checked locking. The volatile field ensures other threads never
                // see a partly built instance, and only one instance is ever created.
                if (instance == null)
                {
                    lock (syncLockObj)
                    {
                        if (instance == null)
                        {
                            instance = new VSphereInterfaceMock();
                        }
                    }
                }

                return instance;
            }
        }

        /// <summary>
        /// Mock method for testing - it will always return true.
        /// </summary>
        /// <param name="machineRef">EvteTo machine reference.</param>
        /// <returns>true or false - where true is success.</returns>
        public bool PowerOn(ManagedObjectReference machineRef)
        {
            VSphereInterfaceMock.MachineStatus ms = null;

            // we will never need to manage these during tests, so just throw it out there and remove on shutdown.
            if (this.machineStatusList.ContainsKey(machineRef.Value))
            {
                // States are keyed by machineRef.Value. An unknown machine is recorded on first
                // use and remains for the lifetime of the process.
                ms = this.machineStatusList[machineRef.Value];
            }
            else
            {
                ms = new VSphereInterfaceMock.MachineStatus()
                {
                    VMUniqueID = machineRef.Value
                };

                this.machineStatusList.Add(ms.VMUniqueID, ms);
            }

            ms.State = VirtualMachinePowerState.poweredOn;
            // A short sleep stands in for the latency of a real power call. The method always
            // returns true.
            Thread.Sleep(this.mockDelayMilliSeconds);
            return true;
        }

        /// <summary>
        /// Mock method for testing - it will always return true.
        /// </summary>
        /// <param name="machineRef">EvteTo machine reference.</param>
        /// <returns>true or false - where true is success.</returns>
        public bool PowerOff(ManagedObjectReference machineRef)
        {
            VSphereInterfaceMock.MachineStatus ms = null;

            // we will never need to manage these during tests, so just throw it out there and remove on shutdown.
            if (this.machineStatusList.ContainsKey(machineRef.Value))
            {
                ms = this.machineStatusList[machineRef.Value];
            }
            else
            {
                ms = new VSphereInterfaceMock.MachineStatus()
                {
                    VMUniqueID = machineRef.Value
                };

                this.machineStatusList.Add(ms.VMUniqueID, ms);
            }

            // As in PowerOn, the machine is recorded if unseen and then marked. The result is
            // always true.
            ms.State = VirtualMachinePowerState.poweredOff;
            Thread.Sleep(this.mockDelayMilliSeconds);
            return true;
        }

        /// <summary>
        /// Mock method for testing - returns the power state of the machine.
        /// </summary>
        /// <param name="machineRef">Virtual machine reference.</param>
        /// <param name="propertyName">Property name.</param>
        /// <returns>An object with the return value.</returns>
        public object GetManagedObjectReferenceProperty(ManagedObjectReference machineRef, string propertyName)
        {
            // only cover powerstate for now.
            if (propertyName == "runtime.powerState")
            {
                // A state set by PowerOn or PowerOff takes precedence over the state stored in the
                // repository.
                if (this.machineStatusList.ContainsKey(machineRef.Value))
                {
                    return this.machineStatusList[machineRef.Value].State;
                }
                else
                {
                    ManagementModelEntities model = ModelContextFactory.CreateModelContext<ManagementModelEntities>();
                    VirtualMachine machine = model.VirtualMachines.Where(v => v.VMUniqueID == machineRef.Value.ToString()).FirstOrDefault();

                    switch (machine.VirtualMachineState)
                    {
                        // Only the exact strings "On" and "Off" map to powered on or off. Any
                        // other stored value is reported as suspended.
                        case "On":
                            return VirtualMachinePowerState.poweredOn;

                        case "Off":
                            return VirtualMachinePowerState.poweredOff;

                        default:
                            return VirtualMachinePowerState.suspended;
                    }
                }
            }

            // Any property other than runtime.powerState yields null.
            return null;
        }

        /// <summary>
        /// Represents a Machine status class.
        /// </summary>
        private class MachineStatus
        {
            /// <summary>
            /// Gets or sets the VMUniqueID.
            /// </summary>
            public string VMUniqueID { get; set; }

            /// <summary>
            /// Gets or sets the machine state.
            /// </summary>
            public VirtualMachinePowerState State { get; set; }
        }
    }
}
