using System;
using WellaNor.VMPS.Configuration;

namespace WellaNor.VMPS.Service.Utilities
{
    /// <summary>
    /// Utility class specific to the VMPS Service
    /// </summary>
    public static class CommonUtilities
    {

        /// <summary>
        /// Gets AD Domain of the current computer
        /// </summary>
        /// <returns>Domain (e.g. "LAB.EXAMPLE")</returns>
        public static string getDomain()
        {
            // Win32_ComputerSystem describes the local machine, so the query yields a single row.
            string deviceDescriptionQuery = string.Format(
                "SELECT * FROM Win32_ComputerSystem");

            System.Management.ManagementObjectSearcher searcher = new System.Management.ManagementObjectSearcher();
            searcher.Query = new System.Management.ObjectQuery(deviceDescriptionQuery);
            System.Management.ManagementObjectCollection deviceDescriptionQueryResults = searcher.Get();

            foreach (System.Management.ManagementObject device in deviceDescriptionQueryResults)
            {
                // Returns from the first row; any later rows are ignored.
                return device["Domain"].ToString();
            }

            // An empty result gives an empty string rather than null.
            return string.Empty;
        }


        /// <summary>
        /// Gets the service address.
        /// </summary>
        /// <returns>service address "http://localhost/VMPS/Service/VmpsSvc.svc"</returns>
        public static string GetServiceUri()
        {
            return CommonSettings.Default.ServiceUri;
        }

        /// <summary>
        /// Gets the website address base.
        /// </summary>
        /// <returns>website address base "http://localhost:80</returns>
        [Obsolete("This method is obsolete; use global property Installation.DCACWebsiteUri instead")]
        public static string GetServiceUriBase()
        {
            string dcacSettingsUri = CommonSettings.Default.WebsiteUri;

            if (!string.IsNullOrEmpty(dcacSettingsUri))
            {
                return RegexQuery.RegExMatch(dcacSettingsUri, "(^[^:]+://[^/]*)").Value;
            }

            string serviceAddress = CommonSettings.Default.ServiceUri;
            return RegexQuery.RegExMatch(serviceAddress, "(^[^:]+://[^/]*)").Value;

        }

    }
}
