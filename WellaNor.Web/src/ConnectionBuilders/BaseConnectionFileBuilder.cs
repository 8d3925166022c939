/*
 * Provides the shared pipeline that turns a virtual machine into remote-connection file text. The
 * constructor resolves the address to connect to. GenerateFile then picks the base settings: a
 * template file named by the VM template's 'file' property if it exists under
 * ConnectionFileTemplatePath, otherwise the subclass defaults. Subclasses supply the settings type
 * T, the prefix that selects their template properties, the defaults, the parser and a writer that
 * merges the base settings with the remaining template properties.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

using WellaNor.AmazonWSModel;
using WellaNor.Common.WorkItems;
using WellaNor.ManagementModel;

using VirtualMachine = global::WellaNor.ManagementModel.VirtualMachine;
using VirtualMachineProperty = global::WellaNor.ManagementModel.VirtualMachineProperty;

namespace WellaNor.Web.ConnectionBuilders {
  public abstract class BaseConnectionFileBuilder<T> where T : class {
    protected const string ConnectionFileTemplatePropertyName = "file";

    protected BaseConnectionFileBuilder(VirtualMachine virtualMachine, string userName, IEnumerable<VirtualMachineTemplateProperty> virtualMachineTemplateProperties) {
      VirtualMachine = virtualMachine;
      Username = userName;
      VirtualMachineTemplateProperties = virtualMachineTemplateProperties;

      // Computed once, after the fields are set because GetConnectAddress reads VirtualMachine;
      // later changes to the VM do not update it.
      ConnectAddress = GetConnectAddress();
    }

    public WellaNor.ManagementModel.VirtualMachine VirtualMachine { get; set; }
    public string ConnectAddress { get; set; }
    public string Username { get; set; }
    public IEnumerable<VirtualMachineTemplateProperty> VirtualMachineTemplateProperties { get; set; }
    /// <summary>
    /// Derived constructors set this after the base constructor runs; GenerateFile combines it with
    /// the custom file name.
    /// </summary>
    public string ConnectionFileTemplatePath { get; set; }

    public virtual string GenerateFile() {
      var customProperties = GetConnectionVMTemplateProperties();
      T connectionProperties = null;
      // With the shown builders this lookup is case-insensitive, since
      // GetVMTemplatePropertiesStartingWith builds a case-insensitive dictionary.
      if (customProperties.ContainsKey(ConnectionFileTemplatePropertyName)) {
        var customFilename = customProperties[ConnectionFileTemplatePropertyName];
        // The 'file' entry is removed so that it selects a template but is not written out as a
        // connection setting.
        customProperties.Remove(ConnectionFileTemplatePropertyName);

        if (!string.IsNullOrEmpty(customFilename)) {
          customFilename = Path.Combine(ConnectionFileTemplatePath, customFilename);
          if (System.IO.File.Exists(customFilename)) {
            connectionProperties = ParseConnectionFile(customFilename);
          }
        }
      }

      // Reached when no name was given, the file does not exist, or the parser returned null; the
      // defaults are used instead.
      if (connectionProperties == null) {
        connectionProperties = GetDefaultConnectionProperties();
      }

      var buff = new StringBuilder();
      WriteConnectionFile(buff, connectionProperties, customProperties);
      return buff.ToString();
    }

    protected abstract IDictionary<string, string> GetConnectionVMTemplateProperties();
    protected abstract T GetDefaultConnectionProperties();
    protected abstract T ParseConnectionFile(string filename);
    protected abstract void WriteConnectionFile(StringBuilder buff, T connectionProperties, IDictionary<string, string> customProperties);

    /// <summary>
    /// Tries sources in a fixed order and returns the first non-empty one: the explicit
    /// ConnectAddress property, then network interface 0's address, then the DNS name plus the
    /// NameCompletion suffix, then a lookup through the AmazonWSModel service for cloud machines,
    /// and finally the bare DNS name.
    /// </summary>
    protected string GetConnectAddress() {
      var connectAddress = GetVMProperty("VirtualMachine.Admin.ConnectAddress");
      if (!string.IsNullOrEmpty(connectAddress)) {
        return connectAddress;
      }

      var networkInterfaceAddress = GetVMProperty(PropertyBagKeys.FormNetworkInterfaceCardAddressKey(0));
      if (!string.IsNullOrEmpty(networkInterfaceAddress)) {
        return networkInterfaceAddress;
      }

      var nameCompletion = GetVMProperty("VirtualMachine.Admin.NameCompletion");
      // Completion applies only to a short name that equals the VM name: VMDNSName 'vm01' with
      // NameCompletion 'corp.local' gives 'vm01.corp.local', while 'vm01.lab' is not completed.
      if (!string.IsNullOrEmpty(nameCompletion) && !VirtualMachine.VMDNSName.Contains(".") && VirtualMachine.VMDNSName.Equals(VirtualMachine.VirtualMachineName)) {
        return string.Format("{0}.{1}", VirtualMachine.VMDNSName, nameCompletion);
      }

      if (VirtualMachine.MachineType == (int)MachineTypeT.Cloud) {
        var service = Repository.HttpContextExtensions.GetServiceContext<WellaNor.AmazonWSModel.AmazonWSModelEntities>(System.Web.HttpContext.Current);
        return service.GetConnectionAddress(this.VirtualMachine);
      }

      return VirtualMachine.VMDNSName;
    }

    /// <summary>
    /// Returns the value of the first property whose name matches case-insensitively, or an empty
    /// string when there is none or the list is null; callers test the result with IsNullOrEmpty.
    /// </summary>
    protected string GetVMProperty(string connectionPropertyName) {
      if (VirtualMachine.VirtualMachineProperties != null) {
        foreach (VirtualMachineProperty property in VirtualMachine.VirtualMachineProperties) {
          if (property.PropertyName.Equals(connectionPropertyName, StringComparison.InvariantCultureIgnoreCase)) {
            return property.PropertyValue;
          }
        }
      }

      return string.Empty;
    }

    /// <summary>
    /// Keeps template properties whose names begin with the prefix, case-insensitively, keyed by
    /// the rest of the name: 'VirtualMachine.ICA.Access.ScreenPercent' with prefix
    /// 'virtualmachine.ica.' becomes 'Access.ScreenPercent'. Two names differing only in case make
    /// Add throw an ArgumentException.
    /// </summary>
    protected IDictionary<string, string> GetVMTemplatePropertiesStartingWith(string connectionPropertiesSectionName) {
      IDictionary<string, string> templateProperties = new Dictionary<string, string>(StringComparer.InvariantCultureIgnoreCase);

      if (VirtualMachineTemplateProperties != null) {
        foreach (VirtualMachineTemplateProperty property in VirtualMachineTemplateProperties) {
          if (property.PropertyName.StartsWith(connectionPropertiesSectionName, StringComparison.InvariantCultureIgnoreCase)) {
            templateProperties.Add(property.PropertyName.Substring(connectionPropertiesSectionName.Length), property.PropertyValue);
          }
        }
      }

      return templateProperties;
    }
  }
}
