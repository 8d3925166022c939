/*
 * Base for VDI integrations. Its constructor builds the integration data from a VDI configuration
 * section and leaves registration and unregistration to subclasses. The section is passed to the
 * base IntegrationServiceProvider and then read for the VDI type and the three Active Directory
 * timings.
 */
using WellaNor.Vrm.Agent.Common.Configuration;
using WellaNor.Vrm.Agent.Common.Model;

namespace WellaNor.Vrm.Agent
{
  public abstract class VdiIntegrationServiceProvider<TVdiMachine, TVdiIntegrationData> : IntegrationServiceProvider<VdiIntegrationConfigurationSection, TVdiIntegrationData>, IVdiIntegration<TVdiMachine>
    where TVdiIntegrationData : VdiIntegrationData, new()
  {
    #region Constructors
    public VdiIntegrationServiceProvider(VdiIntegrationConfigurationSection configurationSection) : base(configurationSection)
    {
      // The interval, timeout and delay are read once at construction, so changes made to the
      // section later are not seen here.
      var vdiIntegrationActiveDirectoryData = new VdiIntegrationActiveDirectoryData
                                                {
                                                  VdiActiveDirectoryInterval = configurationSection.ActiveDirectoryInterval,
                                                  VdiActiveDirectoryTimeout = configurationSection.ActiveDirectoryTimeout,
                                                  VdiActiveDirectoryDelay = configurationSection.ActiveDirectoryDelay
                                                };

      // The new() constraint lets a subclass choose a derived data type. Only the VdiType and
      // ActiveDirectoryData fields are set here, and any extra fields keep their defaults.
      IntegrationData = new TVdiIntegrationData
                          {
                            VdiType = configurationSection.VdiType,
                            ActiveDirectoryData = vdiIntegrationActiveDirectoryData
                          };
    }
    #endregion

    #region Public Abstract Methods
    /// <summary>
    /// Subclasses perform the actual VDI registration and unregistration, each returning a string
    /// result.
    /// </summary>
    public abstract string VdiRegister(TVdiMachine machine);
    public abstract string VdiUnregister(TVdiMachine machine);
    #endregion
  }
}
