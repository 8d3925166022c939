/*
 * Defines the fixed string values for power actions, VM states, disk status, type, interface and
 * format, storage domain types, network card models, display types, action status and one
 * statistic name. It also holds two byte-size divisors and the property-name keys, all of which
 * share the "VirtualMachine.Admin." prefix.
 */
using System;

namespace WellaNor.KvmModel.Interface
{
    /// <summary>
    /// Every member is a const, so its value is copied into each compiled caller, and changing a
    /// value means rebuilding the code that uses it.
    /// </summary>
    public static class KvmInterfaceConstants
    {
        /// <summary>
        /// Power actions ("start", "stop") are separate strings from the states they lead to ("up",
        /// "down"), so an action value never matches a state value.
        /// </summary>
        public const string PowerOn = "start";
        public const string PowerOff = "stop";
        public const string Shutdown = "shutdown";
        public const string Suspend = "suspend";
        public const string VMStateOn = "up";
        public const string VMStateOff = "down";
        public const string VMStateSuspended = "suspended";
        public const string VMStatePoweringUp = "powering_up";
        public const string VMStateWaitForLaunch = "wait_for_launch";
        public const string VMStateRebootInProgress = "reboot_in_progress";
        public const string VMStateRestoringState = "restoring_state";
        public const string VMNotFound = "notfound";

        public const string DiskStatusOk = "ok";
        public const string DiskStatusLocked = "locked";

        public const string DiskTypeSystem = "system";
        /// <summary>
        /// "data" is also the value of StorageDomainTypeData, so the string by itself does not show
        /// which group it belongs to.
        /// </summary>
        public const string DiskTypeData = "data";

        public const string DiskInterfaceVirtIO = "virtio";
        public const string DiskInterfaceIde = "ide";

        public const string DiskFormatRaw = "raw";
        public const string DiskFormatCow = "cow";

        public const string StorageDomainTypeData = "data";
        public const string StorageDomainTypeIso = "iso";
        public const string StorageDomainTypeExport = "export";

        public const string NetworkInterfaceE1000 = "e1000";
        /// <summary>
        /// Shares "virtio" with DiskInterfaceVirtIO.
        /// </summary>
        public const string NetworkInterfaceVirtIO = "virtio";
        public const string NetworkInterfaceR18139 = "rtl8139";
        public const string NetworkInterfaceR18139VirtIO = "rtl8139_virtio";

        public const string DisplayTypeVnc = "vnc";
        public const string DisplayTypeSpice = "spice";

        // Action status
        public const string ActionStatusPending = "pending";
        public const string ActionStatusInProgress = "in_progress";
        public const string ActionStatusComplete = "complete";
        public const string ActionStatusFailed = "failed";

        // Statistics type
        public const string StatisticsMemoryUsed = "memory.used";

        // Size
        public const long ByteToGB = 1024 * 1024 * 1024;
        /// <summary>
        /// The factors are multiplied as int: 1024*1024*1024 = 1073741824 still fits in int before
        /// it is widened to long. For example, 2147483648 bytes divided by ByteToGB gives 2, and
        /// 5242880 bytes divided by ByteToMB gives 5.
        /// </summary>
        public const long ByteToMB = 1024 * 1024;

        // VirtualMachineProperties
        public const string ThinProvision = "VirtualMachine.Admin.ThinProvision";
        public const string NetworkInterfaceType = "VirtualMachine.Admin.NetworkInterfaceType";
        public const string DiskInterfaceType = "VirtualMachine.Admin.DiskInterfaceType";
        public const string OverrideVncConsole = "VirtualMachine.Admin.OverrideVncConsole";
        public const string KvmDiskCreateTimeoutInSecondsPropertyName = "VirtualMachine.Admin.CreateDiskTimeoutInSeconds";
    }
}
