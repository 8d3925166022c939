/*
 * Implements the Generate-Client subcommand: its definition declares the accepted arguments and
 * binds Execute, which the parser calls after parsing. Execute loads the named assembly, picks the
 * context type, builds a metadata workspace from it and the SQL connection arguments, and writes
 * the text produced by DataServiceClientTemplate to the output file. An authorization XML file, if
 * given, is passed to the template. A SQL output file, if given, receives the context's database
 * creation script. Any exception is printed and turned into exit code 1.
 */
using WellaNor.Common.Entity;
using WellaNor.Common.Entity.Client;
using WellaNor.Common.Parsing;
using System;
using System.Data.Metadata.Edm;
using System.Data.Objects;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace WellaNor.Repository.Reposvcutil.Commands
{
    /// <summary>
    /// Class for building client side data services files.
    /// </summary>
    public static class GenerateClientCommand
    {
        /// <summary>
        /// Model Index.
        /// </summary>
        private const string ModelArgumentIndex = "model";

        /// <summary>
        /// AuthorizationInfo Index.
        /// </summary>
        private const string AuthorizationInfoArgumentIndex = "authorizationInfo";

        /// <summary>
        /// The generated attribut.
        /// </summary>
        private const string GeneratedAttribut = "WellaNor.Repository.Reposvcutil";

        /// <summary>
        /// Gets the command definition.
        /// </summary>
        public static CommandLineSubCommand CommandDefinition
        {
            // Each read of this property builds a fresh definition with new argument objects.
            get
            {
                var modelArgument = new CommandLineArgument
                {
                    IndexName = ModelArgumentIndex,
                    CommandFlags = { "-m", "--model" },
                    RequireArgument = false,
                    HelpMessage = RepoStrings.HelpModelArgument
                };

                var authorizationInfoArgument = new CommandLineArgument
                {
                    IndexName = AuthorizationInfoArgumentIndex,
                    CommandFlags = { "-a", "--authorization-info" },
                    RequireArgument = false,
                    HelpMessage = RepoStrings.HelpAuthorizationInfoArgument
                };

                // The user and password arguments are each added to the other's DependsOn list,
                // which links the pair in both directions.
                var userArgument = Arguments.User(RepoStrings.HelpUserArgument, false, true);
                var passwordArgument = Arguments.Password(RepoStrings.HelpPasswordArgument, false, true);
                passwordArgument.DependsOn.Add(userArgument);
                userArgument.DependsOn.Add(passwordArgument);

                // ExecuteCommand binds Execute, so the parser's ExecuteSubCommand runs it with
                // this parser once the arguments are read.
                var client = new CommandLineSubCommand
                {
                    IndexName = "Generate-Client",
                    HelpMessage = RepoStrings.HelpGenerateClientCode,
                    ExecuteCommand = Execute,
                    CommandLineArguments =
                    {
                        Arguments.FileName(RepoStrings.HelpFileArgument, true, true),
                        modelArgument,
                        authorizationInfoArgument,
                        Arguments.SqlServer(RepoStrings.HelpServerArgument, false, true),
                        Arguments.SqlDatabase(RepoStrings.HelpCatalogArgument, false, true),
                        userArgument,
                        passwordArgument,
                        Arguments.OutputFile(RepoStrings.HelpOutputArgument, true, true),
                        Arguments.SqlOutputFile(RepoStrings.HelpOutputArgument, false, true)
                    }
                };

                return client;
            }
        }

        /// <summary>
        /// The execute.
        /// </summary>
        /// <param name="parser">
        /// The parser.
        /// </param>
        /// <returns>
        /// The int.
        /// </returns>
        public static int Execute(CommandLineParser parser)
        {
            try
            {
                var assemblyName = parser.GetArgument(Arguments.FileNameIndex);
                var model = parser.GetArgument(ModelArgumentIndex);
                var authorizationInfo = parser.GetArgument(AuthorizationInfoArgumentIndex);
                var sqlServer = parser.GetArgument(Arguments.SqlServerIndex);
                var sqlDatabase = parser.GetArgument(Arguments.SqlDatabaseIndex);
                var user = parser.GetArgument(Arguments.UserIndex);
                var password = parser.GetArgument(Arguments.PasswordIndex);
                var outputFile = parser.GetArgument(Arguments.OutputFileIndex);
                var sqlOutputFile = parser.GetArgument(Arguments.SqlOutputFileIndex);

                // Turning a missing model into an empty string means the context lookup never
                // receives null, and the check below treats absent and empty alike.
                model = model ?? string.Empty;
                XDocument doc = null;

                // The authorization document stays null when no file is given, and the template
                // receives it as is.
                if (!string.IsNullOrEmpty(authorizationInfo))
                {
                    using (var reader = new StreamReader(authorizationInfo))
                    {
                        doc = XDocument.Load(reader);
                    }
                }

                // GetFullPath resolves a relative file name against the current directory before
                // the assembly is loaded.
                var assembly = Assembly.LoadFrom(Path.GetFullPath(assemblyName));
                var contextType = ContextHelpers.GetContextTypeFromAssembly(assembly, model);

                // If the helper finds no context type and no model was given, that is an error;
                // otherwise the model name is looked up among the assembly's public types.
                if (contextType == null)
                {
                    if (string.IsNullOrEmpty(model))
                    {
                        throw new InvalidOperationException(
                            string.Format(
                                CultureInfo.InvariantCulture, RepoStrings.CannotFindContext, assembly.GetName().Name));
                    }

                    var types = assembly.GetExportedTypes();
                    // Matching uses the simple, case-sensitive Name. With exported types A.Orders
                    // and B.Orders, the model Orders yields whichever one GetExportedTypes lists
                    // first.
                    contextType = types.Where(t => t.Name == model).FirstOrDefault();

                    if (contextType == null)
                    {
                        throw new InvalidOperationException(
                            string.Format(
                                CultureInfo.InvariantCulture,
                                RepoStrings.CannotFindType,
                                model,
                                assembly.GetName().Name));
                    }
                }

                // The four connection values are passed through unchanged, whether they were
                // supplied or not.
                var workspace = ContextHelpers.GetMetadataWorkspace(contextType, sqlServer, sqlDatabase, user, password);
                var template = new DataServiceClientTemplate(workspace, doc, GeneratedAttribut);

                // The output file is created or overwritten with the generated client code.
                using (var writer = new StreamWriter(outputFile))
                {
                    writer.Write(template.TransformText());
                }

                // The SQL script step runs only after the client code has been written. A failure
                // here leaves that output file in place but still returns 1.
                if (!string.IsNullOrEmpty(sqlOutputFile))
                {
                    using (var context = ContextHelpers.CreateObjectContextFromType(contextType, sqlServer, sqlDatabase, user, password))
                    {
                        var script = context.CreateDatabaseScript();

                        using (var writer = new StreamWriter(sqlOutputFile))
                        {
                            writer.Write(script);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Every exception, including the not-found errors thrown above, is printed in full
                // and reported as exit code 1 instead of reaching Main.
                System.Console.WriteLine(ex);
                return 1;
            }

            return 0;
        }
    }
}
