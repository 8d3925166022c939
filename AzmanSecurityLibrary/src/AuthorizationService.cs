using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.Interop.Security.AzRoles;

namespace AzmanSecurityLibrary
{
    /// <summary>
    /// Used to initialise the VMPS & Model Repository applications in the Azman xml store file.
    /// </summary>
    
    public class AuthorizationService 
    {
        /// <summary>
        /// Azman application name of Vehicle Portal Configuration & Security module. 
        /// </summary>
        private const string vrmApplicationName = "VMPS";
        /// <summary>
        /// Azman application name of Model Repository.
        /// </summary>
        private const string repositoryApplicationName = "MetaModel";

        /// <summary>
        /// Shared lock used to synchronize working with the AZ store.
        /// </summary>
        private static readonly object s_applicationLock = new object();

        /// <summary>
        /// Initialises the store with the specified XML support file. 
        /// </summary>
        /// <param name="securityXmlFile"></param>
        /// <param name="targetStore"></param>
        public static void InitializeStore(string securityXmlFile, string targetStore)
        {
            // The lock keeps concurrent callers from initialising or rewriting the shared static
            // Store at the same time.
            lock (s_applicationLock)
            {
                try
                {
                    Store = new AzAuthorizationStoreClass();
                    string xmlFile = targetStore;
                    try
                    {
                        Store.Initialize(0, xmlFile);
                        // Each application is checked and patched on its own, so an outdated VMPS
                        // does not force a copy of MetaModel and the reverse.
                        if (TransportHelper.MustUpdateHAApplication(securityXmlFile, xmlFile, vrmApplicationName))
                        {
                            MigrateApplication(securityXmlFile, xmlFile, vrmApplicationName, true);
                            // A fresh store object is created and initialised after each migration
                            // so later checks and callers see the rewritten file rather than the
                            // state loaded before the copy.
                            Store = new AzAuthorizationStoreClass();
                            Store.Initialize(0, xmlFile);
                        }
                        if (TransportHelper.MustUpdateHAApplication(securityXmlFile, xmlFile, repositoryApplicationName))
                        {
                            MigrateApplication(securityXmlFile, xmlFile, repositoryApplicationName, true);
                            Store = new AzAuthorizationStoreClass();
                            Store.Initialize(0, xmlFile);
                        }
                    }
                    catch (Exception exception)
                    {
                        // Only a missing or inaccessible target store triggers a full copy from
                        // the security XML file; any other failure is rethrown.
                        if (exception is UnauthorizedAccessException || exception is FileNotFoundException)
                        {
                            MigrateApplication(securityXmlFile, xmlFile, vrmApplicationName, false);
                            // First run copies VMPS with patchOnly false, then MetaModel with
                            // patchOnly true, so the second copy adds to the store the first one
                            // produced; swapping the flags or order changes what ends up in the
                            // target.
                            MigrateApplication(securityXmlFile, xmlFile, repositoryApplicationName, true);
                            Store = new AzAuthorizationStoreClass();
                            Store.Initialize(0, xmlFile);
                        }
                        else
                            throw new Exception (exception.ToString());
                    }
                }
                catch (Exception exception)
                {
                    // Every failure leaves as a plain Exception whose message holds the full text
                    // of the original, so callers cannot catch by specific exception type.
                    throw new Exception(exception.ToString());
                }
            }
        }

        /// <summary>
        /// Migrates the application.
        /// </summary>
        /// <param name="securirtyXmlFile">The securirty XML file.</param>
        /// <param name="targetStore">The target store.</param>
        /// <param name="applicationName">Name of the application.</param>
        /// <param name="patchOnly">if set to <c>true</c> [patch only].</param>
        private static void MigrateApplication(string securirtyXmlFile, string targetStore, string applicationName, bool patchOnly)
        {
            // The source is opened as an XML store by prefixing the file path with the msxml
            // scheme.
            string sourceStore = string.Format("msxml://{0}", securirtyXmlFile);
            string destinationStore = targetStore;
            List<string> list = new List<string>() { applicationName };
            TransportHelper.CopyStore(sourceStore, destinationStore, list, patchOnly);
        }
        
        /// <summary>
        /// Gets or sets the store.
        /// </summary>
        /// <value>
        /// The store.
        /// </value>
        private static IAzAuthorizationStore Store { get; set; }
    }
}
