/*
 * Builds the text of a remote-desktop connection file for a virtual machine. A subclass chooses
 * which template properties belong to its protocol, supplies default settings, parses a template
 * file and writes the output. GenerateFile calls these in order: it collects the prefixed template
 * properties, then loads the prototype from the template file named by the "file" property if that
 * file exists. If there is no such file it uses the defaults instead, and finally it writes the
 * prototype together with the remaining custom properties. The connect address is resolved from
 * the VM's properties once, when the three-argument constructor runs.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using WellaNor.VMPS.Model;
using WellaNor.Common;
using WellaNor.Common.WorkItems;
using System;

namespace WellaNor.VMPS.CommonUtilities
{
    public abstract class BaseConnectionFileBuilder<T>
        where T : class
    {
        /// <summary>
        /// This is the key left after the prefix is stripped, for example from
        /// "virtualmachine.rdp.file". Its value names a template file under
        /// ConnectionFileTemplatePath.
        /// </summary>
        protected const string _connectionFileTemplatePropertyName = "file";

        public VirtualMachineEx VM;
        public string ConnectAddress;
        public string Username;
        public PropertyList VMTemplateProperties;
        public string ConnectionFileTemplatePath;

        protected BaseConnectionFileBuilder()
        {
        }

        protected BaseConnectionFileBuilder(VirtualMachineEx vm, string username,
                                            PropertyList vmTemplateProperties)
        {
            VM = vm;
            Username = username;
            VMTemplateProperties = vmTemplateProperties;
            // This must run after VM is assigned, because GetConnectAddress reads VM's properties
            // and names.
            ConnectAddress = GetConnectAddress();
        }

        protected abstract IDictionary<string, string> GetConnectionVMTemplateProperties();
        protected abstract T GetDefaultConnectionProperties();
        protected abstract T ParseConnectionFile(string filename);
        protected abstract void WriteConnectionFile(StringBuilder buff, T connectionProperties, IDictionary<string, string> customProperties);

        public virtual string GenerateFile()
        {
            var connectionProperties = GetConnectionVMTemplateProperties();

            T protoRdpProperties = null;    // Prototype connection properties, as extracted from the template file
            // The dictionaries built by GetVMTemplatePropertiesStartingWith ignore case, so "File"
            // or "FILE" also matches here.
            if (connectionProperties.ContainsKey(_connectionFileTemplatePropertyName))
            {
                string connectionTemplate = connectionProperties[_connectionFileTemplatePropertyName];

                // Remove the template filename property, since we don't want that to be added at the end of the connection file.
                connectionProperties.Remove(_connectionFileTemplatePropertyName);

                // Now, retrieve the existing template file
                if (!string.IsNullOrEmpty(connectionTemplate))
                {
                    // Path.Combine resolves a relative name under the protocol's template folder,
                    // and an absolute name replaces that folder. A missing file falls through to
                    // the defaults instead of failing.
                    connectionTemplate = Path.Combine(ConnectionFileTemplatePath, connectionTemplate);
                    if (File.Exists(connectionTemplate))
                        protoRdpProperties = ParseConnectionFile(connectionTemplate);
                }
            }

            // If we don't have any specific connection settings, then use the default ones
            if (protoRdpProperties == null)
                protoRdpProperties = GetDefaultConnectionProperties();

            var connection = new StringBuilder();
            // The custom properties go to the subclass with the "file" entry already removed. The
            // subclass decides how they combine with the prototype.
            WriteConnectionFile(connection, protoRdpProperties, connectionProperties);

            return connection.ToString();
        }

        /// <summary>
        /// Returns the first non-empty choice from this list: the ConnectAddress property, the
        /// first NIC address, the DNS name completed with NameCompletion, and finally the bare DNS
        /// name. For example, with no address properties, DnsName and Name both "vm01" and
        /// NameCompletion "lab", the result is "vm01.lab". A DnsName of "vm01.lab" is returned
        /// unchanged because it already contains a dot.
        /// </summary>
        protected string GetConnectAddress()
        {
            // First priority is the Connect Address property
            var connectionAddress = VM.Properties["VirtualMachine.Admin.ConnectAddress"];
            if (!string.IsNullOrEmpty(connectionAddress))
                return connectionAddress;

            // 2nd priority is the primary network address
            connectionAddress = VM.Properties[PropertyBagKeys.FormNetworkInterfaceCardAddressKey(0)];
            if (!string.IsNullOrEmpty(connectionAddress))
                return connectionAddress;

            // If the dnsName is just the machine name
            var domain = VM.Properties["VirtualMachine.Admin.NameCompletion"];
            if (!string.IsNullOrEmpty(domain) && !VM.DnsName.Contains(".") && (VM.DnsName == VM.Name))
                return string.Format("{0}.{1}", VM.DnsName, domain);

            return VM.DnsName;
        }

        // Extracts all of the properties that have names like "VirtualMachine.Ica.<property>" or "VirtualMachine.Rdp.<property>"
        protected IDictionary<string, string> GetVMTemplatePropertiesStartingWith(string connectionPropertiesSectionName)
        {
            IDictionary<string, string> extractedProperties = new Dictionary<string, string>(StringComparer.InvariantCultureIgnoreCase);
            if (VMTemplateProperties != null)
            {
                foreach (NameValue tmpNameValue in VMTemplateProperties)
                {
                    if (tmpNameValue.Name.StartsWith(connectionPropertiesSectionName, StringComparison.InvariantCultureIgnoreCase))
                    {
                        // The prefix match ignores case and the prefix is stripped, so
                        // "VirtualMachine.Rdp.file" becomes "file". Two names that differ only in
                        // case after the prefix land on the same key in this case-insensitive
                        // dictionary, and Add then throws ArgumentException.
                        extractedProperties.Add(tmpNameValue.Name.Substring(connectionPropertiesSectionName.Length), tmpNameValue.Value);
                    }
                }
            }
            return extractedProperties;
        }
    }
}
