namespace WellaNor.Tools.Reporeg
{
    using System;
    using WellaNor.Common.Parsing;
    using WellaNor.Tools.Reporeg.Command;

    /// <summary>Command line tool for initializing the database</summary>
    internal static class Program
    {
        /// <summary>The main entry point of this tool</summary>
        /// <param name="args">Command line arguments</param>
        /// <returns>0 on success, 1 on error</returns>
        public static int Main(string[] args)
        {
            // Each subcommand is built fresh from its CommandDefinition getter, which creates new
            // argument objects on every read.
            var parser = new CommandLineParser
            {
                SubCommands =
                {
                  InstallCommand.CommandDefinition,
                  UpgradeCommand.CommandDefinition,
                }
            };
            try
            {
                parser.Parse(args);
                // The selected subcommand's return value becomes the process exit code.
                return parser.ExecuteSubCommand();
            }
            catch (CommandParseException ex)
            {
                Console.WriteLine(ReporegStrings.ErrorParsingCommandLine);
                Console.WriteLine(ex.Message);
                return 1;
            }
        }
    }
}
