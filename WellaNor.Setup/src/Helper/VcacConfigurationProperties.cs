namespace WellaNor.Setup.Helper
{
    using System.Collections.Generic;

    /// <summary>
    /// The install properties the setup collects.
    /// </summary>
    public enum PROPERTY
    {
        /// <summary>The IIS site hosting the product's web applications.</summary>
        VCAC_WEBSITE_NAME
    }

    /// <summary>
    /// Holds the setup's install properties.
    /// </summary>
    public static class VcacConfigurationProperties
    {
        private static readonly Dictionary<PROPERTY, string> InstallProperties = new Dictionary<PROPERTY, string>();

        /// <summary>Gets an install property.</summary>
        /// <param name="key">The property.</param>
        /// <returns>Its value, empty when it was not set.</returns>
        public static string GetInstallPropertyValue(PROPERTY key)
        {
            string value;
            return InstallProperties.TryGetValue(key, out value) ? value : string.Empty;
        }
    }
}
