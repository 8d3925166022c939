/*
 * String constants for the section titles, key names and flag values of an INI-style sysprep
 * answer file, grouped by section into nested static classes. SysprepAnswerInfProvider reads the
 * UserData, Identification, GuiUnattended and GuiRunOnce names from here, along with the component
 * identifiers used in the bindings line. It writes the networking and adapter keys as string
 * literals with the same text, so renaming a constant here does not change those keys.
 */
using System;

namespace WellaNor.Common.Sysprep
{
    internal class Constants
    {
        /// <summary>
        /// Values written for yes/no flag keys, such as DHCP = No and WINS = Yes in each adapter's
        /// TCP/IP section.
        /// </summary>
        internal const string No = "No";
        internal const string Yes = "Yes";

        /// <summary>
        /// Keys for workgroup or domain membership; the provider writes all of them into one
        /// section, so setting one key leaves the others in place.
        /// </summary>
        internal static class Identification
        {
            internal const string Title = "Identification";

            internal const string DomainAdmin = "DomainAdmin";
            internal const string DomainAdminPassword = "DomainAdminPassword";
            internal const string JoinDomain = "JoinDomain";
            internal const string MachineObjectOU = "MachineObjectOU";
            internal const string Workgroup = "Workgroup";
        }

        internal static class Networking
        {
            internal const string Title = "Networking";

            internal const string InstallDefaultComponents = "InstallDefaultComponents";
        }

        internal static class GuiRunOnce
        {
            internal const string Title = "GuiRunOnce";
        }

        internal static class GuiUnattended
        {
            internal const string Title = "GuiUnattended";

            internal const string TimeZone = "TimeZone";
        }

        internal static class NetAdapters
        {
            internal const string Title = "NetAdapters";
        }

        internal static class NetBindings
        {
            internal const string Title = "NetBindings";
            internal const string Enable = "Enable";
        }

        internal static class NetClients
        {
            internal const string Title = "NetClients";
            /// <summary>
            /// Component identifiers. These are used both as key names in their sections and, for
            /// the server, NetBIOS and TCP/IP entries, as items in the bindings list.
            /// </summary>
            internal const string MicrosoftClient = "MS_MSClient";
        }

        internal static class NetProtocols
        {
            internal const string Title = "NetProtocols";
            internal const string NetBios = "MS_NetBT";
            internal const string TcpIP = "MS_TCPIP";
        }

        internal static class NetServices
        {
            internal const string Title = "NetServices";
            internal const string MicrosoftServer = "MS_SERVER";
        }

        /// <summary>
        /// These have no Title because they belong in the params.MS_TCPIP section, whose name the
        /// provider builds itself.
        /// </summary>
        internal static class TcpIPParameters
        {
            internal const string AdapterSections = "AdapterSections";
            internal const string Dns = "Dns";
            internal const string DnsDomain = "DNSDomain";
            internal const string DnsSuffixSearchOrder = "DNSSuffixSearchOrder";
        }

        /// <summary>
        /// Written in each adapter's params.AdapterNN section as the MAC in "0x" hexadecimal form.
        /// </summary>
        internal static class AdapterParameters
        {
            internal const string MacAddress = "NetCardAddress";
        }

        /// <summary>
        /// Keys of each per-adapter section named params.MS_TCPIP.AdapterNN; SpecificTo ties that
        /// section to its AdapterNN entry.
        /// </summary>
        internal static class AdapterTcpIpParameters
        {
            internal const string Address = "IpAddress";
            internal const string Dhcp = "DHCP";
            internal const string DnsServerSearchOrder = "DNSServerSearchOrder";
            internal const string Gateway = "DefaultGateway";
            internal const string Name = "SpecificTo";
            internal const string SubnetMask = "SubnetMask";
            internal const string Wins = "WINS";
            internal const string WinsServerList = "WINSServerList";
        }

        internal static class UserData
        {
            internal const string Title = "UserData";

            internal const string ComputerName = "ComputerName";
            internal const string OrganizationName = "OrgName";
            internal const string OwnerName = "FullName";
            internal const string ProductKey = "ProductKey";
        }
    }
}
