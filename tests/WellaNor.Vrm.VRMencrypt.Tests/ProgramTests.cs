using System.IO;
using System.Linq;
using WellaNor.Vrm.VrmCrypt;
using Xunit;

public class ProgramTests
{
    static string SampleConfig()
    {
        var path = Path.GetTempFileName();
        File.WriteAllText(path, "<configuration><WellaNor.Vrm.Agent.HyperV username=\"svc\" password=\"pw\" /></configuration>");
        return path;
    }

    /// <summary>
    /// Error output is discarded. Only the exit code and standard output are checked.
    /// </summary>
    static int Run(out string output, params string[] args)
    {
        var stdout = new StringWriter();
        var code = Program.Execute(stdout, new StringWriter(), args);
        output = stdout.ToString();
        return code;
    }

    [Fact]
    public void SetThenGetShowsNewValueAndHidesPassword()
    {
        var config = SampleConfig();
        Assert.Equal(0, Run(out _, config, "set", "shutdownTimeout", "600"));
        // Action names match regardless of case: "set" and "GET" both work.
        Assert.Equal(0, Run(out var output, config, "GET"));
        Assert.Contains("shutdownTimeout: 600", output);
        Assert.Contains("username: svc", output);
        // The stored password value never appears in the listing.
        Assert.DoesNotContain("pw", output);
    }

    [Theory]
    [InlineData(1, "missing.config", "get")]
    [InlineData(2, null)]
    [InlineData(3, null, "decrypt")]
    [InlineData(-2, null, "set")]
    public void ErrorPathsGiveTheirExitCodes(int expected, string file, params string[] action)
    {
        // A null file is replaced by a fresh sample config.
        var args = new[] { file ?? SampleConfig() };
        Assert.Equal(expected, Run(out _, args.Concat(action).ToArray()));
    }

    [Fact]
    public void SetRejectsNameOutsideTheSection()
    {
        var config = SampleConfig();
        var before = File.ReadAllText(config);
        // The refused set returns -2 and leaves the file byte for byte as it was.
        Assert.Equal(-2, Run(out _, config, "set", "Password", "x"));
        Assert.Equal(before, File.ReadAllText(config));
    }
}
