using System;
using System.IO;
using System.Net;
using WellaNor.Setup.Upgrade.FeatureDetection;
using WellaNor.Setup.Upgrade.FeatureRemoval;
using Xunit;

public class UpgradeTests
{
    static string Config(string body)
    {
        // Each call writes a new temp file, so detections never share a config.
        string path = Path.GetTempFileName();
        File.WriteAllText(path, "<configuration>" + body + "</configuration>");
        return path;
    }

    static FeaturesDetected Found(FeatureType type, string configBody)
    {
        return new FeaturesDetected { new FeatureDetected { FeatureType = type, ConfigFile = Config(configBody) } };
    }

    [Fact]
    public void DatabaseComesFromTheManagerServiceConnectionString()
    {
        // Only the connection string named VMPS2 is read. Because it gives a User ID and Password,
        // integrated security is false.
        var db = new FeatureAutodetector().DetectDatabase(Found(FeatureType.ManagerService,
            "<connectionStrings><add name='VMPS2' connectionString='Data Source=db01;Initial Catalog=vcac;User ID=sa;Password=pw'/></connectionStrings>"));

        Assert.Equal(FeatureType.Database, db.FeatureType);
        Assert.Equal("db01", db.Server);
        Assert.Equal("vcac", db.Name);
        Assert.False(db.IntegratedSecurity);
        Assert.Equal("pw", db.Password);
    }

    [Fact]
    public void WithoutManagerServiceTheRepositoryConfigGivesTheDatabase()
    {
        var db = new FeatureAutodetector().DetectDatabase(Found(FeatureType.Repository, "<repository server='LocalHost' database='vcac' store='AzmanDb'/>"));

        // "LocalHost" is replaced by the machine's full DNS host name.
        Assert.Equal(Dns.GetHostEntry(Dns.GetHostName()).HostName, db.Server);
        // The repository element carries no credentials, so integrated security is assumed.
        Assert.True(db.IntegratedSecurity);
        Assert.Equal("AzmanDb", db.AzmanStore);
        string nl = Environment.NewLine;
        // ToString lists "Name:value, " pairs, with line breaks after the header and after the
        // version.
        Assert.Equal("FeatureType:Database, Name:vcac, DisplayName:vcac, " + nl + "ProductVersion:Undefined, " + nl
            + "Server:" + db.Server + ", Database:vcac, IntegratedSecurity:True, ", db.ToString());
    }

    [Fact]
    public void DatabaseTextHidesThePassword()
    {
        var db = new FeatureDetected { FeatureType = FeatureType.Database, Name = "vcac", Server = "db01", Username = "sa", Password = "s3cret" };

        Assert.DoesNotContain("s3cret", db.ToString());
        // The password is always shown as eight asterisks, whatever its length.
        Assert.Contains("Username:sa, Password:********, ", db.ToString());
    }

    [Fact]
    public void DatabaseStaysUndefinedWithoutItsSettings()
    {
        var detector = new FeatureAutodetector();

        // Missing settings give an Undefined feature, not an exception.
        Assert.Equal(FeatureType.Undefined, detector.DetectDatabase(Found(FeatureType.ManagerService, "<connectionStrings/>")).FeatureType);
        Assert.Equal(FeatureType.Undefined, detector.DetectDatabase(Found(FeatureType.Repository, "<appSettings/>")).FeatureType);
        Assert.Equal(FeatureType.Undefined, detector.DetectDatabase(new FeaturesDetected()).FeatureType);
    }

    [Fact]
    public void RemovalDeletesTheFeatureFolderThenCleansTheRegistry()
    {
        string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(Path.Combine(folder, "bin"));
        File.WriteAllText(Path.Combine(folder, "Web.config"), "<configuration/>");
        string message;

        // ImagePath names a file inside the feature folder, and the whole containing folder is
        // deleted, subfolders included.
        RemoveFeature.RemoveAll(new FeaturesDetected { new FeatureDetected { FeatureType = FeatureType.ReportsWebsite, ImagePath = Path.Combine(folder, "Web.config") } }, out message);

        // No IIS configuration to remove the application from here, and no product keys to clean up: both are reported.
        Assert.False(Directory.Exists(folder));
        Assert.StartsWith("Could not find a part of the path", message);
        // The step errors are joined by line breaks in step order, with the registry cleanup last.
        Assert.EndsWith(Environment.NewLine + @"Unable to open key SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall", message);
    }
}
