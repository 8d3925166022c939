using System;
using WellaNor.Common.Parsing;
using Xunit;

public class ParsingTests
{
    /// <summary>
    /// Builds a parser with two subcommands. run becomes the Install-MetaModel action, so each test
    /// chooses the exit code it checks.
    /// </summary>
    static CommandLineParser Parser(Func<CommandLineParser, int> run)
    {
        var server = Arguments.SqlServer("server", true, true);
        var database = Arguments.SqlDatabase("database", true, true);
        var user = Arguments.User("user", false, true);
        var password = Arguments.Password("password", false, true);
        // User and password depend on each other, so giving either one alone is rejected, as in
        // "-u sa" below.
        user.DependsOn.Add(password);
        password.DependsOn.Add(user);
        return new CommandLineParser
        {
            SubCommands =
            {
                new CommandLineSubCommand { IndexName = "Install-MetaModel", ExecuteCommand = run, CommandLineArguments = { server, database, user, password, Arguments.Verbose() } },
                new CommandLineSubCommand { IndexName = "Run-Xaml", ExecuteCommand = p => 7, CommandLineArguments = { Arguments.FileName("file", false, true) } }
            }
        };
    }

    [Fact]
    public void ChosenSubCommandRunsWithItsValuesAndSwitches()
    {
        // Returns 0 only when every value matches, so a wrong value shows up as exit code 1 rather
        // than an exception.
        var parser = Parser(p => p.GetArgument(Arguments.SqlServerIndex) == "db01" && p.GetArgument(Arguments.SqlDatabaseIndex) == "repo"
            && p.GetArgument(Arguments.UserIndex) == null && p.IsArgumentSet(Arguments.VerboseIndex) ? 0 : 1);

        // The subcommand name matches in any case, and long and short options mix in any order.
        parser.Parse(new[] { "install-metamodel", "--database", "repo", "-v", "-s", "db01" });
        Assert.Equal(0, parser.ExecuteSubCommand());

        parser.Parse(new[] { "Run-Xaml" });
        Assert.Equal(7, parser.ExecuteSubCommand());
        // A new Parse starts over, so values from the earlier command line don't carry into it.
        Assert.False(parser.IsArgumentSet(Arguments.SqlServerIndex));
    }

    [Theory]
    [InlineData("")]
    [InlineData("Uninstall-MetaModel -s db01")]
    [InlineData("Install-MetaModel -s db01 -d repo -x")]
    [InlineData("Install-MetaModel -s db01 -d")]
    [InlineData("Install-MetaModel -s db01")]
    [InlineData("Install-MetaModel -s db01 -d repo -s db02")]
    [InlineData("Install-MetaModel -s db01 -d repo -u sa")]
    [InlineData("Run-Xaml -s db01")]
    public void BadCommandLinesAreRejected(string line)
    {
        var parser = Parser(p => 0);
        Assert.Throws<CommandParseException>(() => parser.Parse(line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)));
        // A failed Parse leaves no subcommand selected, so executing throws.
        Assert.Throws<InvalidOperationException>(() => parser.ExecuteSubCommand());
    }
}
