using System;
using System.Collections.Generic;

namespace WellaNor.Common.Parsing
{
    /// <summary>
    /// A sub-command, named by the first word of the command line, with its arguments and the
    /// function that runs it and returns the exit code.
    /// </summary>
    public class CommandLineSubCommand
    {
        public CommandLineSubCommand()
        {
            this.CommandLineArguments = new List<CommandLineArgument>();
        }

        public string IndexName { get; set; }

        public string HelpMessage { get; set; }

        public Func<CommandLineParser, int> ExecuteCommand { get; set; }

        public ICollection<CommandLineArgument> CommandLineArguments { get; private set; }
    }
}
