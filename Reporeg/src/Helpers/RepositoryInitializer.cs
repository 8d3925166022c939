/*
 * Creates or upgrades a repository database and its Authorization Manager (AzMan) store. Install
 * creates any missing repository, tracking and core tables from embedded SQL, then seeds them
 * through the entity contexts. After that it opens or creates the AzMan store. Upgrade reads the
 * two newest rows of the database version table and picks a starting point. It then chains the
 * step methods in a fixed order, each of which runs embedded upgrade scripts and re-seeds the
 * models. Every path derives its connection strings from the same server, catalog, user name and
 * password, and any failure propagates to the caller after a console or message-box report.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using AZROLESLib;
using WellaNor.Repository.Runtime.Configuration;
using WellaNor.Repository.Runtime.Common;
using WellaNor.Repository.Runtime.CoreModel;
using WellaNor.Repository.Runtime.RepositoryModel;
using WellaNor.Repository.Runtime.TrackingModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Windows.Forms;

namespace WellaNor.Tools.Reporeg.Helpers
{
    /// <summary>
    /// Stateless helper: every method takes the server credentials or a connection string, so calls
    /// share nothing but the database and AzMan store they touch.
    /// </summary>
    internal static class RepositoryInitializer
    {
        #region Static Constants
        public const string MetaModelName = "MetaModel";
        public const string SecurityModelName = "SecurityModel";
        /// <summary>
        /// Also used as the AzMan application name that UpgradeAzmanSecuritySettingsTrackingModel
        /// searches for and deletes.
        /// </summary>
        public const string TrackingModel = "TrackingModel";
        public const string CoreModel = "CoreModel";

        public const string ReadPermissionType = "Read";
        public const string WritePermissionType = "Write";
        #endregion

        /// <summary>
        /// Sorting descending puts the newest version in row 0 and the one before it in row 1,
        /// which is how GetLastDBVersion and GetBeforeLastDBVersion tell them apart.
        /// </summary>
        const string SqlStatmentVersionHistory = "select  VRMDBVersion from VRM_ID order by VRMDBVersion Desc";

        
        #region public static void Install(string server, string catalog, string userName, string password, string store)

        /// <summary>
        /// Builds all connection strings up front and keeps a fixed order: repository and security
        /// models first, then tracking and core models, which take the repository context, and last
        /// the AzMan store. A null or empty store falls back to the AzMan SQL connection string for
        /// the same server and catalog.
        /// </summary>
        public static void Install(string server, string catalog, string userName, string password, string store)
        {
            string repositoryConnectionString = RepositoryConfigurationSection.GetRepositoryConnectionString(server, catalog, userName, password);
            string trackingConnectionString = RepositoryConfigurationSection.GetTrackingConnectionString(server, catalog, userName, password);
            string coreConnectionString = RepositoryConfigurationSection.GetCoreConnectionString(server, catalog, userName, password);
            string adoConnectionString = RepositoryConfigurationSection.GetAdoConnectionString(server, catalog, userName, password);
            string storeToUse = string.IsNullOrEmpty(store) ? RepositoryConfigurationSection.GetAzManSqlConnectionString(server, catalog, userName, password) : store;

            // Repository Model
            using (var repo = new RepositoryModelEntities(repositoryConnectionString))
            {
                // Install Repository model if needed
                if (!RepositoryRuntime.RepositoryModelTablesExist(adoConnectionString))
                {
                    // Tables are created over plain ADO.NET before the entity context first
                    // queries them, so the seeding below has tables to write to.
                    InstallRepositoryModel(adoConnectionString);                    
                }
                // Both initializers only stage changes in repo; nothing reaches the database until
                // SaveChanges.
                RepositoryModelInitializer.InitializeModel(repo);
                SecurityModelInitializer.InitializeModel(repo);
                // Each stage is saved on its own, so a failure in the tracking or core stage
                // leaves the repository and security rows already committed.
                repo.SaveChanges();
                
                // Tracking Model
                UpdateTrackingModel(trackingConnectionString, adoConnectionString, repo);
                // UpdateTrackingModel saves the tracking context itself; this call persists
                // whatever the tracking initializer staged in the shared repository context.
                repo.SaveChanges();
                
                // CoreModel
                UpdateCoreModel(coreConnectionString, adoConnectionString, repo);
                // Same pattern for the core stage: the core context is saved inside
                // UpdateCoreModel and the repository-side changes are saved here.
                repo.SaveChanges();
            }

            // Security Model
            if (!RepositoryRuntime.IsSecurityModelInitialized(storeToUse))
            {
                // Install Security Model
                var azmanStore = InstallSecurityModel(storeToUse);
                // Runs only when the store was just opened or created, so an already initialized
                // store is left as it is on a repeat install.
                SecurityModelInitializer.InitializeStore(azmanStore);
            }
        }

        #endregion

        #region  public static void Upgrade(string server, string catalog, string userName, string password, string store)
        
        /// <summary>
        /// Upgrade has a single target, so it only forwards to UpgradeToBurma, which detects the
        /// starting version and chains the needed steps.
        /// </summary>
        public static void Upgrade(string server, string catalog, string userName, string password, string store)
        {
            UpgradeToBurma(server, catalog, userName, password, store);
        }

        #endregion Public

        #region private static void WinLog(string s)
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [SuppressMessage("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters", MessageId = "System.Windows.Forms.MessageBox.Show(System.String,System.String,System.Windows.Forms.MessageBoxButtons,System.Windows.Forms.MessageBoxIcon)")]
        [SuppressMessage("Microsoft.Globalization", "CA1300:SpecifyMessageBoxOptions")]
        private static void WinLog(string s)
        {
            // Modal and blocking: the upgrade does not continue, or throw, until the user
            // dismisses the box.
            MessageBox.Show(s, "Repo Reg", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        #endregion private void WinLog(string s)

        #region private static void WinLogError(Exception ex)
        [SuppressMessage("Microsoft.Globalization", "CA1300:SpecifyMessageBoxOptions")]
        [SuppressMessage("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters", MessageId = "System.Windows.Forms.MessageBox.Show(System.String,System.String,System.Windows.Forms.MessageBoxButtons,System.Windows.Forms.MessageBoxIcon)")]
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private static void WinLogError(Exception ex)
        {
            // Shows the full exception text, stack trace included, rather than only the message.
            MessageBox.Show(ex.ToString(), "Repo Reg Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        #endregion private static void WinLogError(Exception ex)

        #region private static void Log(string s)
        [SuppressMessage("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters", MessageId = "System.Console.WriteLine(System.String,System.Object)")]
        private static void Log(string s)
        {
            // The format adds "\r\n" on top of WriteLine's own line break, so each entry is
            // followed by a blank line.
            Console.WriteLine("[Repo Reg]{0}\r\n", s);
        }

        #endregion private static void Log(string s)

        #region GetOneValueFromDB
        /// <summary>
        /// Returns the first column of the row at the zero-based rowIndex, or null when the query
        /// yields fewer than rowIndex + 1 rows. For example, rowIndex 1 against three rows returns
        /// the second row's value. A SQL NULL comes back as DBNull.Value rather than null.
        /// </summary>
        [SuppressMessage("Microsoft.Security", "CA2100:Review SQL queries for security vulnerabilities")]
        private static object GetOneValueFromDB(string sql, string connectionString, int rowIndex = 0)
        {
            using (SqlConnection conn = new SqlConnection(connectionString))
            {
                using (var mySqlCommand = new SqlCommand(sql, conn))
                {
                    conn.Open();
                    // The reader is not in a using block; the finally below closes it whether the
                    // loop returns a value, runs out of rows or throws.
                    SqlDataReader results = mySqlCommand.ExecuteReader();

                    try
                    {

                        int currentRowIndex = 0;
                        // Rows are skipped one at a time until the wanted index is reached, so
                        // reading stops at that row instead of draining the result set.
                        while (results.Read())
                        {
                            if (currentRowIndex == rowIndex)
                            {
                                return results[0];
                            }
                            currentRowIndex++;
                        }
                    }
                    catch (Exception)
                    {
                        // Rethrows unchanged, keeping the original stack trace; the finally still
                        // closes the reader first.
                        throw;


                    }


                    finally
                    {

                        results.Close();

                    }

                    // Reached only when the loop ran out of rows before rowIndex.
                    return null;

                }

            }
        }


        #endregion             

        #region private static string GetLastDBVersion(string server, string catalog, string userName, string password)
        [SuppressMessage("Microsoft.Globalization", "CA1300:SpecifyMessageBoxOptions")]
        private static string GetLastDBVersion(string server, string catalog, string userName, string password)
        {

            // Row 0 of the descending query is the newest version. An empty version table means
            // the database upgrade tool never wrote a version, which is reported to the user and
            // then thrown.
            object firstColumn = GetOneValueFromDB(SqlStatmentVersionHistory, RepositoryConfigurationSection.GetAdoConnectionString(server, catalog, userName, password), 0);

            if (firstColumn == null)
            {
                string errorMessage = string.Format(CultureInfo.InvariantCulture, ReporegStrings.DBUgradeNotRun, server, catalog);

                // The message box appears before the throw, so an interactive user sees the error
                // even when the caller only logs the exception.
                MessageBox.Show(errorMessage, ReporegStrings.ReporegError, MessageBoxButtons.OK, MessageBoxIcon.Error);

                throw new InvalidOperationException(errorMessage);
            }

            // A DBNull value turns into an empty string here, which later fails the "5.2" prefix
            // test and is treated as a database that was not upgraded.
            return firstColumn.ToString();

        }

        #endregion private static string GetLastDBVersion(string server, string catalog, string userName, string password)

        #region private static string GetBeforeLastDBVersion(string server, string catalog, string userName, string password)
        [SuppressMessage("Microsoft.Globalization", "CA1300:SpecifyMessageBoxOptions")]
        private static string GetBeforeLastDBVersion(string server, string catalog, string userName, string password)
        {

            // Row 1 is the version before the newest. A table with only one row lands in the null
            // branch below, so the upgrade needs at least two version rows.
            object firstColumn = GetOneValueFromDB(SqlStatmentVersionHistory, RepositoryConfigurationSection.GetAdoConnectionString(server, catalog, userName, password), 1);

            if (firstColumn == null)
            {
                string errorMessage = string.Format(CultureInfo.InvariantCulture, ReporegStrings.DBUgradeNotRun, server, catalog);

                MessageBox.Show(errorMessage, ReporegStrings.ReporegError, MessageBoxButtons.OK, MessageBoxIcon.Error);

                throw new InvalidOperationException(errorMessage);
            }

            return firstColumn.ToString();

        }

        #endregion private static string GetBeforeLastDBVersion(string server, string catalog, string userName, string password)

        /// <summary>
        /// Starting points the upgrade recognizes. Unknown and InvalidDBUpgradeDidNotRun are error
        /// results that UpgradeToBurma turns into exceptions.
        /// </summary>
        enum UpgradeFrom { Brazil, Babylon, Samarra, Unknown, InvalidDBUpgradeDidNotRun }

        #region private static UpgradeFrom GetUpgradeFrom(string server, string catalog, string userName, string password)
        
        /// <summary>
        /// Both version queries run before any check, so a version table with fewer than two rows
        /// throws from GetBeforeLastDBVersion before the newest version is examined.
        /// </summary>
        private static UpgradeFrom GetUpgradeFrom(string server, string catalog, string userName, string password)
        {
            string LastVersion = GetLastDBVersion(server, catalog, userName, password);
            string beforeLastVersion = GetBeforeLastDBVersion(server, catalog, userName, password);

            // The newest row must start with "5.2", meaning the schema upgrade has already been
            // applied. Anything else stops here, whatever the older row holds.
            if (!LastVersion.StartsWith("5.2", StringComparison.OrdinalIgnoreCase))
                return UpgradeFrom.InvalidDBUpgradeDidNotRun;

            if (beforeLastVersion.StartsWith("4.5.0", StringComparison.OrdinalIgnoreCase))
                return UpgradeFrom.Brazil;

            if (beforeLastVersion.StartsWith("5.1.1", StringComparison.OrdinalIgnoreCase))
                return UpgradeFrom.Babylon;

            if (beforeLastVersion.StartsWith("5.1.2", StringComparison.OrdinalIgnoreCase))
                return UpgradeFrom.Samarra;

            // Any other previous version, such as "5.0.0", is Unknown and is refused by
            // UpgradeToBurma.
            return UpgradeFrom.Unknown;
        }

        #endregion private static UpgradeFrom GetUpgradeFrom(string server, string catalog, string userName, string password)

        #region private void UpgradeToBurma(string server, string catalog, string userName, string password, string store)
        [SuppressMessage("Microsoft.Globalization", "CA1300:SpecifyMessageBoxOptions")]
        [SuppressMessage("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters", MessageId = "System.Windows.Forms.MessageBox.Show(System.String,System.String,System.Windows.Forms.MessageBoxButtons,System.Windows.Forms.MessageBoxIcon)")]
        [SuppressMessage("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters", MessageId = "System.Console.WriteLine(System.String)")]
        [SuppressMessage("Microsoft.Naming", "CA2204:Literals should be spelled correctly", MessageId = "RepoReg")]
        [SuppressMessage("Microsoft.Naming", "CA2204:Literals should be spelled correctly", MessageId = "DBUpgrade")]
        [SuppressMessage("Microsoft.Naming", "CA2204:Literals should be spelled correctly", MessageId = "Azman")]
        [SuppressMessage("Microsoft.Usage", "CA2201:DoNotRaiseReservedExceptionTypes")]
        private static void UpgradeToBurma(string server, string catalog, string userName, string password, string store)
        {
            // The two error results are checked first and throw before any data is changed.
            UpgradeFrom upgradeFrom = GetUpgradeFrom(server, catalog, userName, password);

            if (upgradeFrom == UpgradeFrom.Unknown)
            {
                // Queries the version table again only to put the newest version into the message.
                var message = string.Format(CultureInfo.InvariantCulture, "Cannot upgrade from DB Version {0}", GetLastDBVersion(server, catalog, userName, password));

                WinLog(message);

                // These throws sit outside the try below, so the user sees only the WinLog box and
                // not the generic error box as well.
                throw new ApplicationException(message);
            }

            if (upgradeFrom == UpgradeFrom.InvalidDBUpgradeDidNotRun)
            {
                string errorMessage = "DBUpgrade.exe was not executed on the database";

                WinLog(errorMessage);

                throw new ApplicationException(errorMessage);
            }

            // Steps are chained oldest first. Brazil runs both earlier steps, Babylon runs one,
            // and Samarra runs none and goes straight to the final block. Each step opens its own
            // connections and contexts.
            if (upgradeFrom == UpgradeFrom.Brazil)
            {
                UpgradeBrazilToBabylon(server, catalog, userName, password, store);
                UpgradeBabylonToSamarra(server, catalog, userName, password, store);
            }
            else if (upgradeFrom == UpgradeFrom.Babylon)
            {
                // Need just to upgrade Babylon -> Samarra
                UpgradeBabylonToSamarra(server, catalog, userName, password, store);
            }

            #region Samarra to Burma
            // Samarra -> Burma upgrade

            Log("UpgradeSamarraToBurma");

            // Only the final step runs inside this try. The earlier steps show their own error box
            // and propagate before it is reached.
            try
            {
                string adoConnectionString = RepositoryConfigurationSection.GetAdoConnectionString(server, catalog, userName, password);

                // The upgrade needs the repository tables to exist already. A database without
                // them throws the InvalidOperationException below instead of having tables
                // created, unlike Install.
                if (RepositoryRuntime.RepositoryModelTablesExist(adoConnectionString))
                {
                    // The scripts run only when a meta model is registered. Otherwise the SQL part
                    // is skipped and only the re-seeding below runs.
                    if (RepositoryRuntime.MetaModelRegistered(adoConnectionString))
                    {
                        Log("Running SQL Commands");
                        // Scripts run in list order, and their batches run in that order on one
                        // connection: the unregister script first, then the repository and core
                        // schema changes.
                        var sqlScripts = new List<string> { "WellaNor.Tools.Reporeg.UpgradeScripts.UnregisterMetaModelGeneric.sql",
                                                          "WellaNor.Tools.Reporeg.UpgradeScripts.RepositoryModel_5.1.2_to_5.2.0.sql",
                                                          "WellaNor.Tools.Reporeg.UpgradeScripts.CoreModel_5.1.2_to_5.2.sql" };
                        
                        // There is no transaction, so a failing batch leaves the batches before it
                        // applied and skips the rest.
                        ExecuteSqlScripts(adoConnectionString, sqlScripts);
                    }

                    Log("Initialize Repository Model");

                    string repositoryConnectionString = RepositoryConfigurationSection.GetRepositoryConnectionString(server, catalog, userName, password);
                    string coreConnectionString = RepositoryConfigurationSection.GetCoreConnectionString(server, catalog, userName, password);

                    // Here the core model is updated in the same context as the repository and
                    // security models, before tracking. Install does tracking first.
                    using (var repo = new RepositoryModelEntities(repositoryConnectionString))
                    {
                        RepositoryModelInitializer.InitializeModel(repo);
                        SecurityModelInitializer.InitializeModel(repo);                        
 
                        UpdateCoreModel(coreConnectionString, adoConnectionString, repo);
                        
                        repo.SaveChanges();
                    }

                    Log("Initialize TrackingModel");

                    string trackingConnectionString = RepositoryConfigurationSection.GetTrackingConnectionString(server, catalog, userName, password);

                    // A second, fresh repository context is used for the tracking update, so it
                    // starts without the changes already saved by the first.
                    using (var repo = new RepositoryModelEntities(repositoryConnectionString))
                    {
                        UpdateTrackingModel(trackingConnectionString, adoConnectionString, repo);

                        repo.SaveChanges();
                    }

                    Log("Initialize Azman config");

                    string storeToUse = string.IsNullOrEmpty(store) ? RepositoryConfigurationSection.GetAzManSqlConnectionString(server, catalog, userName, password) : store;

                    // Can't use InstallSecurityModel since it submits the Azman operations I don't want to submit.
                    IAzAuthorizationStore azmanStore = new AzAuthorizationStoreClass();
                    // Opens an existing store; the store is not created on upgrade. The store's
                    // own initialization runs next, and then the stale tracking application is
                    // removed.
                    azmanStore.Initialize(0, storeToUse, Type.Missing);

                    SecurityModelInitializer.InitializeStore(azmanStore);

                    // Runs only in the final step, after InitializeStore, so the deletion is
                    // submitted on a store that has just been initialized.
                    UpgradeAzmanSecuritySettingsTrackingModel(azmanStore);

                    Log("Done");
                }
                else
                {
                    throw new InvalidOperationException(ReporegStrings.UpgradeTablesAreNotInstalled);
                }
            }
            catch (Exception ex)
            {
                // Shows the full exception and then rethrows it unchanged, so the caller still
                // gets the original exception and stack trace.
                MessageBox.Show(ex.ToString(), "RepoReg Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                throw;
            }
            #endregion Upgrade
        }

        #endregion private void UpgradeToBurma(string server, string catalog, string userName, string password, string store)

        #region private void UpgradeBrazilToBabylon(string server, string catalog, string userName, string password, string store)
        [SuppressMessage("Microsoft.Globalization", "CA1300:SpecifyMessageBoxOptions")]
        [SuppressMessage("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters", MessageId = "System.Windows.Forms.MessageBox.Show(System.String,System.String,System.Windows.Forms.MessageBoxButtons,System.Windows.Forms.MessageBoxIcon)")]
        [SuppressMessage("Microsoft.Naming", "CA2204:Literals should be spelled correctly", MessageId = "RepoReg")]
        private static void UpgradeBrazilToBabylon(string server, string catalog, string userName, string password, string store)
        {

            // Same sequence as the final step in UpgradeToBurma, plus an e-mail profile migration
            // script between the tracking update and the AzMan work.
            Log("UpgradeBrazilToBabylon");

            try
            {
                string adoConnectionString = RepositoryConfigurationSection.GetAdoConnectionString(server, catalog, userName, password);

                if (RepositoryRuntime.RepositoryModelTablesExist(adoConnectionString))
                {
                    if (RepositoryRuntime.MetaModelRegistered(adoConnectionString))
                    {
                        Log("Running SQL Commands");
                        // Uses a Brazil-specific unregister script, where the later steps use the
                        // generic one.
                        var sqlScripts = new List<string> { "WellaNor.Tools.Reporeg.UpgradeScripts.UnregisterMetaModelFromBrazil.sql", 
                                                            "WellaNor.Tools.Reporeg.UpgradeScripts.RepositoryModel_4.5_to_5.1.sql" };

                        // The unregister script runs before the schema script, matching the order
                        // of the list.
                        ExecuteSqlScripts(adoConnectionString, sqlScripts);
                    }

                    Log("Initialize Repository Model");

                    string repositoryConnectionString = RepositoryConfigurationSection.GetRepositoryConnectionString(server, catalog, userName, password);
                    string coreConnectionString = RepositoryConfigurationSection.GetCoreConnectionString(server, catalog, userName, password);

                    using (var repo = new RepositoryModelEntities(repositoryConnectionString))
                    {
                        RepositoryModelInitializer.InitializeModel(repo);
                        SecurityModelInitializer.InitializeModel(repo);
                        UpdateCoreModel(coreConnectionString, adoConnectionString, repo);

                        // The repository, security and core changes are saved together here,
                        // before the tracking context is created.
                        repo.SaveChanges();
                    }

                    Log("Initialize TrackingModel");

                    string trackingConnectionString = RepositoryConfigurationSection.GetTrackingConnectionString(server, catalog, userName, password);

                    using (var repo = new RepositoryModelEntities(repositoryConnectionString))
                    {
                        UpdateTrackingModel(trackingConnectionString, adoConnectionString, repo);

                        repo.SaveChanges();
                    }

                    Log("Migrate EMailProfile To GlobalProperty");

                    // Runs after both models are re-seeded and saved, and whether or not a meta
                    // model was registered, unlike the scripts above.
                    ExecuteSqlScripts(adoConnectionString, new List<string>{"WellaNor.Tools.Reporeg.UpgradeScripts.MigrateEmailProfileToGlobalProperty_4.5_to_5.1.sql"});

                    Log("Initialize Azman config");

                    string storeToUse = string.IsNullOrEmpty(store) ? RepositoryConfigurationSection.GetAzManSqlConnectionString(server, catalog, userName, password) : store;

                    // Can't use InstallSecurityModel since it submits the Azman operations I don't want to submit.
                    IAzAuthorizationStore azmanStore = new AzAuthorizationStoreClass();
                    // Opened as an existing store; if it is missing, AzMan raises an error that
                    // the catch below reports and rethrows.
                    azmanStore.Initialize(0, storeToUse, Type.Missing);
                    SecurityModelInitializer.InitializeStore(azmanStore);

                    Log("Done");
                }
                else
                {
                    throw new InvalidOperationException(ReporegStrings.UpgradeTablesAreNotInstalled);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "RepoReg Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Rethrowing stops UpgradeToBurma before the next step runs, so the later steps
                // never see a half-migrated database.
                throw;
            }
        }

        #endregion private void UpgradeBrazilToBabylon(string server, string catalog, string userName, string password, string store)

        #region private void UpgradeBabylonToSamarra(string server, string catalog, string userName, string password, string store)
        [SuppressMessage("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters", MessageId = "System.Windows.Forms.MessageBox.Show(System.String,System.String,System.Windows.Forms.MessageBoxButtons,System.Windows.Forms.MessageBoxIcon)")]
        [SuppressMessage("Microsoft.Globalization", "CA1300:SpecifyMessageBoxOptions")]
        private static void UpgradeBabylonToSamarra(string server, string catalog, string userName, string password, string store)
        {
            // Identical in shape to UpgradeBrazilToBabylon, without the e-mail migration script.
            Log("UpgradeBabylonToSamarra");

            try
            {
                string adoConnectionString = RepositoryConfigurationSection.GetAdoConnectionString(server, catalog, userName, password);

                if (RepositoryRuntime.RepositoryModelTablesExist(adoConnectionString))
                {
                    if (RepositoryRuntime.MetaModelRegistered(adoConnectionString))
                    {
                        Log("Running SQL Commands");
                        // The generic unregister script runs first, then the 5.1 to 5.1.2
                        // repository schema script.
                        var sqlScripts = new List<string> { "WellaNor.Tools.Reporeg.UpgradeScripts.UnregisterMetaModelGeneric.sql", 
                                                            "WellaNor.Tools.Reporeg.UpgradeScripts.RepositoryModel_5.1_to_5.1.2.sql" };

                        ExecuteSqlScripts(adoConnectionString, sqlScripts);
                    }

                    Log("Initialize Repository Model");

                    string repositoryConnectionString = RepositoryConfigurationSection.GetRepositoryConnectionString(server, catalog, userName, password);
                    string coreConnectionString = RepositoryConfigurationSection.GetCoreConnectionString(server, catalog, userName, password);

                    using (var repo = new RepositoryModelEntities(repositoryConnectionString))
                    {
                        RepositoryModelInitializer.InitializeModel(repo);
                        SecurityModelInitializer.InitializeModel(repo);
                        UpdateCoreModel(coreConnectionString, adoConnectionString, repo);

                        repo.SaveChanges();
                    }

                    Log("Initialize TrackingModel");

                    string trackingConnectionString = RepositoryConfigurationSection.GetTrackingConnectionString(server, catalog, userName, password);

                    using (var repo = new RepositoryModelEntities(repositoryConnectionString))
                    {
                        UpdateTrackingModel(trackingConnectionString, adoConnectionString, repo);

                        repo.SaveChanges();
                    }

                    Log("Initialize Azman config");

                    string storeToUse = string.IsNullOrEmpty(store) ? RepositoryConfigurationSection.GetAzManSqlConnectionString(server, catalog, userName, password) : store;

                    IAzAuthorizationStore azmanStore = new AzAuthorizationStoreClass();
                    // Opens the existing store, as in the other upgrade steps, and re-runs the
                    // store initialization.
                    azmanStore.Initialize(0, storeToUse, Type.Missing);
                    SecurityModelInitializer.InitializeStore(azmanStore);

                    Log("Done");
                }
                else
                {
                    throw new InvalidOperationException(ReporegStrings.UpgradeTablesAreNotInstalled);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "RepoReg Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                throw;
            }
        }

        #endregion private void UpgradeBabylonToSamarra(string server, string catalog, string userName, string password, string store)

        #region private static void ExecuteSqlScripts(string adoConnectionString, List<string> sqlScripts)

        private static void ExecuteSqlScripts(string adoConnectionString, List<string> sqlScripts)
        {
            // Overload with no parameters; an empty list makes the parameter loop in the full
            // version do nothing.
            ExecuteSqlScripts(adoConnectionString, sqlScripts, new List<SqlParameter>());
        }

        #endregion private static void ExecuteSqlScripts(string adoConnectionString, List<string> sqlScripts) 

        #region private static void ExecuteSqlScripts(string adoConnectionString, List<string> sqlScripts, List<SqlParameter> sqlParameterList)
        
        /// <summary>
        /// Loads each named embedded script from this assembly, cuts it into batches at GO
        /// separators, and runs the batches in order on one open connection. For example, "CREATE
        /// TABLE T (...)\r\nGO\r\nINSERT ..." becomes two batches, so the insert runs after the
        /// table exists. RemoveEmptyEntries drops the empty piece left by a trailing separator.
        /// </summary>
        private static void ExecuteSqlScripts(string adoConnectionString, List<string> sqlScripts, List<SqlParameter> sqlParameterList)
        {
            // Scripts usually have GO command.
            // GO command executes the batch. Without it you cannot make Create Table and then execute Insert script.
            // Table will be created only after 'GO'
            // Separator of GO command should be per line.
            string[] splitter = { "GO\r\n", "GO ", "GO\t" };

            // All scripts are loaded and split before the connection opens, so a resource name
            // that does not exist fails before any SQL has run.
            List<string> scripts = new List<string>();

            foreach (string sqlScriptName in sqlScripts)
            {
                List<string> individualScriptParts = GetResource(Assembly.GetExecutingAssembly(), sqlScriptName)
                                                                .Split(splitter, StringSplitOptions.RemoveEmptyEntries).ToList();
                scripts.AddRange(individualScriptParts);
            }

            // One connection serves every batch, so session settings made by one batch stay in
            // effect for the next.
            using (var connection = new SqlConnection())
            {
                connection.ConnectionString = adoConnectionString;
                connection.Open();
                
                // Because there is no "using" because it might throw exception, with throw will break the execeution of further scripts
                foreach (string sqlScript in scripts)
                {
                    var sqlCommand = new SqlCommand(sqlScript, connection);
                    try
                    {
                        // The same parameter objects are attached to every batch command.
                        foreach (var sqlParameter in sqlParameterList)
                        {
                            sqlCommand.Parameters.Add(sqlParameter);
                        }
                        sqlCommand.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        // Logs the error with the batch text that failed, then rethrows; the
                        // batches after it are not run.
                        Console.WriteLine(string.Format(CultureInfo.InvariantCulture, "Exception:{0}, running SQL:{1}", ex.Message, sqlScript));
                        throw;
                    }
                    finally
                    {
                        // Disposes each command whether it succeeded or threw.
                        sqlCommand.Dispose();
                    }
                }
            }
        }

        #endregion private static void ExecuteSqlScripts(string adoConnectionString, List<string> sqlScripts, List<SqlParameter> sqlParameterList)

        #region private static object ExecuteScalarQuery(string adoConnectionString, string sqlQuery)
        /// <summary>
        /// Runs a query and returns the first column of its first row, or null when there are no
        /// rows; errors are logged with the query text and rethrown.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private static object ExecuteScalarQuery(string adoConnectionString, string sqlQuery)
        {
            object returnObj;
            using (var connection = new SqlConnection())
            {
                connection.ConnectionString = adoConnectionString;
                connection.Open();
                using (var sqlCommand = new SqlCommand(sqlQuery, connection))
                {
                    try
                    {
                        returnObj = sqlCommand.ExecuteScalar();
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(string.Format(CultureInfo.InvariantCulture, "Exception:{0}, running SQL:{1}", ex.Message, sqlQuery));
                        throw;
                    }
                }
            }
            return returnObj;
        }

        #endregion private static void ExecuteScalarQuery(string adoConnectionString, string sqlQuery)

        #region private static void InstallRepositoryModel(string connectionString)

        /// <summary>
        /// Unlike ExecuteSqlScripts, the whole table-creation script runs as a single batch. Every
        /// occurrence of the text "GO" is removed, case-sensitively, rather than the script being
        /// split.
        /// </summary>
        private static void InstallRepositoryModel(string connectionString)
        {
            using (var connection = new SqlConnection())
            {
                connection.ConnectionString = connectionString;
                connection.Open();

                // The script is an embedded resource of the assembly that defines
                // RepositoryModelEntities, not of this tool.
                string createRepoTables = GetResource(typeof(RepositoryModelEntities).Assembly, "WellaNor.Repository.Runtime.RepositoryModel.RepositoryModelEntities.edmx.sql");

                using (var command = new SqlCommand())
                {
                    command.Connection = connection;
                    command.CommandType = CommandType.Text;
                    command.CommandText = createRepoTables.Replace("GO", string.Empty);

                    command.ExecuteNonQuery();
                }
            }
        }

        #endregion private static void InstallRepositoryModel(string connectionString)

        #region private static void InstallTrackingModel(string connectionString)

        /// <summary>
        /// Same approach as InstallRepositoryModel, using the tracking model's creation script from
        /// the assembly that defines TrackingModelEntities.
        /// </summary>
        private static void InstallTrackingModel(string connectionString)
        {
            using (var connection = new SqlConnection())
            {
                connection.ConnectionString = connectionString;
                connection.Open();

                string createTrackingTables = GetResource(typeof(TrackingModelEntities).Assembly, "WellaNor.Repository.Runtime.TrackingModel.TrackingModelEntities.edmx.sql");

                using (var command = new SqlCommand())
                {
                    command.Connection = connection;
                    command.CommandType = CommandType.Text;
                    command.CommandText = createTrackingTables.Replace("GO", string.Empty);

                    command.ExecuteNonQuery();
                }
            }
        }
        #endregion private static void InstallTrackingModel(string connectionString)

        #region private static void InstallCoreModel(string connectionString)

        /// <summary>
        /// Same approach again, using the core model's creation script from the assembly that
        /// defines CoreModelEntities.
        /// </summary>
        private static void InstallCoreModel(string connectionString)
        {
            using (var connection = new SqlConnection())
            {
                connection.ConnectionString = connectionString;
                connection.Open();

                string createCoreTables = GetResource(typeof(CoreModelEntities).Assembly, "WellaNor.Repository.Runtime.CoreModel.CoreModelEntities.edmx.sql");

                using (var command = new SqlCommand())
                {
                    command.Connection = connection;
                    command.CommandType = CommandType.Text;
                    command.CommandText = createCoreTables.Replace("GO", string.Empty);

                    command.ExecuteNonQuery();
                }
            }
        }

        #endregion private static void InstallCoreModel(string connectionString)

        #region private static IAzAuthorizationStore InstallSecurityModel(string connectionString)

        /// <summary>
        /// Tries to open an existing store first and creates one only when opening reports
        /// FileNotFoundException. COM errors from either attempt become InvalidOperationException
        /// carrying only the COM message, with no inner exception. Any other exception type passes
        /// through unchanged.
        /// </summary>
        private static IAzAuthorizationStore InstallSecurityModel(string connectionString)
        {
            // I realize exception handling is not a great flow control mechanism, but we are following the RepoReg flow and are consistent with current code.
            // Having reg file just overwrite the schema on every invocation would probably be cleaner and would demand less work then this approach.

            try
            {
                // We first try to initialize assuming the schema exists
                IAzAuthorizationStore azmanStore = new AzAuthorizationStoreClass();
                // Flag 0 opens the store without creating it; a missing store surfaces as the
                // FileNotFoundException caught below.
                azmanStore.Initialize(0, connectionString, Type.Missing);

                return azmanStore;

            }
            catch (FileNotFoundException)
            {
                // If it does not exist we will initialize a new store                
                try
                {
                    IAzAuthorizationStore azmanStore = new AzAuthorizationStoreClass();
                    // Flag 1 is the create path. Submit then writes the new, empty store, so later
                    // opens with flag 0 succeed.
                    azmanStore.Initialize(1, connectionString, Type.Missing);
                    azmanStore.Submit(0, Type.Missing);
                    
                    return azmanStore;
                }
                catch (COMException ex)
                {
                    throw new InvalidOperationException(ex.Message);
                }

            }
            catch (COMException ex)
            {
                throw new InvalidOperationException(ex.Message);
            }
        }

        #endregion private static IAzAuthorizationStore InstallSecurityModel(string connectionString)

        #region private static string GetResource(Assembly assembly, string resource)

        /// <summary>
        /// Reads the whole embedded resource as text. A name that is not found yields a null
        /// stream, which makes the StreamReader constructor throw ArgumentNullException.
        /// </summary>
        private static string GetResource(Assembly assembly, string resource)
        {
            using (var stream = assembly.GetManifestResourceStream(resource))
            {
                var reader = new StreamReader(stream);

                return reader.ReadToEnd();
            }
        }

        #endregion private static string GetResource(Assembly assembly, string resource)

        #region private static void UpdateTrackingModel(string trackingConnectionString, string adoConnectionString, RepositoryModelEntities repoContext)

        /// <summary>
        /// Creates the tracking tables if they are missing, then seeds the tracking model and data.
        /// The repository context is also passed in and is saved later by the caller, not here.
        /// </summary>
        private static void UpdateTrackingModel(string trackingConnectionString, string adoConnectionString, RepositoryModelEntities repoContext)
        {
            if (!RepositoryRuntime.TrackingModelTablesExist(adoConnectionString))
            {
                InstallTrackingModel(adoConnectionString);
            }

            using (var context = new TrackingModelEntities(trackingConnectionString))
            {
                // InitializeModel takes both contexts, so repository-side changes are staged in
                // repoContext while tracking data goes into context.
                TrackingModelInitializer.InitializeModel(repoContext, context);
                TrackingModelInitializer.InitializeData(context);

                // allow identity insert
                context.Connection.Open();
                context.ExecuteStoreCommand("SET IDENTITY_INSERT [WellaNor.Tracking].[TrackingCategories] ON");
                // Lets the seeded TrackingCategories rows keep explicit identity values. If this
                // throws, OFF is skipped, but the connection closes when the context is disposed.
                context.SaveChanges();
                context.ExecuteStoreCommand("SET IDENTITY_INSERT [WellaNor.Tracking].[TrackingCategories] OFF");
            }
        }

        #endregion private static void UpdateTrackingModel(string trackingConnectionString, string adoConnectionString, RepositoryModelEntities repoContext)

        #region private static void UpdateCoreModel(string coreConnectionString, string adoConnectionString, RepositoryModelEntities repoContext)

        /// <summary>
        /// Same shape as UpdateTrackingModel without the identity-insert handling: creates the core
        /// tables if missing, seeds them, and saves only the core context. The repository context
        /// is left for the caller to save.
        /// </summary>
        private static void UpdateCoreModel(string coreConnectionString, string adoConnectionString, RepositoryModelEntities repoContext)
        {
            if (!RepositoryRuntime.CoreModelTablesExist(adoConnectionString))
            {
                InstallCoreModel(adoConnectionString);
            }
            
            using (var context = new CoreModelEntities(coreConnectionString))
            {
                CoreModelInitializer.InitializeModel(repoContext, context);
                CoreModelInitializer.InitializeData(context);
                context.SaveChanges();
            }
        }

        #endregion private static void UpdateCoreModel(string coreConnectionString, string adoConnectionString, RepositoryModelEntities repoContext)

        #region private static void UpgradeAzmanSecuritySettingsTrackingModel(IAzAuthorizationStore azmanStore)

        /// <summary>
        /// Finds the first AzMan application whose name equals the TrackingModel constant and
        /// deletes it, submitting at once. When no such application exists, nothing is changed or
        /// submitted.
        /// </summary>
        private static void UpgradeAzmanSecuritySettingsTrackingModel(IAzAuthorizationStore azmanStore)
        {
            // it's possible that tracking (or registry as new project name) went into azman from an early Burma build and
            // didn't get cleaned up. remove that application object if it's present. repo settings will be re-initialized when
            // the entity model is initialized.
            var app = ((IEnumerable)azmanStore.Applications).OfType<IAzApplication>().FirstOrDefault(a => a.Name == RepositoryInitializer.TrackingModel);
            if (app != null)
            {
                azmanStore.DeleteApplication(app.Name, null);
                // Without Submit, the deletion would stay in the in-memory store object and never
                // be written.
                azmanStore.Submit(0, null);
            }
        }

        #endregion private static void UpgradeAzmanSecuritySettingsTrackingModel(IAzAuthorizationStore azmanStore)
    }
}
