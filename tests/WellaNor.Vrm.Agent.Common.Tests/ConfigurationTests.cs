using System;
using System.IO;
using WellaNor.Vrm.Agent.Common.Configuration;
using Xunit;

public class ConfigurationTests
{
    [Fact]
    public void SectionsReadFromAConfigFileWithDefaults()
    {
        string path = Path.GetTempFileName();
        // Only some attributes are set in the file. The asserts below on unset ones check the
        // section defaults.
        File.WriteAllText(path, "<configuration><configSections>" +
            "<section name=\"WellaNor.Vrm.Agent.Core\" type=\"WellaNor.Vrm.Agent.Common.Configuration.CoreConfigurationSection, WellaNor.Vrm.Agent.Common\"/>" +
            "<section name=\"WellaNor.Vrm.Agent.VdiIntegration\" type=\"WellaNor.Vrm.Agent.Common.Configuration.VdiIntegrationConfigurationSection, WellaNor.Vrm.Agent.Common\"/>" +
            "</configSections><WellaNor.Vrm.Agent.Core AgentName=\"a1\" PingTimerInterval=\"00:00:30\"/>" +
            "<WellaNor.Vrm.Agent.VdiIntegration VdiType=\"XenDesktop\" ActiveDirectoryInterval=\"00:00:05\" ActiveDirectoryTimeout=\"00:05:00\" ActiveDirectoryDelay=\"00:00:01\"/></configuration>");

        var core = CustomConfigurationSection.GetSection<CoreConfigurationSection>(CommonSettings.CoreSectionName, path);
        var vdi = CustomConfigurationSection.GetSection<VdiIntegrationConfigurationSection>(CommonSettings.VdiIntegrationSectionName, path);

        Assert.Equal("a1", core.AgentName);
        Assert.Equal(TimeSpan.FromSeconds(30), core.PingTimerInterval);
        Assert.Equal(TimeSpan.FromSeconds(10), core.WorkItemTimerInterval);
        Assert.True(core.ExecutePing);
        Assert.Equal(TimeSpan.FromMinutes(5), vdi.ActiveDirectoryTimeout);
        Assert.Equal(string.Empty, vdi.Server);
        // The Epi section is not declared in this file, so GetSection returns null rather than
        // throwing.
        Assert.Null(CustomConfigurationSection.GetSection<EpiIntegrationConfigurationSection>(CommonSettings.EpiIntegrationSectionName, path));
        File.Delete(path);
    }
}
