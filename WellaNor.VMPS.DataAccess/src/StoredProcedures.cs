/*
 * Holds the stored procedure names for the manager database as internal constants, so each
 * data-access call names its procedure through one identifier. Every value carries the usp_
 * prefix. The static IPv4 group adds a StaticIPv4Address prefix before its Create, Remove, Update
 * or Get verb.
 */
namespace WellaNor.VMPS.DataAccess
{
    /// <summary>
    /// Names of the manager database's stored procedures.
    /// </summary>
    internal static class StoredProcedures
    {
        /// <summary>
        /// Sorted by identifier in ordinal order, the same way as Parameters.
        /// </summary>
        public const string DeleteSchedule = "usp_DeleteSchedule";
        public const string DeleteStorage = "usp_DeleteStorage";
        public const string DeleteUserFilter = "usp_DeleteUserFilter";
        public const string EnumerateUserFilters = "usp_EnumerateUserFilters";
        /// <summary>
        /// Each entity has one combined InsertUpdate name, with no separate insert or update
        /// constant for schedules, storage or user filters.
        /// </summary>
        public const string InsertUpdateSchedule = "usp_InsertUpdateSchedule";
        public const string InsertUpdateStorage = "usp_InsertUpdateStorage";
        public const string InsertUpdateUserFilter = "usp_InsertUpdateUserFilter";
        public const string SelectSchedule = "usp_SelectSchedule";
        public const string SelectStorage = "usp_SelectStorage";
        public const string SelectUserFilter = "usp_SelectUserFilter";
        public const string StaticIPv4AddressCreateAddress = "usp_StaticIPv4AddressCreateAddress";
        public const string StaticIPv4AddressCreateNetworkProfile = "usp_StaticIPv4AddressCreateNetworkProfile";
        public const string StaticIPv4AddressCreateRange = "usp_StaticIPv4AddressCreateRange";
        public const string StaticIPv4AddressGetAllNetworkProfiles = "usp_StaticIPv4AddressGetAllNetworkProfiles";
        public const string StaticIPv4AddressRemoveAddress = "usp_StaticIPv4AddressRemoveAddress";
        public const string StaticIPv4AddressRemoveNetworkProfile = "usp_StaticIPv4AddressRemoveNetworkProfile";
        public const string StaticIPv4AddressRemoveRange = "usp_StaticIPv4AddressRemoveRange";
        public const string StaticIPv4AddressUpdateAddress = "usp_StaticIPv4AddressUpdateAddress";
        public const string StaticIPv4AddressUpdateNetworkProfile = "usp_StaticIPv4AddressUpdateNetworkProfile";
        public const string StaticIPv4AddressUpdateRange = "usp_StaticIPv4AddressUpdateRange";
    }
}
