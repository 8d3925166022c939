/*
 * Rebuilds a database from scratch. DropDatabase removes the catalog named in a connection string,
 * running its command from master. CreateDatabase runs MSBuild on a deployment script with an
 * emptied working directory, and judges success from the exit code and the captured output. Exec
 * starts the process and enforces a timeout, and connection pools are cleared around both database
 * steps.
 */
using System;
using System.Linq;
using System.Diagnostics;
using System.IO;
using System.Data.SqlClient;

namespace WellaNor.VMPS.DataAccess
{
    public static class DbBuildHelper
    {
        /// <summary>
        /// Forces output redirection, so callers must set UseShellExecute to false or Process.Start
        /// throws. A run that goes past the timeout throws ApplicationException instead of
        /// returning an exit code.
        /// </summary>
        public static int Exec(ProcessStartInfo startInfo, TimeSpan timeout, out string stdout)
        {
            startInfo.RedirectStandardOutput = true;

            using (Process process = Process.Start(startInfo))
            {
                // Reading before waiting stops a full output pipe from stalling the child process.
                // The timed wait only starts once the output has closed.
                stdout = process.StandardOutput.ReadToEnd();

                if (!process.WaitForExit((int)(timeout.TotalMilliseconds)))
                {
                    throw new ApplicationException(string.Format("Took longer than {0} minutes for msiexec to run.",
                        timeout.TotalMinutes));
                }
                return process.ExitCode;
            }
        }
        public static int Exec(string filename, string arguments, TimeSpan timeout)
        {
            string stdout;
            return Exec(new ProcessStartInfo
            {
                UseShellExecute = false,
                Arguments = arguments,
                FileName = filename,
                CreateNoWindow = true,
            }, timeout, out stdout);
        }

        /// <summary>
        /// Drop particular database defined in connection string
        /// </summary>
        public static void DropDatabase(string connectionString)
        {
            // SQL Server will not drop a database that has open sessions, so pooled connections
            // are released first, and again at the end.
            SqlConnection.ClearAllPools();
            SqlConnectionStringBuilder connStringBuilder = new SqlConnectionStringBuilder(connectionString);
            String dbName = connStringBuilder.InitialCatalog;
            connStringBuilder.InitialCatalog = "master";
            // DROP DATABASE takes no variable, so the name is bracketed by quotename and run as
            // dynamic SQL, and db_id skips the drop when the catalog is absent. For example,
            // catalog VmpsTest gives drop database [VmpsTest], but only if it exists.
            String cmdText = "if db_id (@dbName) is not null begin declare @sql nvarchar(max) = N'drop database ' + quotename(@dbName); exec (@sql) end";
            using (SqlConnection dropDbConn = new SqlConnection(connStringBuilder.ToString()))
            {
                using (SqlCommand dropDbCmd = new SqlCommand(cmdText, dropDbConn))
                {
                    dropDbCmd.Parameters.AddWithValue("@dbName", dbName);
                    dropDbConn.Open();
                    dropDbCmd.ExecuteNonQuery();
                }
            }
            SqlConnection.ClearAllPools();
        }


        /// <summary>
        /// Recreate a working directory start with a blank slate each time.
        /// </summary>
        /// <param name="name">Name of the working directory.</param>
        /// <returns>Full path of the recreated directory.</returns>
        public static String ClearTemporaryWorkingDirectory(string name)
        {
            // A recursive delete followed by a create leaves an empty VMPS/<name> folder under
            // local application data.
            String path = Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                "VMPS/" + name);
            if (Directory.Exists(path))
            {
                Directory.Delete(path, true);
            }
            Directory.CreateDirectory(path);
            return path;
        }

        public static string DatabaseNameFromConnectionString(string connectionString)
        {
            SqlConnectionStringBuilder connStringBuilder = new SqlConnectionStringBuilder(connectionString);
            return connStringBuilder.InitialCatalog;
        }

        /// <summary>
        /// Install a fresh build of the database
        /// </summary>
        /// <returns>True if the database deployment was successful, false otherwise.</returns>
        public static bool CreateDatabase(string connectionString, string mgrServiceUser)
        {
            // MSBuild.exe is looked up in the folder of the module that defines int, which is the
            // running framework's directory.
            string msbuildPath = Path.Combine(
                Path.GetDirectoryName(typeof(int).Module.FullyQualifiedName),
                "MSBuild.exe");

            /* compute msbuild dependent paths and arguments */
            string buildfile = @"..\..\..\Build\Debug\DeploymentScripts\DeployVMPS.xml";
            string dbName = DbBuildHelper.DatabaseNameFromConnectionString(connectionString);
            // ServiceUser and ReportLogin share the quoted user, and DBDir and LogDir share the
            // working directory, which this call empties as a side effect.
            String msbuildArgs = String.Format(
                "\"{0}\"" +
                " /p:ServiceUser={1}" +
                " /p:DBDir=\"{2}\" /p:LogDir=\"{2}\"" +
                " /p:DBName={3}" +
                " /p:ReportLogin={1}",
                buildfile,
                QuoteArgument(mgrServiceUser),
                ClearTemporaryWorkingDirectory(dbName),
                QuoteArgument(dbName));



            /* actually invoke msbuild */
            string msbuildOutput;
            int exitCode = DbBuildHelper.Exec(new ProcessStartInfo(msbuildPath, msbuildArgs)
                {CreateNoWindow = true, UseShellExecute = false}, TimeSpan.FromSeconds(60), out msbuildOutput);

            // Success needs exit code 0 and no output that holds all of Msg, Level and State, as
            // raiserror text like Msg 50000, Level 16, State 1 does.
            bool succeeded = true;

            if (exitCode != 0)
                succeeded = false;

            /* test for Db errors, cobbled together as raiserror() output from sql scrips */
            if (msbuildOutput.Contains("Msg") && msbuildOutput.Contains("Level") && msbuildOutput.Contains("State"))
                succeeded = false;

            if (!succeeded)
                Console.Write(msbuildOutput);

            SqlConnection.ClearAllPools();
            return succeeded;
        }

        /// <summary>
        /// Strips embedded quotes and trailing backslashes, since a trailing backslash would escape
        /// the closing quote, then wraps the value in quotes. Null gives an empty quoted string,
        /// and svc\ becomes "svc".
        /// </summary>
        private static string QuoteArgument(string value)
        {
            return "\"" + (value ?? string.Empty).Replace("\"", string.Empty).TrimEnd('\\') + "\"";
        }
    }
}
