namespace WellaNor.Setup.Security
{
    using System.IO;
    using WellaNor.Setup.Helper;
    using WellaNor.Setup.Logger;

    /// <summary>
    /// Encrypts the database connection of an installed component's config file, and re-encrypts the encrypted
    /// properties of the database on upgrade, with the product's encryption tools.
    /// </summary>
    public static class EncryptKeys
    {
        /// <summary>Runs the encryption tool on a config file: the connection string is stored encrypted under the key's password.</summary>
        public static bool Encrypt(string toolDirectory, string toolName, string keyPassword, string database, string connectionString, string configFile, VcacLogger logger, ConfigurationStatusHelpers configHelper, bool verbose)
        {
            string message;
            string arguments = string.Format("-config \"{0}\" -database \"{1}\" -connectionString \"{2}\" -password \"{3}\"{4}", configFile, database, connectionString, keyPassword, verbose ? " -v" : string.Empty);
            return ProcessRunner.Run(Path.Combine(toolDirectory, toolName), arguments, out message, logger, configHelper);
        }

        /// <summary>Runs the re-encryption tool of the manager service folder on the database's encrypted properties.</summary>
        public static bool ReEncryptEncryptedProperties(string installPath, string database, string server, string userName, string password, VcacLogger logger)
        {
            string message;
            string credentials = string.IsNullOrEmpty(userName) ? string.Empty : string.Format(" -u \"{0}\" -p \"{1}\"", userName, password);
            return ProcessRunner.Run(Path.Combine(installPath, "ReEncryptionTool.exe"), string.Format("-s \"{0}\" -d \"{1}\"{2}", server, database, credentials), out message, logger);
        }
    }
}
