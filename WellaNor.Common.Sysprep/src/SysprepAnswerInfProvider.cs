/*
 * Loads an existing answer file into an IniFile when constructed, edits it in place through the
 * ISysprepAnswer methods, and serialises it with WriteTo. Simple setters overwrite one key in a
 * named section and create the section if it is missing. AddStaticAddress takes the first free
 * AdapterNN slot in NetAdapters. It then records the MAC, declares the client, server and TCP/IP
 * components, adds a bindings line, merges the global DNS settings into params.MS_TCPIP, appends
 * the adapter's section to AdapterSections and fills that section. Each step reads what earlier
 * calls wrote, so successive calls produce Adapter01, Adapter02 and so on.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace WellaNor.Common.Sysprep
{
    public class SysprepAnswerInfProvider : ISysprepAnswer
    {
        /// <summary>
        /// Upper bound on adapter slots, which allows the names Adapter01 through Adapter32.
        /// </summary>
        private const int MAX_NUMBER_OF_ADAPTERS = 32;

        /// <summary>
        /// params.MS_TCPIP holds the global TCP/IP settings and the list of per-adapter sections,
        /// which are named params.MS_TCPIP.AdapterNN.
        /// </summary>
        private const string PARAMS_MS_TCPIP = "params.MS_TCPIP";
        private const string PARAMS_MS_MSCLIENT = "params.MS_MSClient";
        private const string PARAMS_MS_SERVER = "params.MS_SERVER";

        private readonly IniFile document;

        /// <summary>
        /// Parse errors from IniFile surface here as ArgumentException, so no provider is built
        /// from a malformed file.
        /// </summary>
        public SysprepAnswerInfProvider(Stream stream)
        {
            document = new IniFile();
            document.Parse(stream);
        }

        public void WriteTo(Stream stream)
        {
            document.WriteTo(stream);
        }

        public void AddStaticAddress(StaticAddress staticAddress)
        {
            SetNameValuePair("Networking", "InstallDefaultComponents", "No");

            // This runs after the Networking key has been set, so when all 32 slots are taken the
            // exception leaves that one change in the document.
            var adapterName = GetNextAdapterName();
            // For Adapter02 this gives params.Adapter02 and params.MS_TCPIP.Adapter02.
            var adapterNameParams = string.Format("params.{0}", adapterName);
            var adapterNameTcpIPParams = string.Format("{0}.{1}", PARAMS_MS_TCPIP, adapterName);

            SetNameValuePair("NetAdapters", adapterName, adapterNameParams);

            // A null MacAddress throws NullReferenceException at this point.
            var adapterMacAddress = string.Format("0x{0}", staticAddress.MacAddress.Replace(":", ""));

            SetNameValuePair(adapterNameParams, "NetCardAddress", adapterMacAddress);

            SetProtocolBindings(adapterName);
            SetGlobalAdapterTcpIPParameters(staticAddress);
            AppendAdapterSection(adapterNameTcpIPParams);
            SetAdapterTcpIPParameters(staticAddress, adapterName, adapterNameTcpIPParams);
        }

        /// <summary>
        /// Keys are set with overwrite. Keys that already exist in this section from the parsed
        /// file and are not set here stay as they are.
        /// </summary>
        private void SetAdapterTcpIPParameters(StaticAddress staticAddress, string adapterName, string iniSectionName)
        {
            SetNameValuePair(iniSectionName, "SpecificTo", adapterName);
            SetNameValuePair(iniSectionName, "DHCP", Constants.No);
            SetNameValuePair(iniSectionName, "IpAddress", staticAddress.Address);
            SetNameValuePair(iniSectionName, "SubnetMask", staticAddress.SubnetMask);

            if (!String.IsNullOrEmpty(staticAddress.Gateway))
            {
                SetNameValuePair(iniSectionName, "DefaultGateway", staticAddress.Gateway);
            }

            if (staticAddress.DnsServers.Count > 0)
            {
                var dnsServers = String.Join(", ", staticAddress.DnsServers);
                SetNameValuePair(iniSectionName, "DNSServerSearchOrder", dnsServers);
            }

            // WINS = Yes is written only together with a server list; with no WINS servers,
            // neither key is touched.
            if (staticAddress.WinsServers.Count > 0)
            {
                var winsServers = String.Join(", ", staticAddress.WinsServers);

                SetNameValuePair(iniSectionName, "WINSServerList", winsServers);
                SetNameValuePair(iniSectionName, "WINS", Constants.Yes);
            }
        }

        /// <summary>
        /// Reads only the first stored value, removes trailing whitespace and a trailing comma,
        /// then appends the new section name. For example, "params.MS_TCPIP.Adapter01," becomes
        /// "params.MS_TCPIP.Adapter01, params.MS_TCPIP.Adapter02".
        /// </summary>
        private void AppendAdapterSection(string adapterNameTcpIPParams)
        {
            var adapterSections = GetValue(PARAMS_MS_TCPIP, "AdapterSections");

            if (adapterSections != null)
            {
                adapterSections = adapterSections.TrimEnd();
                adapterSections = adapterSections.TrimEnd(',');
                adapterSections = string.Format("{0}, {1}", adapterSections, adapterNameTcpIPParams);
            }
            else
            {
                adapterSections = adapterNameTcpIPParams;
            }

            SetNameValuePair(PARAMS_MS_TCPIP, "AdapterSections", adapterSections);
        }

        private void SetGlobalAdapterTcpIPParameters(StaticAddress staticAddress)
        {
            // Only null is skipped, so an empty suffix is written. Because the key is overwritten,
            // the last adapter added decides DNSDomain.
            if (staticAddress.DnsSuffix != null)
            {
                SetNameValuePair(PARAMS_MS_TCPIP, "DNSDomain", staticAddress.DnsSuffix);
            }

            if (staticAddress.DnsSearchSuffixes.Count > 0)
            {
                // Existing suffixes come first, then the new ones, and case-sensitive duplicates
                // are dropped: "a.com, b.com" plus [b.com, c.com] gives "a.com, b.com, c.com".
                var currentDnsSearchSuffixes = ParseCommaSeparatedList(PARAMS_MS_TCPIP, "DNSSuffixSearchOrder");
                var distinctDnsSearchSuffixes = currentDnsSearchSuffixes.Concat(staticAddress.DnsSearchSuffixes).Distinct().ToArray();

                var dnsSearchSuffixes = String.Join(", ", distinctDnsSearchSuffixes);

                SetNameValuePair(PARAMS_MS_TCPIP, "DNSSuffixSearchOrder", dnsSearchSuffixes);
            }
        }

        private List<string> ParseCommaSeparatedList(string iniSectionName, string name)
        {
            var value = GetValue(iniSectionName, name);
            
            if (value == null)
            {
                return new List<string>();
            }

            // Empty entries between commas are dropped, so "a,,b" gives [a, b]. An entry made only
            // of spaces survives as an empty string after trimming.
            var components = value.Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries);

            return components.Select(x => x.Trim()).ToList();
        }

        private void SetProtocolBindings(string adapterName)
        {
            // These three keys are overwritten on every call, so adding several adapters leaves
            // one entry each.
            SetNameValuePair("NetClients", "MS_MSClient", PARAMS_MS_MSCLIENT);
            SetNameValuePair("NetServices", "MS_SERVER", PARAMS_MS_SERVER);
            SetNameValuePair("NetProtocols", "MS_TCPIP", PARAMS_MS_TCPIP);

            var bindings = string.Format("{0}, {1}, {2}, {3}",
                Constants.NetServices.MicrosoftServer,
                Constants.NetProtocols.NetBios,
                Constants.NetProtocols.TcpIP,
                adapterName);

            // Added rather than set, so each adapter contributes its own Enable line, such as
            // "MS_SERVER, MS_NetBT, MS_TCPIP, Adapter01".
            AppendNameValuePair("NetBindings", "Enable", bindings);
        }

        public void AppendCommand(string command)
        {
            // Commands become bare lines in GuiRunOnce, kept in call order and not checked for
            // duplicates.
            var section = GetOrCreateSectionIfDoesNotExist(Constants.GuiRunOnce.Title);
            section.UnqualifiedValues.Add(command);
        }

        /// <summary>
        /// Each of these setters replaces every existing value of its key.
        /// </summary>
        public void SetOrganizationName(string organizationName)
        {
            SetNameValuePair(Constants.UserData.Title, Constants.UserData.OrganizationName, organizationName);
        }

        public void SetOwnerName(string ownerName)
        {
            SetNameValuePair(Constants.UserData.Title, Constants.UserData.OwnerName, ownerName);
        }

        public void SetProductKey(string productKey)
        {
            SetNameValuePair(Constants.UserData.Title, Constants.UserData.ProductKey, productKey);
        }

        public void SetTimeZone(string timeZone)
        {
            SetNameValuePair(Constants.GuiUnattended.Title, Constants.GuiUnattended.TimeZone, timeZone);
        }

        public void SetWorkgroup(string workgroup)
        {
            SetNameValuePair(Constants.Identification.Title, Constants.Identification.Workgroup, workgroup);
        }

        public void SetDomainName(string domainName)
        {
            SetNameValuePair(Constants.Identification.Title, Constants.Identification.JoinDomain, domainName);
        }

        public void SetDomainAdministrator(string administrator)
        {
            SetNameValuePair(Constants.Identification.Title, Constants.Identification.DomainAdmin, administrator);
        }

        public void SetDomainAdministratorPassword(string password)
        {
            SetNameValuePair(Constants.Identification.Title, Constants.Identification.DomainAdminPassword, password);
        }

        public void SetMachineObjectOU(string ou)
        {
            SetNameValuePair(Constants.Identification.Title, Constants.Identification.MachineObjectOU, ou);
        }

        /// <summary>
        /// Lookup ignores case. New sections go to the end of the list, so they are written after
        /// the sections that were parsed.
        /// </summary>
        private IniSection GetOrCreateSectionIfDoesNotExist(string name)
        {
            var section = document.Sections.FirstOrDefault(x => 0 == String.Compare(x.Name, name, true));

            if (section != null)
            {
                return section;
            }

            section = new IniSection(name);

            document.Sections.Add(section);

            return section;
        }

        private void AppendNameValuePair(string iniSectionName, string name, string value)
        {
            var section = GetOrCreateSectionIfDoesNotExist(iniSectionName);

            // Keeps any values the key already has and adds one more.
            section.Collection.Add(name, value);
        }

        private void SetNameValuePair(string iniSectionName, string name, string value)
        {
            var section = GetOrCreateSectionIfDoesNotExist(iniSectionName);

            // Replaces every value of the key with this single value.
            section.Collection.Set(name, value);
        }

        /// <summary>
        /// Returns only the first value, or null when the section or the key is absent;
        /// NameValueCollection.GetValues returns null for a missing key.
        /// </summary>
        private string GetValue(string iniSectionName, string name)
        {
            var section = document.Sections.FirstOrDefault(x => 0 == String.Compare(x.Name, iniSectionName, true));

            if (section == null)
            {
                return null;
            }

            var values = section.Collection.GetValues(name);

            
            if (values == null || values.Length == 0)
            {
                return null;
            }

            return values[0];
        }

        private bool IsName(string iniSectionName, string name)
        {
            return (GetValue(iniSectionName, name) != null);
        }

        private string GetNextAdapterName()
        {
            // Returns the first gap: with Adapter01 and Adapter03 present, the result is
            // Adapter02. The format "00" pads to two digits, so slot 1 becomes "Adapter01".
            for (var i = 0; i < MAX_NUMBER_OF_ADAPTERS; i++)
            {
                var candidateAdapterName = string.Format("Adapter{0:00}", i + 1);

                if (!IsName("NetAdapters", candidateAdapterName))
                {
                    return candidateAdapterName;
                }
            }

            throw new ArgumentOutOfRangeException(Messages.ErrorExhaustedNumberOfAdapters);
        }
    }
}
