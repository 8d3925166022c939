using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace WellaNor.Common.Parsing
{
    /// <summary>
    /// Parses "SubCommand -flag value -switch ..." against the sub-commands added, then runs the
    /// one chosen. Sub-command names and flags are matched ignoring case.
    /// </summary>
    public class CommandLineParser
    {
        private readonly Dictionary<string, string> values = new Dictionary<string, string>();
        private CommandLineSubCommand selected;

        public CommandLineParser()
        {
            this.SubCommands = new List<CommandLineSubCommand>();
        }

        public ICollection<CommandLineSubCommand> SubCommands { get; private set; }

        /// <summary>
        /// Chooses the sub-command and reads its arguments. Throws CommandParseException for an
        /// unknown sub-command or flag, a missing value, a repeated or missing required argument,
        /// or an argument given without one it depends on.
        /// </summary>
        public void Parse(string[] args)
        {
            // Reset so a second Parse sees no values from an earlier one, and so a failed Parse
            // leaves nothing for ExecuteSubCommand to run.
            this.values.Clear();
            this.selected = null;

            if (args.Length == 0)
            {
                throw this.Error(null, "No command given.");
            }

            var sub = this.SubCommands.FirstOrDefault(s => string.Equals(s.IndexName, args[0], StringComparison.OrdinalIgnoreCase));
            if (sub == null)
            {
                throw this.Error(null, "Unknown command '{0}'.", args[0]);
            }

            // args[0] is the sub-command. After a flag that takes a value, the next token is taken
            // as that value even when it looks like a flag: in "-p -v", "-v" becomes the password.
            for (int i = 1; i < args.Length; i++)
            {
                var argument = sub.CommandLineArguments.FirstOrDefault(a => a.CommandFlags.Contains(args[i], StringComparer.OrdinalIgnoreCase));
                if (argument == null)
                {
                    throw this.Error(sub, "Unknown argument '{0}'.", args[i]);
                }

                // Repeats are found by index name, so "-s a --server b" is rejected as well as "-s
                // a -s b".
                if (this.values.ContainsKey(argument.IndexName))
                {
                    throw this.Error(sub, "Argument {0} is given more than once.", Flags(argument));
                }

                string value = string.Empty;
                if (argument.TakesValue)
                {
                    // The pre-increment consumes the value token; reaching the end means the flag
                    // was the last token.
                    if (++i == args.Length)
                    {
                        throw this.Error(sub, "Argument {0} needs a value.", Flags(argument));
                    }

                    value = args[i];
                }

                // Switches are stored as "", so IsArgumentSet is true for them and GetArgument
                // returns "" rather than null.
                this.values.Add(argument.IndexName, value);
            }

            // Required and dependency checks run only after every token is read, so the order of
            // flags on the command line does not matter.
            foreach (var argument in sub.CommandLineArguments)
            {
                if (!this.IsArgumentSet(argument.IndexName))
                {
                    if (argument.RequireArgument)
                    {
                        throw this.Error(sub, "Argument {0} is required.", Flags(argument));
                    }

                    continue;
                }

                // Dependencies are checked only for arguments that were given, and are matched by
                // index name.
                var missing = argument.DependsOn.FirstOrDefault(d => !this.IsArgumentSet(d.IndexName));
                if (missing != null)
                {
                    throw this.Error(sub, "Argument {0} needs argument {1} too.", Flags(argument), Flags(missing));
                }
            }

            // Set only after every check has passed.
            this.selected = sub;
        }

        /// <summary>Runs the parsed sub-command and returns its exit code.</summary>
        public int ExecuteSubCommand()
        {
            if (this.selected == null)
            {
                throw new InvalidOperationException("No command line has been parsed.");
            }

            return this.selected.ExecuteCommand(this);
        }

        /// <summary>The value of the argument; empty for a switch, null when not given.</summary>
        public string GetArgument(string indexName)
        {
            string value;
            return this.values.TryGetValue(indexName, out value) ? value : null;
        }

        public bool IsArgumentSet(string indexName)
        {
            return this.values.ContainsKey(indexName);
        }

        private static string Flags(CommandLineArgument argument)
        {
            return string.Join("/", argument.CommandFlags);
        }

        private CommandParseException Error(CommandLineSubCommand sub, string format, params object[] args)
        {
            var message = new StringBuilder(string.Format(format, args)).AppendLine();
            if (sub == null)
            {
                message.AppendLine("Commands:");
                foreach (var command in this.SubCommands)
                {
                    message.AppendFormat("  {0}  {1}", command.IndexName, command.HelpMessage).AppendLine();
                }
            }
            else
            {
                message.AppendFormat("{0}: {1}", sub.IndexName, sub.HelpMessage).AppendLine();
                foreach (var argument in sub.CommandLineArguments)
                {
                    message.AppendFormat("  {0}{1}  {2}{3}", Flags(argument), argument.TakesValue ? " <value>" : string.Empty,
                        argument.HelpMessage, argument.RequireArgument ? " (required)" : string.Empty).AppendLine();
                }
            }

            // TrimEnd drops the line break appended after the last line.
            return new CommandParseException(message.ToString().TrimEnd());
        }
    }
}
