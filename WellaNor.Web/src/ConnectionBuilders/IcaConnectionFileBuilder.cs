/*
 * Builds ICA connection files in INI form. Base settings come from an INI template in the
 * application's Ica folder, flattened to 'Group.Name' keys, or from built-in defaults. Template
 * properties prefixed 'virtualmachine.ica.' are layered on top, and the resolved address and user
 * name are forced into the Access group. Everything is regrouped by the text before the first dot
 * and written as bracketed sections.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace WellaNor.Web.ConnectionBuilders {
  public class IcaConnectionFileBuilder : BaseConnectionFileBuilder<IDictionary<string, string>> {
    public IcaConnectionFileBuilder(WellaNor.ManagementModel.VirtualMachine vm, string username, IEnumerable<WellaNor.ManagementModel.VirtualMachineTemplateProperty> propertyList)
      : base(vm, username, propertyList) {
      ConnectionFileTemplatePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Ica");
    }

    protected override IDictionary<string, string> GetConnectionVMTemplateProperties() {
      return GetVMTemplatePropertiesStartingWith("virtualmachine.ica.");
    }

    protected override IDictionary<string, string> GetDefaultConnectionProperties() {
      return new Dictionary<string, string>(StringComparer.InvariantCultureIgnoreCase) {
        { "Access.TransportDriver", "TCP/IP" },
        { "Access.WinStationDriver", "ICA 3.0" },
        { "Access.UseAlternateAddress", "0" },
        { "Access.KeyboardTimer", "100" },
        { "Access.MouseTimer", "50" },
        { "Access.ScreenPercent", "75" },
        { "Access.DesiredHRES", "640" },
        { "Access.DesiredVRES", "480" },
        { "Access.DesiredColor", "2" },
        { "WFClient.Version", "2" }
      };
    }

    protected override IDictionary<string, string> ParseConnectionFile(string filename) {
      // Watching is off, so the file is read once; if reading throws, the IniFile keeps a null
      // dictionary, which makes GenerateFile fall back to the defaults.
      return new IniFile(filename, false).Properties;
    }

    protected override void WriteConnectionFile(StringBuilder buff, IDictionary<string, string> properties, IDictionary<string, string> customProperties) {
      IDictionary<string, IDictionary<string, string>> groupedProperties = new Dictionary<string, IDictionary<string, string>>(StringComparer.InvariantCultureIgnoreCase);
      // Custom properties are grouped second, so they overwrite base settings with the same group
      // and name, case-insensitively. Address and Username are set last, so neither source can
      // override them.
      GroupProperties(groupedProperties, properties);
      GroupProperties(groupedProperties, customProperties);

      AddPropertyToGroup(groupedProperties, "Access", "Address", ConnectAddress);
      AddPropertyToGroup(groupedProperties, "Access", "Username", Username);

      foreach (var group in groupedProperties) {
        // Sections are separated by one blank line, with none before the first.
        if (buff.Length > 0) {
          buff.AppendLine();
        }

        buff.AppendLine(string.Format("[{0}]", group.Key));
        foreach (var item in group.Value) {
          buff.AppendLine(string.Format("{0}={1}", item.Key, item.Value));
        }
      }
    }

    /// <summary>
    /// Splits each key at its first dot, so 'Access.Foo.Bar' becomes group 'Access', property
    /// 'Foo.Bar'; keys with no dot, or starting with a dot, are dropped.
    /// </summary>
    protected virtual void GroupProperties(IDictionary<string, IDictionary<string, string>> groupedProperties, IDictionary<string, string> sourceProperties) {
      foreach (var item in sourceProperties) {
        var name = item.Key;

        var firstDotIndex = name.IndexOf('.');
        if (firstDotIndex > 0) {
          var groupName = name.Substring(0, firstDotIndex);
          var propertyName = name.Substring(firstDotIndex + 1);
          AddPropertyToGroup(groupedProperties, groupName, propertyName, item.Value);
        }
      }
    }

    /// <summary>
    /// Creates the group on first use. Returns false, storing nothing, when the group or property
    /// name is null or empty; the value itself may be empty.
    /// </summary>
    protected virtual bool AddPropertyToGroup(IDictionary<string, IDictionary<string, string>> groupedProperties, string groupName, string propertyName, string propertyValue) {
      if (string.IsNullOrEmpty(groupName) || string.IsNullOrEmpty(propertyName)) {
        return false;
      }

      IDictionary<string, string> group;
      if (!groupedProperties.TryGetValue(groupName, out group)) {
        groupedProperties[groupName] = (group = new Dictionary<string, string>(StringComparer.InvariantCultureIgnoreCase));
      }

      group[propertyName] = propertyValue;
      return true;
    }
  }
}
