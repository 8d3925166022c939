using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Dem.CustomActionExt;
using Microsoft.Deployment.WindowsInstaller;
using UpgradeConfigFile;
using Vrm.Installer.CustomAction;
using Vrm.Installer.CustomActionExt;
using Vrm.Wem.CustomAction;
using VrmAgentInstallerCustomAction;
using Xunit;
using Record = Microsoft.Deployment.WindowsInstaller.Record;

/// <summary>Custom actions called as msiexec calls them: properties in, result and properties out.</summary>
public class CustomActionTests : IDisposable
{
    readonly string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;

    public void Dispose() => Directory.Delete(dir, true);

    /// <summary>The session of a deferred action that an immediate one scheduled: its data is the action's property.</summary>
    static Session Deferred(Session immediate, string action, bool rollback = false)
    {
        var deferred = new Session { ["CustomActionData"] = immediate[action] };
        deferred.SetMode(InstallRunMode.Rollback, rollback);
        return deferred;
    }

    static Session Selected(string component, string installLocation = "") => new Session
    {
        ["INSTALLLOCATION"] = installLocation, ["IISBACKUPID"] = "b1", ["VRM_REPO_WEBSITE_INSTALLED"] = "0",
        ["MANAGER_SERVICE_SELECTED_UPG"] = component == "manager" ? "1" : "0", ["WEBSITE_SELECTED_UPG"] = component == "website" ? "1" : "0",
        ["REPORTS_SELECTED_UPG"] = "0", ["REPO_SELECTED_UPG"] = "0"
    };

