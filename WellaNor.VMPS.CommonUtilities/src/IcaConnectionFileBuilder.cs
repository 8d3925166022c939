/*
 * Produces ICA connection files in INI form. The prototype comes either from an INI template or
 * from built-in defaults. Template properties under "virtualmachine.ica." are layered on top of
 * it, and each key is split at its first dot into a section and a setting name. Address and
 * Username are put into the Access section last, so they override both the prototype and the
 * custom properties, and each section is then emitted as "[Section]" followed by "name=value"
 * lines.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using WellaNor.VMPS.Model;

namespace WellaNor.VMPS.CommonUtilities
{
    public class IcaConnectionFileBuilder : BaseConnectionFileBuilder<IDictionary<string, string>>
    {
        /// <summary>
        /// The parameterless constructor leaves VM, Username, VMTemplateProperties and ConnectAddress
        /// for the caller to set.
        /// </summary>
        public IcaConnectionFileBuilder()
        {
            // Templates are looked up in an "Ica" folder under the application's base directory.
            ConnectionFileTemplatePath = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Ica");
        }

        public IcaConnectionFileBuilder(VirtualMachineEx vm, string username, PropertyList propertyList)
            : base(vm, username, propertyList)
        {
            ConnectionFileTemplatePath = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Ica");
        }

        protected override IDictionary<string, string> GetConnectionVMTemplateProperties()
        {
            return GetVMTemplatePropertiesStartingWith("virtualmachine.ica.");
        }

        protected override IDictionary<string, string> GetDefaultConnectionProperties()
        {
            // Keys use the "Section.Setting" form, which GroupProperties splits at the first dot
            // into an INI section and a setting.
            return new Dictionary<string, string>(System.StringComparer.InvariantCultureIgnoreCase)
                        {
                            { "Access.TransportDriver", "TCP/IP" },
                            { "Access.WinStationDriver", "ICA 3.0" },
                            { "Access.UseAlternateAddress", "0" },
                            { "Access.KeyboardTimer", "100" },
                            { "Access.MouseTimer", "50" },
                            { "Access.ScreenPercent", "75" },
                            { "Access.DesiredHRES", "640" },
                            { "Access.DesiredVRES", "480" },
                            { "Access.DesiredColor", "2" },
                            { "WFClient.Version", "2"}
                        };
        }

        /// <summary>
        /// The returned dictionary needs "Section.Setting" keys, because GroupProperties drops any
        /// key without a dot.
        /// </summary>
        protected override IDictionary<string, string> ParseConnectionFile(string filename)
        {
            var iniFile = new IniFile(filename, false);
            return iniFile.Properties;
        }

        protected override void WriteConnectionFile(StringBuilder buff, IDictionary<string, string> properties, IDictionary<string, string> customProperties)
        {
            // Group the existing properties by their section
            var groupedProperties = new Dictionary<string, IDictionary<string, string>>(System.StringComparer.InvariantCultureIgnoreCase);
            // The prototype is grouped first, so the custom properties grouped next overwrite any
            // prototype setting with the same section and name.
            GroupProperties(groupedProperties, properties);

            // And then group the custom properties
            GroupProperties(groupedProperties, customProperties);

            // These are added after both groupings, so the resolved address and the builder's
            // username replace any Access.Address or Access.Username from the template or custom
            // properties. A null Username comes out as an empty value.
            AddPropertyToGroup(groupedProperties, "Access", "Address", ConnectAddress);
            AddPropertyToGroup(groupedProperties, "Access", "Username", Username);

            // Now, create the file content itself
            foreach (var kvp in groupedProperties)
            {
                // A blank line separates sections but none comes before the first one, given the
                // empty buffer that GenerateFile passes in.
                if (buff.Length > 0)
                    buff.AppendLine();
                buff.AppendLine(string.Format("[{0}]", kvp.Key));
                foreach (var setting in kvp.Value)
                {
                    buff.AppendLine(string.Format("{0}={1}", setting.Key, setting.Value));
                }
            }
        }

        /// <summary>
        /// For example, "Access.DesiredHRES"="1024" goes to group "Access" as "DesiredHRES=1024".
        /// Only the first dot splits, so "A.B.C" becomes setting "B.C" in group "A". Keys with no
        /// dot or a leading dot are skipped.
        /// </summary>
        protected virtual void GroupProperties(IDictionary<string, IDictionary<string, string>> groupedProperties, IDictionary<string, string> sourceProperties)
        {
            foreach (var kvp in sourceProperties)
            {
                var key = kvp.Key;
                var dotIndex = key.IndexOf('.');
                if (dotIndex > 0)
                {
                    var groupName = key.Substring(0, dotIndex);
                    var propertyName = key.Substring(dotIndex + 1);
                    AddPropertyToGroup(groupedProperties, groupName, propertyName, kvp.Value);
                }
            }
        }

        /// <summary>
        /// Returns false and adds nothing when either name is null or empty. Group and setting
        /// names compare ignoring case, and an existing setting keeps its first spelling but takes
        /// the new value.
        /// </summary>
        protected virtual bool AddPropertyToGroup(IDictionary<string, IDictionary<string, string>> groupedProperties, string groupName, string propertyName, string propertyValue)
        {
            if (string.IsNullOrEmpty(groupName) || string.IsNullOrEmpty(propertyName))
                return false;

            IDictionary<string, string> group;
            if (!groupedProperties.TryGetValue(groupName, out group))
            {
                groupedProperties[groupName] = group =
                    new Dictionary<string, string>(System.StringComparer.InvariantCultureIgnoreCase);
            }

            group[propertyName] = propertyValue;
            return true;
        }
    }
}
