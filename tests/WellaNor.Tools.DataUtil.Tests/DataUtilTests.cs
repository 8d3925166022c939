using System;
using System.Configuration;
using System.IO;
using WellaNor.Tools.DataUtil;
using WellaNor.Tools.DataUtil.Configuration;
using Xunit;

public class DataUtilTests
{
    [Fact]
    public void PopulateData_WithTheToolsConfig_PrintsTheDatabaseFailureAndStops()
    {
        // The tool's own app.config, copied beside the tests with its exe.
        var map = new ExeConfigurationFileMap { ExeConfigFilename = typeof(DataPopulator).Assembly.Location + ".config" };
        // The cast fails if the section under this name is not a PopulatorConfiguration.
        var settings = (PopulatorConfiguration)ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None).GetSection("populatorConfiguration");
        var output = new StringWriter();
        var previous = Console.Out;
        // Output is captured so the printed progress can be asserted.
        Console.SetOut(output);
        try
        {
            new DataPopulator(settings).PopulateData();
        }
        finally
        {
            // Restored in finally so later tests keep the real console even if PopulateData
            // throws.
            Console.SetOut(previous);
        }

        Assert.Contains("Message: Start", output.ToString());
        Assert.Contains("Exception", output.ToString());
        // Absence of this message shows the run stopped at the database failure.
        Assert.DoesNotContain("Contexts created", output.ToString());
    }

    [Theory]
    [InlineData(1, "LOCALDOMAIN\\rauser")]
    [InlineData(3, "LOCALDOMAIN\\rauser1|LOCALDOMAIN\\rauser2|LOCALDOMAIN\\rauser3")]
    public void GetUsers_NamesOneUserPlainAndSeveralNumbered(int count, string expected)
    {
        // A count of 1 gives the bare name. Larger counts number from 1, e.g. 3 gives rauser1,
        // rauser2 and rauser3.
        Assert.Equal(expected, string.Join("|", new UserCreator("rauser", "LOCALDOMAIN", count, null, null, null).GetUsers()));
    }

    [Fact]
    public void CreateUserAccounts_DirectoryUnreachable_FailsInsteadOfReturningTheNames()
    {
        // Nothing answers on localhost port 1, so the directory bind cannot succeed.
        var creator = new UserCreator("rauser", "LOCALDOMAIN", 2, "LDAP://localhost:1/OU=RAUsers,DC=localdomain", "svc.admin", "pw");

        Assert.ThrowsAny<Exception>(() => creator.CreateUserAccounts());
    }
}
