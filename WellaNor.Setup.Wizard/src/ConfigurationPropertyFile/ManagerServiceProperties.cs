namespace WellaNor.Setup.Wizard.ConfigurationPropertyFile
{
    /// <summary>
    /// Maps the managerService section of the property file. Its properties are read by their element names (see
    /// VcacConfigurationProperties.InitializeConfigProperties), so the section holds no members of its own.
    /// </summary>
    public class ManagerServiceProperties
    {
    }
}