    [Fact]
    public void ServerUpgradeCarriesManagerSettingsFromTheBackupIntoTheNewConfig()
    {
        string config = Path.Combine(dir, "ManagerService.exe.config");
        File.WriteAllText(config, @"<configuration><appSettings><add key='repositoryAddress' value='https://repo.corp:8443/repository/' /><add key='custom' value='kept' /></appSettings>
            <serviceConfiguration smtpServer='mail.corp' fromAddress='vrm@corp' /><loggingConfiguration><listeners><add name='old' /></listeners></loggingConfiguration></configuration>");
        Session session = Selected("manager", dir);

        Assert.Equal(ActionResult.Success, VrmInstallerCA.CopyVrmConfigurationFile(session));
        File.WriteAllText(config, @"<configuration><appSettings><add key='repositoryAddress' value='http://localhost/repository/' /><add key='added' value='1' /></appSettings>
            <serviceConfiguration smtpServer='localhost' fromAddress='' websiteUri='http://new' /><loggingConfiguration><listeners><add name='new' /></listeners></loggingConfiguration></configuration>");
        Assert.Equal(ActionResult.Success, ConfigFile.SetupVrmUpgradeAction(session));
        Assert.Equal(ActionResult.Success, ConfigFile.UpgradeVrmConfigFile(Deferred(session, "UpgradeVrmConfigurationFileCA")));

        XElement merged = XElement.Load(config);
        Assert.Equal(new[] { "repositoryAddress=https://repo.corp:8443/repository/", "custom=kept", "added=1" },
            merged.Element("appSettings").Elements().Select(a => a.Attribute("key").Value + "=" + a.Attribute("value").Value));
        XElement service = merged.Element("serviceConfiguration");
        Assert.Equal(new[] { "mail.corp", "vrm@corp", "http://new" }, new[] { "smtpServer", "fromAddress", "websiteUri" }.Select(a => service.Attribute(a).Value));
        Assert.Equal("new", merged.Descendants("listeners").Single().Element("add").Attribute("name").Value);
    }

    [Fact]
    public void UpgradeFailsWithoutItsDataOrBackupAndLeavesTheConfig()
    {
        string config = Path.Combine(dir, "VRMAgent.exe.config");
        File.WriteAllText(config, "<configuration />");
        var agent = new Session { ["AGENT_CONFIG_FILE"] = config, ["BACKUP_CONFIG_FILE"] = config + ".bak", ["UPGRADE_SETTINGS_FILE"] = "" };
        Assert.Equal(ActionResult.Success, ConfigFile.SetupUpgradeAction(agent));

        Assert.Equal(ActionResult.Failure, ConfigFile.UpgradeAgentConfigFile(Deferred(agent, "UpgradeAgentConfigurationFileCA")));
        Assert.Equal("<configuration />", File.ReadAllText(config));
        Assert.Equal(ActionResult.Failure, ConfigFile.UpgradeVrmConfigFile(new Session { ["CustomActionData"] = "MANAGER_SERVICE_SELECTED_UPG=0" }));
    }

    [Fact]
    public void SelectedServerComponentGivesTheInstallLocationOfItsInstalledSite()
    {
        Session session = Selected("website");
        session.Database.AddTable("InstalledVMWebSite", "WebVirtualDirName", "WebVirtualDirPath", "WebVirtualDirRootPath", "WebState");
        session.Database.OpenView("select * from InstalledVMWebSite").Modify(ViewModifyMode.InsertTemporary, new Record("VirtManager", @"C:\Vrm\Website", @" C:\Vrm\ ", "Stopped"));

        Assert.Equal(ActionResult.Success, VrmInstallerCA.SetPropertyForSelectedVrmComponent(session));
        Assert.Equal(@"C:\Vrm\", session["INSTALLLOCATION"]);

        session["WEBSITE_SELECTED_UPG"] = "0";
        session["REPORTS_SELECTED_UPG"] = "1";
        Assert.Equal(ActionResult.Failure, VrmInstallerCA.SetPropertyForSelectedVrmComponent(session));
    }

    /// <summary>Each check starts after an earlier valid entry, so a refused name must set its flag again.</summary>
    [Theory]
    [InlineData("", "1", "1")]
    [InlineData("8080", "1", "0")]
    [InlineData("repo.corp.local:8443", "0", "0")]
    [InlineData("bad_host!", "1", "1")]
    public void RepositoryAndManagerHostNamesAreCheckedAsFqdns(string host, string invalid, string managerInvalid)
    {
        var session = new Session { ["REPOSITORY_HOSTNAME"] = host, ["INVALID_MMWEB_FQDN"] = "0", ["MANAGERSERVICE_HOSTNAME"] = host, ["INVALID_MANAGERSERVICE_FQDN"] = "0" };
        Assert.Equal(ActionResult.Success, VrmInstallerExtCA.CheckModelManagerWebFQDN(session));
        Assert.Equal(ActionResult.Success, VrmInstallerExtCA.CheckManagerServiceFQDN(session));
        Assert.Equal(invalid, session["INVALID_MMWEB_FQDN"]);
        Assert.Equal(managerInvalid, session["INVALID_MANAGERSERVICE_FQDN"]);
    }

    [Theory]
    [InlineData("-U sa -P Pa$$w0rd!", "-u sa -p ****** \"")]
    [InlineData("-U sa -P \\\"Pa ss-word\\\"", "-u sa -p ****** \"")]
    public void RepositorySetupLogsTheDatabasePasswordMasked(string connectParam, string logged)
    {
        var session = new Session
        {
            ["INSTALLLOCATION"] = dir, ["MSBUILD_LOCATION"] = "/bin/true", ["DEPLOY_REPO_FILE_NAME"] = "DeployRepository.xml",
            ["DATABASE_CONNECT_PARAM"] = connectParam, ["VRM_INSTALL_TYPE"] = "NewVrm", ["AZMAN_STORE_TYPE"] = "XML"
        };
        Assert.Equal(ActionResult.Success, VrmInstallerExtCA.SetupInitializeRepoAction(session));
        Session deferred = Deferred(session, "InitializeRepoActionCA");

        Assert.Equal(ActionResult.Success, VrmInstallerExtCA.InitializeRepoAction(deferred));
        string args = deferred.Messages.Single(m => m.Contains("/p:DBConnectParam="));
        Assert.Contains("/p:DBConnectParam=\"" + logged + " /p:AuthStoreParam=", args);
    }

    [Fact]
    public void ServerAccountsAndLicenceFileAreRefusedWhenTheyCanNotBeChecked()
    {
        var session = new Session { ["MANAGERSERVICE_USER"] = @"CORP\svc", ["MANAGERSERVICE_PASSWORD"] = "a", ["ServiceUserPasswordRetype"] = "b" };
        VrmInstallerExtCA.CheckManagerServiceUser(session);
        Assert.Equal("The passwords do not match. Please re-type the password", session["SERVICE_ACCOUNT_ERROR_MSG"]);

        session["ServiceUserPasswordRetype"] = "a";
        VrmInstallerExtCA.CheckManagerServiceUser(session);
        Assert.Equal("1", session["INVALID_WIN_USER_ACCOUNT"]);
        Assert.Equal(@"CORP\svc", session["REPOSITORY_USER"]);

        session["VRM_LIC_FILE"] = Path.Combine(dir, "lic.xml");
        File.WriteAllText(session["VRM_LIC_FILE"], "<license />");
        VrmInstallerExtCA.CheckVrmLicFile(session);
        Assert.Equal("1", session["INVALID_VRM_LIC_FILE"]);
    }

    [Theory]
    [InlineData("V4", "2.1.2327.0", "", "", "2.1.2327.0", "1")]
    [InlineData("V5", "", "5.0.0.200", "5.1.0.21", "5.0.0.200", "1")]
    [InlineData("V5", "", "", "4.0", "4.0", "0")]
    [InlineData("V5", "", "", "", "NONE", "0")]
    public void XenDesktopSdkVersionIsMatchedAgainstTheRequiredOnes(string xenDesktop, string v4, string v5x64, string v5x32, string version, string valid)
    {
        var session = new Session
        {
            ["VDI_XENDESKTOP_VERSION"] = xenDesktop, ["XENDESKTOP_SDK_VERSION_V4"] = v4, ["XENDESKTOP_SDK_VERSION_V5_64BIT"] = v5x64,
            ["XENDESKTOP_SDK_VERSION_V5_32BIT"] = v5x32, ["XENDESKTOP_SDK_REQUIRED_VERSION2_1_2327_0"] = "2.1.2327.0",
            ["XENDESKTOP_SDK_REQUIRED_VERSION5_0_0_200"] = "5.0.0.200", ["XENDESKTOP_SDK_REQUIRED_VERSION5_1_0_21"] = "5.1.0.21"
        };
        Assert.Equal(ActionResult.Success, AgentInstallerCA.SetCitrixXenDesktopSdkVersion(session));
        Assert.Equal(new[] { version, valid }, new[] { session["CITRIX_XENDESKTOP_SDK_VERSION"], session["VALID_XENDESKTOP_SDK_VERSION"] });
    }

    [Fact]
    public void AgentRepositoryCheckStopsAtTheFirstError()
    {
        var session = new Session { ["REPOSITORY_USER_PASSWORD"] = "a", ["UserPasswordRetype"] = "b" };
        AgentInstallerCA.CheckRepositoryAddress(session);
        Assert.Equal(new[] { "0", "1" }, new[] { session["REPO_ERROR_PASSWORD_MISMATCH"], session["REPO_ERROR_HOST_EMPTY"] });

        session["UserPasswordRetype"] = "a";
        AgentInstallerCA.CheckRepositoryAddress(session);
        Assert.Equal(new[] { "1", "0" }, new[] { session["REPO_ERROR_PASSWORD_MISMATCH"], session["REPO_ERROR_HOST_EMPTY"] });
        Assert.Equal("The repository host name is empty", session["REPO_ERROR_MESSAGE"]);
    }

    [Fact]
    public void DemConfigBackupIsDeletedOnlyOnRollback()
    {
        Directory.CreateDirectory(Path.Combine(dir, "DEM1"));
        File.WriteAllText(Path.Combine(dir, "DEM1", "WellaNor.DWE.exe.config"), "<configuration />");
        var session = new Session { ["INSTALLLOCATION"] = dir, ["DEM_NAME"] = "DEM1", ["DEM_SVC_NAME"] = "EvteTo DEM-Worker - DEM1" };

        Assert.Equal(ActionResult.Success, WemInstallerCA.BackupDemConfigurationFile(session));
        Assert.True(File.Exists(session["DEM_BAK_CONFIG_FILE"]));
        Assert.Equal(ActionResult.Success, WemInstallerCA.SetupRollbackAction(session));
        WemInstallerCA.RollbackBackupConfigFile(Deferred(session, "RollbackBackupConfigFileCA"));
        Assert.True(File.Exists(session["DEM_BAK_CONFIG_FILE"]));
        Assert.Equal(ActionResult.Success, WemInstallerCA.RollbackBackupConfigFile(Deferred(session, "RollbackBackupConfigFileCA", rollback: true)));
        Assert.False(File.Exists(session["DEM_BAK_CONFIG_FILE"]));
    }

    [Fact]
    public void DemUninstallIsNeverBlockedByAnUnknownRegistration()
    {
        var session = new Session { ["DemInstallInstanceKey"] = @"SOFTWARE\NoSuchVendor\DemInstance01" };
        Assert.Equal(ActionResult.Success, DEMInstallerExtCA.SetupRemoveDEMOnUninstall(session));
        Session deferred = Deferred(session, "RemoveDEMOnUninstallCA");
        Assert.Equal(ActionResult.Success, DEMInstallerExtCA.RemoveDEMOnUninstall(deferred));
        Assert.Contains("Error: repository root address is empty.  Unable to remove DEM name during uninstall.", deferred.Messages);
    }
}
