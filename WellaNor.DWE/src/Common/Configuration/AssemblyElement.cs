using System.Configuration;

namespace WellaNor.DWE.Common.Configuration
{
    /// <summary>
    /// One assembly of the "assemblyLoadConfiguration" section: its simple name and the folder that holds
    /// its .dll ({ProgramFiles}, {SourcePath} and {3rdPartyPath} are replaced when loading).
    /// </summary>
    public class AssemblyElement : ConfigurationElement
    {
        [ConfigurationProperty("name", IsRequired = true, IsKey = true)]
        public string Name
        {
            get { return (string)base["name"]; }
        }

        [ConfigurationProperty("path", IsRequired = true)]
        public string Path
        {
            get { return (string)base["path"]; }
        }
    }
}
