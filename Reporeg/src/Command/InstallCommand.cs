/*
 * Defines the "Install-MetaModel" sub-command. The getter builds its argument set, and Execute,
 * wired in as the command's callback, reads the parsed values and hands them to
 * RepositoryInitializer.Install. Any failure is printed to the console and becomes return value 1.
 */
namespace WellaNor.Tools.Reporeg.Command
{
    using System;
    using WellaNor.Common.Parsing;
    using WellaNor.Tools.Reporeg.Helpers;

    /// <summary>
    /// Install command line parser.
    /// </summary>
    internal static class InstallCommand
    {
        /// <summary>
        /// Gets the installation sub-command.
        /// </summary>
        /// <value>Installation command-line parser.</value>
        public static CommandLineSubCommand CommandDefinition
        {
            // Each access builds new argument objects, so the DependsOn links below belong only to
            // the instance this call returns.
            get
            {
                CommandLineArgument installServer = Arguments.SqlServer(ReporegStrings.HelpInstallServerParameter, true, true);
                CommandLineArgument installDatabase = Arguments.SqlDatabase(ReporegStrings.HelpInstallCatalogParameter, true, true);
                // Server and database are each added to the other's DependsOn list, which ties the
                // pair together in both directions.
                installServer.DependsOn.Add(installDatabase);
                installDatabase.DependsOn.Add(installServer);
                CommandLineArgument installUser = Arguments.User(ReporegStrings.HelpInstallUserParameter, false, true);
                CommandLineArgument installPassword = Arguments.Password(ReporegStrings.HelpInstallPasswordParameter, false, true);
                // User and password are paired the same way as server and database.
                installUser.DependsOn.Add(installPassword);
                installPassword.DependsOn.Add(installUser);
                CommandLineArgument installStores = Arguments.Store(ReporegStrings.HelpInstallStoreParameter, false, true);
                CommandLineArgument verbose = Arguments.Verbose();

                // Execute reads each of these arguments back through the matching Arguments index
                // constant, so this list and those lookups must stay in step.
                return new CommandLineSubCommand
                {
                    IndexName = "Install-MetaModel",
                    HelpMessage = ReporegStrings.HelpInstallMetamodel,
                    ExecuteCommand = Execute,
                    CommandLineArguments = { installServer, installDatabase, installUser, installPassword, installStores, verbose }
                };
            }
        }

        /// <summary>Executes the install command</summary>
        /// <param name="parser">The parameters associated with this command</param>
        /// <returns>0 on success, 1 on failure</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Reporter of errors")]
        public static int Execute(CommandLineParser parser)
        {
            // The argument reads sit inside the try, so an exception while fetching them is
            // reported the same way as a failed installation.
            try
            {
                string server = parser.GetArgument(Arguments.SqlServerIndex);
                string database = parser.GetArgument(Arguments.SqlDatabaseIndex);
                string user = parser.GetArgument(Arguments.UserIndex);
                string password = parser.GetArgument(Arguments.PasswordIndex);
                string stores = parser.GetArgument(Arguments.StoreIndex);

                RepositoryInitializer.Install(server, database, user, password, stores);
            }
            catch (Exception ex)
            {
                // With the verbose flag set, the whole exception is written, including its type
                // and stack trace; otherwise only the message is shown.
                if (parser.IsArgumentSet(Arguments.VerboseIndex))
                {
                    Console.WriteLine(ex);
                }
                else
                {
                    Console.WriteLine(ex.Message);
                }

                // Any caught exception yields 1 and normal completion yields 0, so no other value
                // leaves this method.
                return 1;
            }

            return 0;
        }
    }
}
