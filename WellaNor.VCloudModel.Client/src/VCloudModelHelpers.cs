namespace WellaNor.VCloudModel
{
    using System;

    /// <summary>
    /// Names the vCloud data collection and the portal agree on.
    /// </summary>
    public static class VCloudModelHelpers
    {
        /// <summary>
        /// The host that holds an endpoint's published (public) templates: "{endpoint name} (Public)".
        /// </summary>
        public static string GetPublicHostName(string endpointName)
        {
            return endpointName + " (Public)";
        }

        /// <summary>
        /// The endpoint's user is a vCloud system administrator when it logs on to the System organization, which is
        /// also taken when no organization is named.
        /// </summary>
        public static bool IsEndpointUserSysAdmin(string orgName)
        {
            return string.IsNullOrEmpty(orgName) || string.Equals(orgName, "System", StringComparison.OrdinalIgnoreCase);
        }
    }

    /// <summary>
    /// Values the vCloud data collection stores in the management model's records.
    /// </summary>
    public static class Constants
    {
        /// <summary>Host and machine records (MachineType); the collection reads its hosts back by this value.</summary>
        public enum MachineType : byte
        {
            PublicCloud = 4
        }

        /// <summary>Machine records (BlueprintType).</summary>
        public enum VMType : byte
        {
            Standard = 0
        }
    }
}
