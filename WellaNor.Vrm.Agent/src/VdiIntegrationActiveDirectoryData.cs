/*
 * Holds the three Active Directory timing values for VDI integration, filled by
 * VdiIntegrationServiceProvider from configuration.
 */
using System;

namespace WellaNor.Vrm.Agent
{
  public class VdiIntegrationActiveDirectoryData
  {
    #region Public Properties
    public TimeSpan VdiActiveDirectoryInterval { get; set; }
    public TimeSpan VdiActiveDirectoryTimeout { get; set; }
    public TimeSpan VdiActiveDirectoryDelay { get; set; }
    #endregion
  }
}
