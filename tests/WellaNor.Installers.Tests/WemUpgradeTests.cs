using Microsoft.Deployment.WindowsInstaller;
using Vrm.Wem.CustomAction;
using Xunit;

/// <summary>The DEM custom actions on the upgrade of an installed DEM.</summary>
public class WemUpgradeTests
{
    [Fact]
    public void DemUpgradeKeepsTheDemNameInTheRepository()
    {
        var session = new Session { ["DEM_INSTALLED"] = "1", ["DEM_INSTALL_TYPE"] = "UpgradeDem", ["DEM_NAME"] = "DEM1" };
        Assert.Equal(ActionResult.Success, WemInstallerCA.SetupInstallWemNameAction(session));
        Assert.Equal(new[] { "InstallWemNameCA" }, session.Actions);
    }
}
