using System.Configuration;

namespace WellaNor.Vrm.Agent.Common.Configuration
{
    /// <summary>
    /// Base of the agents' configuration sections, with the lookup of a section by name.
    /// </summary>
    public class CustomConfigurationSection : ConfigurationSection
    {
        /// <summary>
        /// Reads the section from the given config file, or from the program's own config file when
        /// the file name is null. Returns null when the file has no such section.
        /// </summary>
        public static T GetSection<T>(string sectionName, string configurationFilename) where T : ConfigurationSection
        {
            if (configurationFilename == null)
            {
                return ConfigurationManager.GetSection(sectionName) as T;
            }

            var map = new ExeConfigurationFileMap { ExeConfigFilename = configurationFilename };
            return ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None).GetSection(sectionName) as T;
        }
    }
}
