/*
 * Holds the SQL parameter names as internal constants, each value being its name with the leading
 * @ that SqlClient parameters carry. Data-access code in this assembly refers to parameters by
 * identifier, so a misspelt identifier fails at compile time rather than at the database. A wrong
 * string value still compiles and only fails when the procedure runs.
 */
namespace WellaNor.VMPS.DataAccess
{
    /// <summary>
    /// Parameter names of the manager database's stored procedures.
    /// </summary>
    internal static class Parameters
    {
        /// <summary>
        /// Entries are sorted by identifier in ordinal order, so a new name has one obvious place
        /// and a duplicate would sit next to its twin.
        /// </summary>
        public const string AutoAdjustDateValues = "@AutoAdjustDateValues";
        public const string BeginIPv4Address = "@BeginIPv4Address";
        public const string ColumnLayout = "@ColumnLayout";
        public const string DataSourceName = "@DataSourceName";
        public const string DnsSearchSuffix = "@DnsSearchSuffix";
        public const string DnsSuffix = "@DnsSuffix";
        public const string EndIPv4Address = "@EndIPv4Address";
        public const string FilterExpression = "@FilterExpression";
        public const string FilterName = "@FilterName";
        public const string GatewayIPv4Address = "@GatewayIPv4Address";
        public const string Hostname = "@Hostname";
        public const string ID = "@ID";
        public const string IPSortValue = "@IPSortValue";
        public const string IPv4Address = "@IPv4Address";
        public const string IsFileLevelCloneInstalled = "@IsFileLevelCloneInstalled";
        public const string NetworkInterface = "@NetworkInterface";
        public const string PrimaryDNSIPv4Address = "@PrimaryDNSIPv4Address";
        public const string PrimaryWinsIPv4Address = "@PrimaryWinsIPv4Address";
        /// <summary>
        /// Each value must equal the parameter name that the stored procedure declares. Renaming a
        /// procedure parameter without changing the matching value here breaks every call that uses
        /// it, even though the code still compiles. Rangedesc and Rangename keep this spelling in
        /// both identifier and value.
        /// </summary>
        public const string Rangedesc = "@Rangedesc";
        public const string Rangename = "@Rangename";
        public const string ScheduleExpression = "@ScheduleExpression";
        public const string ScheduleID = "@ScheduleID";
        public const string ScheduleName = "@ScheduleName";
        public const string SecondaryDNSIPv4Address = "@SecondaryDNSIPv4Address";
        public const string SecondaryWinIPv4Address = "@SecondaryWinIPv4Address";
        public const string StaticDesc = "@StaticDesc";
        public const string StaticIPv4AddressState = "@StaticIPv4AddressState";
        public const string StaticIPv4NetworkProfileID = "@StaticIPv4NetworkProfileID";
        public const string StaticIPv4RangeID = "@StaticIPv4RangeID";
        public const string StaticName = "@StaticName";
        public const string StorageArrayID = "@StorageArrayID";
        public const string StorageID = "@StorageID";
        public const string StorageName = "@StorageName";
        public const string StorageTypeID = "@StorageTypeID";
        public const string SubnetMaskIPv4 = "@SubnetMaskIPv4";
        public const string UserFilterID = "@UserFilterID";
        public const string UserName = "@UserName";
        public const string VolumeSaving = "@VolumeSaving";
    }
}
