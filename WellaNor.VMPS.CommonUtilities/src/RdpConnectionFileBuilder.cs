/*
 * Produces Remote Desktop (.rdp) connection files from raw text lines. The output is, in order,
 * the full address and username lines, then each prototype line, then the value of each custom
 * property found under "virtualmachine.rdp.". The prototype is either a template file read
 * verbatim or the built-in defaults, and it is never parsed into settings.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using WellaNor.VMPS.Model;

namespace WellaNor.VMPS.CommonUtilities
{
    public class RdpConnectionFileBuilder : BaseConnectionFileBuilder<IList<string>>
    {
        /// <summary>
        /// The parameterless constructor leaves VM, Username, VMTemplateProperties and ConnectAddress
        /// for the caller to set.
        /// </summary>
        public RdpConnectionFileBuilder()
        {
            // Templates are looked up in an "Rdp" folder under the application's base directory.
            ConnectionFileTemplatePath = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Rdp");
        }

        public RdpConnectionFileBuilder(VirtualMachineEx vm, string username, PropertyList propertyList)
            : base(vm, username, propertyList)
        {
            ConnectionFileTemplatePath = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Rdp");
        }

        protected override IDictionary<string, string> GetConnectionVMTemplateProperties()
        {
            return GetVMTemplatePropertiesStartingWith("virtualmachine.rdp.");
        }

        /// <summary>
        /// Each entry is a complete "name:type:value" line that is written out unchanged.
        /// </summary>
        protected override IList<string> GetDefaultConnectionProperties()
        {
            // The following properties come from a Windows-generated .rdp file
            return new List<string>
                            {
                                "screen mode id:i:2",
                                "session bpp:i:16",
                                "winposstr:s:0,1,-903,402,-103,1002",
                                "compression:i:1",
                                "keyboardhook:i:2",
                                "redirectdrives:i:0",
                                "redirectprinters:i:1",
                                "redirectcomports:i:0",
                                "displayconnectionbar:i:1",
                                "autoreconnection enabled:i:1",
                                "authentication level:i:0",
                                "alternate shell:s:",
                                "shell working directory:s:",
                                "disable wallpaper:i:1",
                                "disable full window drag:i:1",
                                "disable menu anims:i:1",
                                "disable themes:i:0",
                                "disable cursor setting:i:0",
                                "bitmapcachepersistenable:i:1"
                            };
        }

        /// <summary>
        /// Keeps every line exactly as it is, blank ones included, in file order. Any read error
        /// propagates to the caller of GenerateFile.
        /// </summary>
        protected override IList<string> ParseConnectionFile(string filename)
        {
            var properties = new List<string>();
            using (var reader = new StreamReader(filename))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    properties.Add(line);
                }
            }

            return properties;
        }

        protected override void WriteConnectionFile(StringBuilder buff, IList<string> rdpProperties, IDictionary<string, string> customProperties)
        {
            // These two lines come ahead of the prototype and take ConnectAddress and Username
            // straight from the builder's fields. A null value is formatted as empty.
            buff.AppendLine(string.Format("full address:s:{0}", ConnectAddress));
            buff.AppendLine(string.Format("username:s:{0}", Username));

            // Write out the prototype Rdp connection lines.
            foreach (var line in rdpProperties)
            {
                buff.AppendLine(line);
            }

            // Add all of the custom Rdp connection properties to the bottom of the file
            // NOTE - this allows custom properties to *override* standard properties.
            foreach (var value in customProperties.Values)
            {
                // Only the values are written and the keys are ignored, so each custom value must
                // itself be a full RDP line. For example, a VirtualMachine.Rdp.bpp property with
                // the value "session bpp:i:32" adds that line after the default "session
                // bpp:i:16".
                buff.AppendLine(value);
            }
        }
    }
}
