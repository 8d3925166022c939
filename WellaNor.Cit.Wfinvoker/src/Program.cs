/*
 * Console entry point that registers the Run-Xaml sub-command with a parser, parses the arguments,
 * runs the chosen sub-command and returns its result as the process exit code.
 */
namespace WellaNor.Cit.Wfinvoker
{
    using System;
    using WellaNor.Cit.Wfinvoker.Command;
    using WellaNor.Common.Parsing;

    /// <summary>
    /// WfInvoker console tool.
    /// </summary>
    class Program
    {
        /// <summary>
        /// Executes commands.
        /// </summary>
        /// <param name="args">WfInvoker arguments.</param>
        static int Main(string[] args)
        {
            int ret;
            var parser = new CommandLineParser
            {
                SubCommands =
                {
                    RunCommand.CommandDefinition
                }
            };

            // Only parse errors are caught here: they print a generic message plus the full
            // exception and yield exit code 1, while any other exception propagates out of Main.
            try
            {
                parser.Parse(args);
                ret = parser.ExecuteSubCommand();
            }
            catch (CommandParseException e)
            {
                Console.Error.WriteLine(WfinvokerStrings.ErrorParsingCommandLine);
                Console.Error.WriteLine(e);
                ret = 1;
            }

            return ret;
        }
    }
}
