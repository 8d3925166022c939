using WellaNor.Vrm.Agent.Common.Utils;
using System;
using System.Net;

namespace WellaNor.Vrm.Agent
{
  /// <summary>
  /// A machine with the names, server, group and optional Active Directory timing used for VDI
  /// registration.
  /// </summary>
  public class VdiMachine<TIntegrationConfigurationFactory> : IntegrationMachine<TIntegrationConfigurationFactory>
  {
    #region Public Properties
    public string VdiMachineName { get; set; }
    public string VdiMachineHypervisorName { get; set; }
    public string VdiServerName { get; set; }
    public string VdiServerGroup { get; set; }
    public TimeSpan? VdiActiveDirectoryInterval { get; set; }
    public TimeSpan? VdiActiveDirectoryTimeout { get; set; }
    public TimeSpan? VdiActiveDirectoryDelay { get; set; }
    #endregion
  }

  /// <summary>
  /// Fills VDI-specific properties on machines built from a property bag.
  /// </summary>
  public class VdiMachineFactory<TVdiMachine, TIntegrationConfigurationFactory> : IntegrationMachineFactory<TVdiMachine, TIntegrationConfigurationFactory>
    where TVdiMachine : VdiMachine<TIntegrationConfigurationFactory>, new()
    where TIntegrationConfigurationFactory : BaseFactory, new()
  {
    #region Constructors
    public VdiMachineFactory(PropertyBagHelper propertyBagHelper) : base(propertyBagHelper)
    {
    }
    #endregion

    #region Protected Methods
    protected override void SetIntegrationMachineProperties(TVdiMachine machine)
    {
      // Load up all relevant VDI information for the machine...
      var machineName = machine.Name.TrimStart().Split()[0];
      machine.VdiMachineHypervisorName = machineName;
      machine.VdiMachineName = machineName;

      // Determine the machine name to use...
      var virtualMachineName = PropertyBagHelper.GetPropertyValue("VirtualMachine.Admin.DnsName");

      if (!string.IsNullOrWhiteSpace(virtualMachineName))
      {
        IPAddress ipAddress;

        // Check to see if the Admin.DnsName is an ip address...
        // If it is an ip address, just use the machine name since we can not register using an ip address...
        // If it is not an ip address, assume it is a dns name and use its host part...
        var isIpAddress = IPAddress.TryParse(virtualMachineName, out ipAddress);

        if (!isIpAddress)
          machine.VdiMachineName = virtualMachineName.TrimStart().Split('.')[0];
      }

      // These two are required; the optional timing values are left null when not set.
      machine.VdiServerName = PropertyBagHelper.GetRequiredPropertyValue("VDI.Server.Name");
      machine.VdiServerGroup = PropertyBagHelper.GetRequiredPropertyValue("VDI.Server.Group");
      machine.VdiActiveDirectoryInterval = PropertyBagHelper.GetPropertyTimeSpan("VDI.ActiveDirectory.Interval");
      machine.VdiActiveDirectoryTimeout = PropertyBagHelper.GetPropertyTimeSpan("VDI.ActiveDirectory.Timeout");
      machine.VdiActiveDirectoryDelay = PropertyBagHelper.GetPropertyTimeSpan("VDI.ActiveDirectory.Delay");
    }
    #endregion
  }
}
