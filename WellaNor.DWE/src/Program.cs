namespace WellaNor.DWE
{
    using System;
    using System.Globalization;
    using System.ServiceProcess;
    using WellaNor.Common.Parsing;
    using WellaNor.DWE.Common;

    /// <summary>
    /// Starts the DEM: as a Windows service when started without arguments, in this window with "Console".
    /// </summary>
    internal static class Program
    {
        private const string ConsoleCommand = "Console";

        private static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                ServiceBase.Run(new DEMService());
                return 0;
            }

            var parser = new CommandLineParser
            {
                SubCommands =
                {
                    new CommandLineSubCommand
                    {
                        IndexName = ConsoleCommand,
                        HelpMessage = string.Format(CultureInfo.CurrentCulture, Resources.HelpConsoleCommand, ConsoleCommand),
                        ExecuteCommand = p =>
                        {
                            Console.WriteLine(DEMService.Name);
                            return ExecuteDEM.ExecuteConsole();
                        }
                    },
                    new CommandLineSubCommand { IndexName = "-?", HelpMessage = Resources.HelpVerboseArgument, ExecuteCommand = ShowHelp }
                }
            };

            try
            {
                parser.Parse(args);
                return parser.ExecuteSubCommand();
            }
            catch (CommandParseException e)
            {
                Console.WriteLine(Resources.ErrorParsingCommand);
                Console.WriteLine(e.Message);
                return 1;
            }
        }

        private static int ShowHelp(CommandLineParser parser)
        {
            foreach (var command in parser.SubCommands)
            {
                Console.WriteLine("{0}  {1}", command.IndexName, command.HelpMessage);
            }

            return 0;
        }
    }
}
