/*
 * Main sends two or three arguments whose first one ends in .edmx straight to GenerateClientEdmx.
 * All other input goes through a CommandLineParser that knows only the Generate-Client subcommand.
 * Either path yields an exit code, and that code decides the final console message.
 */
using WellaNor.Common.Parsing;
using WellaNor.Repository.Reposvcutil.Commands;
using System;

namespace WellaNor.Repository.Reposvcutil
{
    internal class Program
    {
        private static int Main(string[] args)
        {
            int result = 0;

            // For example, model.EDMX out.cs gives output out.cs and no security file; adding
            // sec.xml as a third argument supplies one.
            if (args.Length > 1 && args.Length < 4 
                && args[0].EndsWith(".edmx", StringComparison.OrdinalIgnoreCase))
            {
                string securityPath = args.Length == 3 ? args[2] : null;
                var command = new GenerateClientEdmx(args[0], securityPath, args[1]);
                result = command.Generate();
            }
            else
            {
                var parser = new CommandLineParser();
                parser.SubCommands.Add(GenerateClientCommand.CommandDefinition);

                try
                {
                    parser.Parse(args);
                    result = parser.ExecuteSubCommand();
                }
                catch (CommandParseException parseException)
                {
                    Console.WriteLine(RepoStrings.ErrorParsingCommand);
                    Console.WriteLine(parseException.Message);
                    result = 1;
                }
            }

            // Only a positive result counts as failure; zero or a negative value prints the
            // success message.
            if (result > 0)
            {
                Console.WriteLine(RepoStrings.CommandFailed);
            }
            else
            {
                Console.WriteLine(RepoStrings.CommandCompletedSuccessfully);
            }

            return result;
        }
    }
}
