/*
 * Holds a flat snapshot of one virtual machine for plugins: identity, sizing, placement,
 * ownership, lease window and state, each a plain get/set property over a private field.
 * VirtualMachinePlugin fills an instance from a stored machine record, while its UpdateVMName
 * returns one with only the name set, so consumers must expect the defaults below on any member
 * left unfilled. No property checks or converts the value it is given.
 */
using System;

namespace WellaNor.Plugins.Model
{
    [Serializable()]
    public class PluginVirtualMachine
    {


        /// <summary>
        /// Stays Guid.Empty until set, as in the object UpdateVMName returns.
        /// </summary>
        private Guid virtualMachineID = Guid.Empty;
        public Guid VirtualMachineID
        {
            get { return this.virtualMachineID; }
            set { this.virtualMachineID = value; }
        }

        private Boolean reprovision;
        public Boolean isReprovisionRequest
        {
            get { return this.reprovision; }
            set { this.reprovision = value; }
        }

        private Boolean istestgroup;
        public Boolean isTestGroup
        {
            get { return this.istestgroup; }
            set { this.istestgroup = value; }
        }

        private string dns = null;
        public string DNSDomainName
        {
            get { return this.dns; }
            set { this.dns = value; }
        }
        private int cpuCount = 0;
        public int CPUCount
        {
            get { return this.cpuCount; }
            set { this.cpuCount = value; }
        }

        private string virtualMachineName = null;
        public string VirtualMachineName
        {
            get { return this.virtualMachineName; }
            set { this.virtualMachineName = value; }
        }
        private string physicalMachineName = null;
        public string PhysicalMachinename
        {
            get { return this.physicalMachineName; }
            set { this.physicalMachineName = value; }
        }

        /// <summary>
        /// The builder fills this by splitting a comma-separated string, so an absent value arrives
        /// as a one-element array holding an empty string rather than null; only a new, unfilled
        /// instance holds null.
        /// </summary>
        private string[] applicationID;
        public string[] ApplicationID
        {
            get { return this.applicationID; }
            set { this.applicationID = value; }
        }

        private string operatingSystemType = null;
        public string OperatingSystemType
        {
            get { return this.operatingSystemType; }
            set { this.operatingSystemType = value; }
        }
        private string state = null;
        public string State
        {
            get { return this.state; }
            set { this.state = value; }
        }
        private string owner=null;
        public string Owner
        {
            get { return this.owner; }
            set { this.owner = value; }
        }
        private int memory;
        public int Memory
        {
            get { return this.memory; }
            set { this.memory = value; }
        }

        /// <summary>
        /// The builder stores the source total divided by 1024 with integer division, so 20480
        /// becomes 20 and 1500 becomes 1.
        /// </summary>
        private int diskSizeGB;
        public int DiskSizeGB
        {
            get { return this.diskSizeGB; }
            set { this.diskSizeGB = value; }

        }
        /// <summary>
        /// Nullable so an unset lease reads as null; the builder always sets both ends.
        /// </summary>
        private DateTime? leaseBegin = null;
        public DateTime? LeaseBegin
        {
            get { return this.leaseBegin; }
            set { this.leaseBegin = value; }
        }
        private DateTime? leaseEnd = null;
        public DateTime? LeaseEnd
        {
            get { return this.leaseEnd; }
            set { this.leaseEnd = value; }
        }

        private byte blueprintType;
        public byte BlueprintType
        {
            get { return this.blueprintType; }
            set { this.blueprintType = value; }
        }
    }
}
