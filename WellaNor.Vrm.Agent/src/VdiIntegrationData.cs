/*
 * Carries the VDI type and the Active Directory timings as a provider's integration data.
 */
namespace WellaNor.Vrm.Agent
{
  public class VdiIntegrationData
  {
    #region Public Properties
    public string VdiType { get; set; }
    public VdiIntegrationActiveDirectoryData ActiveDirectoryData { get; set; }
    #endregion
  }
}
