using System;
using System.IO;
using System.Reflection;
using System.Xml.Linq;
using WellaNor.Setup.Helper;
using WellaNor.Setup.Logger;
using WellaNor.Setup.Upgrade.FeatureDetection;
using WellaNor.Setup.Wizard;
using Xunit;

// The wizard's console configuration and its steps, called as Main calls them (they are private to the form).
public class ConsoleConfigurationTests
{
    /// <summary>
    /// The console steps are private static methods, so they are reached by reflection. Results
    /// come back boxed.
    /// </summary>
    static object Call(string method, params object[] args) =>
        typeof(VCAConfigMainForm).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, args);

    static string Temp(string name, string text)
    {
        // Each call uses a fresh folder, so tests never share files.
        string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        File.WriteAllText(Path.Combine(dir, name), text);
        return dir;
    }

    [Fact]
    public void PropertyFileIsReadThenAFeatureLackingAPropertyStopsTheRun()
    {
        // VcacConfigurationProperties is static and shared by every test here, so each result
        // depends on what earlier calls added.
        VcacConfigurationProperties.LoadConfigurationFeatures();
        // A missing properties file returns 1. An empty file with no installed features returns 0.
        Assert.Equal(1, Call("ConfigurevCACInConsoleMode", "/nonexistent/vCACProperties.xml"));
        Assert.Equal(0, Call("ConfigurevCACInConsoleMode", Path.Combine(Temp("p.xml", "<vCACProperties/>"), "p.xml")));

        VcacConfigurationProperties.AddInstalledFeature(FEATURE.REPORTSERVICE, Path.GetTempPath());
        string file = Path.Combine(Temp("p.xml", "<vCACProperties><website><DB_SERVER>sql01</DB_SERVER><MODELMANAGER_DATABASE>vcac</MODELMANAGER_DATABASE>"
            + "<WEBSITE_NAME>Default Web Site</WEBSITE_NAME><REPORT_WEBSITE_APPPOOL_NAME>pool</REPORT_WEBSITE_APPPOOL_NAME><SERVER_HTTPS_PORT>443</SERVER_HTTPS_PORT></website></vCACProperties>"), "p.xml");

        // Properties are loaded before validation, so DB_SERVER is set even though the run returns
        // 1.
        Assert.Equal(1, Call("ConfigurevCACInConsoleMode", file));
        Assert.Equal("sql01", VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.DB_SERVER));
        string message;
        Assert.False(VcacConfigurationProperties.ValidatedConfigPropertyValues(FEATURE.REPORTSERVICE, out message));
        Assert.Contains("REPORT_WEBSITE_APP_NAME", message);
        Assert.Equal(1, Call("RemoveCACInConsoleMode", "WEBSERVICE"));
    }

    [Fact]
    public void ManagerServiceConfigFileIsWrittenBeforeTheMissingEncryptionToolStopsIt()
    {
        string dir = Temp("ManagerService.exe.config", "<configuration><serviceConfiguration authorizationStore='local'/></configuration>");
        VcacConfigurationProperties.AddInstalledFeature(FEATURE.ManagerService, dir);
        VcacConfigurationProperties.AddInstallProperties(PROPERTY.MgrSvcHostName, "mm01");
        VcacConfigurationProperties.AddInstallProperties(PROPERTY.MgrSvcHttpsPort, "8443");
        VcacConfigurationProperties.AddInstallProperties(PROPERTY.MgrSvcAzmanSqlStore, "mssql://Driver={SQL Server};Server=sql01;Trusted_Connection=Yes;/vcac/AzManStore");
        VcacConfigurationProperties.AddInstallProperties(PROPERTY.ConfigDBDbEncryptionKey, "passphrase");
        VCAConfigMainForm.ConfigToolRootPath = dir;
        var status = new ConfigurationStatusHelpers();

        // The config file is edited before the encryption tool runs, so the edits remain even
        // though the step returns false.
        Assert.False((bool)Call("ConfigureManagerService", null, status, null));
        Assert.Contains("EncryptionKeyTool.exe could not be run", status.PopMessage());
        XElement config = XElement.Load(Path.Combine(dir, "ManagerService.exe.config"));
        Assert.Equal("https://mm01:8443/repository/", (string)config.Element("appSettings").Element("add").Attribute("value"));
        Assert.StartsWith("mssql://", (string)config.Element("serviceConfiguration").Attribute("authorizationStore"));
    }

    [Fact]
    public void UpgradeCopiesTheXmlRoleStoreIntoAManagerServiceFolderThatHasNoneYet()
    {
        string oldDir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N")), newDir = Temp("setup.log", "");
        Directory.CreateDirectory(Path.Combine(oldDir, "store"));
        File.WriteAllText(Path.Combine(oldDir, "store", "security.xml"), "<AzAdminManager/>");
        Directory.CreateDirectory(Path.Combine(newDir, "store"));
        VcacConfigurationProperties.AddInstalledFeature(FEATURE.ManagerService, newDir);
        VcacConfigurationProperties.AddInstallProperties(PROPERTY.MgrSvcAzmanStoreType, "XML");
        // This sets the detected older install that the role store is copied from.
        typeof(VCAConfigMainForm).GetField("coreFeaturesDetected", BindingFlags.NonPublic | BindingFlags.Static)
            .SetValue(null, new FeaturesDetected { new FeatureDetected { FeatureType = FeatureType.vCAC, Folder = oldDir } });

        // With store type XML, security.xml is copied from the old folder's store directory into
        // the new one.
        Assert.True((bool)Call("MigrateAzman", new VcacLogger(newDir, "setup.log"), null));
        Assert.Equal("<AzAdminManager/>", File.ReadAllText(Path.Combine(newDir, "store", "security.xml")));
    }
}
