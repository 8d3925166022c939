/*
 * Builds RDP connection files as a list of raw 'name:type:value' lines. The base lines come from a
 * template file in the application's Rdp folder, read line by line, or from built-in defaults. The
 * output is the address and user name lines, then the base lines, then the values of template
 * properties prefixed 'virtualmachine.rdp.'.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace WellaNor.Web.ConnectionBuilders {
  public class RdpConnectionFileBuilder : BaseConnectionFileBuilder<IList<string>> {
    public RdpConnectionFileBuilder(WellaNor.ManagementModel.VirtualMachine vm, string username, IEnumerable<WellaNor.ManagementModel.VirtualMachineTemplateProperty> propertyList)
      : base(vm, username, propertyList) {
      ConnectionFileTemplatePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Rdp");
    }

    protected override IDictionary<string, string> GetConnectionVMTemplateProperties() {
      return GetVMTemplatePropertiesStartingWith("virtualmachine.rdp.");
    }

    protected override IList<string> GetDefaultConnectionProperties() {
      return new List<string> {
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

    protected override IList<string> ParseConnectionFile(string filename) {
      var properties = new List<string>();

      // Read errors here are not caught and propagate out of GenerateFile.
      using (var reader = new StreamReader(filename)) {
        string line;
        while ((line = reader.ReadLine()) != null) {
          properties.Add(line);
        }
      }

      return properties;
    }

    protected override void WriteConnectionFile(StringBuilder buff, IList<string> rdpProperties, IDictionary<string, string> customProperties) {
      buff.AppendLine(string.Format("full address:s:{0}", ConnectAddress));
      buff.AppendLine(string.Format("username:s:{0}", Username));

      foreach (var item in rdpProperties) {
        buff.AppendLine(item);
      }

      // Only the values are written and the keys are dropped, so each such property must hold a
      // complete RDP line such as 'audiomode:i:0'. Lines are not merged, so a setting repeated
      // from the base lines appears twice.
      foreach (var item in customProperties.Values) {
        buff.AppendLine(item);
      }
    }
  }
}
