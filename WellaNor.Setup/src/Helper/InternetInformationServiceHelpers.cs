namespace WellaNor.Setup.Helper
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Xml;
    using System.Xml.Linq;
    using Microsoft.Win32;

    /// <summary>
    /// IIS helpers of the setup. Sites, applications and application pools are read from and written to IIS 7's
    /// applicationHost.config (system32\inetsrv\config), which is not there where IIS is not installed.
    /// </summary>
    public static class InternetInformationServiceHelpers
    {
        private static readonly string ApplicationHostConfig = Path.Combine(Environment.SystemDirectory, @"inetsrv\config\applicationHost.config");

        /// <summary>Checks whether IIS 7 or later is installed.</summary>
        /// <param name="iisRootKey">The IIS key under HKLM (SOFTWARE\Microsoft\InetStp).</param>
        /// <param name="iisKeyValue">Its DWORD value holding the major version (MajorVersion).</param>
        /// <returns>True for a major version of 7 or more.</returns>
        public static bool IsIis7Installed(string iisRootKey, string iisKeyValue)
        {
            int majorVersion;
            return CommonUtilities.GetRegistryValue(RegistryHive.LocalMachine, iisRootKey, iisKeyValue, RegistryValueKind.DWord, out majorVersion) && majorVersion >= 7;
        }

        /// <summary>Gets the names of the IIS sites.</summary>
        /// <param name="isIis7Installed">Whether IIS 7 or later is installed; the setup reads no IIS 6 metabase, so none are listed without it.</param>
        /// <returns>The site names.</returns>
        public static List<string> GetAvailableWebsites(bool isIis7Installed)
        {
            return isIis7Installed ? Load().Root.Element("system.applicationHost").Element("sites").Elements("site").Select(s => (string)s.Attribute("name")).ToList() : new List<string>();
        }

        /// <summary>Checks whether a site has a virtual application.</summary>
        /// <param name="website">The site name.</param>
        /// <param name="virtualApplication">The application name, e.g. DCAC for /DCAC.</param>
        /// <param name="statusMessage">Tells what was found.</param>
        /// <returns>True when the site has the application.</returns>
        public static bool IsVirtualApplicationPresent(string website, string virtualApplication, out string statusMessage)
        {
            bool present = Application(Load(), website, virtualApplication) != null;
            statusMessage = string.Format(CultureInfo.InvariantCulture, present ? "Application /{0} found in {1}" : "Application /{0} not found in {1}", virtualApplication, website);
            return present;
        }

        /// <summary>Gets the folder of a virtual application.</summary>
        /// <param name="website">The site name.</param>
        /// <param name="virtualApplication">The application name.</param>
        /// <returns>The physical path of its root directory, environment variables expanded; null without the application.</returns>
        public static string GetVirtualFolderPhysicalPath(string website, string virtualApplication)
        {
            XElement application = Application(Load(), website, virtualApplication);
            string path = application == null ? null : application.Elements("virtualDirectory").Where(v => (string)v.Attribute("path") == "/").Select(v => (string)v.Attribute("physicalPath")).FirstOrDefault();
            return path == null ? null : Environment.ExpandEnvironmentVariables(path);
        }

        /// <summary>Removes a virtual application from a site and its application pool.</summary>
        /// <param name="website">The site name.</param>
        /// <param name="appName">The application name.</param>
        /// <param name="appPoolName">The application pool name.</param>
        /// <param name="removeMessage">The error when the configuration can't be read or written.</param>
        /// <returns>True when the configuration was saved; what was not there is not an error.</returns>
        public static bool RemoveVirtualAppAndAppPool(string website, string appName, string appPoolName, out string removeMessage)
        {
            try
            {
                XDocument config = Load();
                XElement application = Application(config, website, appName);
                XElement appPool = config.Root.Element("system.applicationHost").Element("applicationPools").Elements("add").FirstOrDefault(p => (string)p.Attribute("name") == appPoolName);
                application?.Remove();
                appPool?.Remove();
                config.Save(ApplicationHostConfig);
                removeMessage = string.Empty;
                return true;
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is XmlException)
            {
                removeMessage = e.Message;
                return false;
            }
        }

        private static XDocument Load()
        {
            return XDocument.Load(ApplicationHostConfig);
        }

        private static XElement Application(XDocument config, string website, string virtualApplication)
        {
            return config.Root.Element("system.applicationHost").Element("sites").Elements("site").Where(s => (string)s.Attribute("name") == website)
                .Elements("application").FirstOrDefault(a => string.Equals((string)a.Attribute("path"), "/" + virtualApplication, StringComparison.OrdinalIgnoreCase));
        }
    }
}
