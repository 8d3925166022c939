using System.Collections.Generic;

namespace WellaNor.Common.Parsing
{
    /// <summary>
    /// An argument of a sub-command, given on the command line by one of its flags.
    /// </summary>
    public class CommandLineArgument
    {
        public CommandLineArgument()
        {
            this.CommandFlags = new List<string>();
            this.DependsOn = new List<CommandLineArgument>();
            this.TakesValue = true;
        }

        /// <summary>Name the argument's value is read back by.</summary>
        public string IndexName { get; set; }

        /// <summary>Flags that give the argument, e.g. "-f" and "--file".</summary>
        public ICollection<string> CommandFlags { get; private set; }

        /// <summary>Whether the sub-command fails to parse without this argument.</summary>
        public bool RequireArgument { get; set; }

        /// <summary>Whether the flag is followed by a value; otherwise it is a switch.</summary>
        public bool TakesValue { get; set; }

        public string HelpMessage { get; set; }

        /// <summary>Arguments that must be given too when this one is given.</summary>
        public ICollection<CommandLineArgument> DependsOn { get; private set; }
    }
}
