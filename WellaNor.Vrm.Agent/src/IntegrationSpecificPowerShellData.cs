/*
 * PowerShell data extended with separate script data for an integration's register and unregister
 * steps, both left null until set.
 */
namespace WellaNor.Vrm.Agent
{
  public class IntegrationSpecificPowerShellData : PowerShellData
  {
    #region Constructors
    public IntegrationSpecificPowerShellData() : base()
    {
    }
    #endregion

    #region Public Properties
    public PowerShellScriptData Register { get; set; }
    public PowerShellScriptData Unregister { get; set; }
    #endregion
  }
}
