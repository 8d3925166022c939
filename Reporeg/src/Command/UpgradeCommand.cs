/*
 * Defines the "Update-MetaModel" sub-command with the same argument layout as the install command,
 * but with its own help texts. Execute, wired in as the callback, passes the parsed values to
 * RepositoryInitializer.Upgrade. Any exception is printed to the console and mapped to return
 * value 1, and success returns 0.
 */
namespace WellaNor.Tools.Reporeg.Command
{
    using System;
    using WellaNor.Common.Parsing;
    using WellaNor.Tools.Reporeg.Helpers;

    /// <summary>
    /// Upgrade command line parser.
    /// </summary>
    internal static class UpgradeCommand
    {
        /// <summary>
        /// Gets the update sub-command.
        /// </summary>
        /// <value>Update command-line parser.</value>
        public static CommandLineSubCommand CommandDefinition
        {
            // A fresh set of argument objects is created on every access, so the cross-links set
            // below are never shared between returned instances.
            get
            {
                CommandLineArgument installServer = Arguments.SqlServer(ReporegStrings.HelpUpdateServerParameter, true, true);
                CommandLineArgument installDatabase = Arguments.SqlDatabase(ReporegStrings.HelpUpdateCatalogParameter, true, true);
                // Server and database are placed in each other's DependsOn list, linking the pair
                // in both directions.
                installServer.DependsOn.Add(installDatabase);
                installDatabase.DependsOn.Add(installServer);
                CommandLineArgument installUser = Arguments.User(ReporegStrings.HelpUpdateUserParameter, false, true);
                CommandLineArgument installPassword = Arguments.Password(ReporegStrings.HelpUpdatePasswordParameter, false, true);
                // User and password are linked to each other in the same two-way manner.
                installUser.DependsOn.Add(installPassword);
                installPassword.DependsOn.Add(installUser);
                CommandLineArgument installStores = Arguments.Store(ReporegStrings.HelpUpdateStoreParameter, false, true);
                CommandLineArgument verbose = Arguments.Verbose();

                // The arguments here must match the Arguments index constants used by Execute,
                // since it looks each value up by index.
                return new CommandLineSubCommand
                {
                    IndexName = "Update-MetaModel",
                    HelpMessage = ReporegStrings.HelpUpdateMetamodel,
                    ExecuteCommand = Execute,
                    CommandLineArguments = { installServer, installDatabase, installUser, installPassword, installStores, verbose }
                };
            }
        }

        /// <summary>Executes the upgrade command</summary>
        /// <param name="parser">The parameters associated with this command</param>
        /// <returns>0 on success, 1 on failure</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Reporter of errors")]
        public static int Execute(CommandLineParser parser)
        {
            // Argument reads happen inside the try, so an exception from them is handled exactly
            // like one from the upgrade itself.
            try
            {
                string server = parser.GetArgument(Arguments.SqlServerIndex);
                string database = parser.GetArgument(Arguments.SqlDatabaseIndex);
                string user = parser.GetArgument(Arguments.UserIndex);
                string password = parser.GetArgument(Arguments.PasswordIndex);
                string stores = parser.GetArgument(Arguments.StoreIndex);

                RepositoryInitializer.Upgrade(server, database, user, password, stores);
            }
            catch (Exception ex)
            {
                // Verbose output writes the full exception text with its stack trace; without the
                // flag only the message appears.
                if (parser.IsArgumentSet(Arguments.VerboseIndex))
                {
                    Console.WriteLine(ex);
                }
                else
                {
                    Console.WriteLine(ex.Message);
                }

                // Any exception ends here with 1, while reaching the end of the method returns 0.
                return 1;
            }

            return 0;
        }
    }
}
