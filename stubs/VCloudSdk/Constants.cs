// Stand-in for the vCloud SDK for .NET (com.evteto.vcloud.sdk): its constants, with the values the director uses.
using System;
using System.Linq;

namespace com.evteto.vcloud.sdk.constants
{
    public enum Version { V5_1 }

    public enum VappStatus { POWERED_ON = 4, SUSPENDED = 3, UNKNOWN = 6, POWERED_OFF = 8 }

    public enum VMStatus { POWERED_ON = 4, SUSPENDED = 3, POWERED_OFF = 8 }

    public enum TaskStatusType { SUCCESS, ABORTED, CANCELED, ERROR }

    public enum UndeployPowerActionType { POWEROFF, SHUTDOWN, SUSPEND }

    public enum FenceModeValuesType { BRIDGED }

    public enum BusType { SCSI = 6 }

    public sealed class BusSubType
    {
        public static readonly BusSubType LSI_LOGIC = new BusSubType("lsilogic");
        public static readonly BusSubType BUS_LOGIC = new BusSubType("buslogic");
        public static readonly BusSubType LSI_LOGIC_SAS = new BusSubType("lsilogicsas");
        public static readonly BusSubType PARA_VIRTUAL = new BusSubType("VirtualSCSI");
        readonly string value;

        BusSubType(string value)
        {
            this.value = value;
        }

        public string Value()
        {
            return value;
        }

        public static BusSubType FromValue(string value)
        {
            var found = new[] { LSI_LOGIC, BUS_LOGIC, LSI_LOGIC_SAS, PARA_VIRTUAL }.FirstOrDefault(s => s.value == value);
            if (found == null) throw new ArgumentException("Unknown bus sub type: " + value);
            return found;
        }
    }

    public static class ConstantValues
    {
        public static int Value(this VappStatus status) { return (int)status; }

        public static int Value(this VMStatus status) { return (int)status; }

        public static string Value(this TaskStatusType status) { return status.ToString().ToLowerInvariant(); }

        public static string Value(this FenceModeValuesType mode) { return mode.ToString().ToLowerInvariant(); }
    }
}

namespace com.evteto.vcloud.sdk.constants.query
{
    public enum QueryRecordType { ADMINVAPPTEMPLATE, ORGVDCSTORAGEPROFILE, ADMINORGVDCSTORAGEPROFILE }

    public enum QueryAdminOrgVdcStorageProfileField { VDC }

    public enum ExpressionType { EQUALS }
}
