using System.Configuration;

namespace WellaNor.DWE.Common.Configuration
{
    /// <summary>
    /// The "assemblies" list of the "assemblyLoadConfiguration" section, keyed by simple assembly name.
    /// </summary>
    public class AssembliesCollection : ConfigurationElementCollection
    {
        public new AssemblyElement this[string name]
        {
            get { return (AssemblyElement)BaseGet(name); }
        }

        protected override ConfigurationElement CreateNewElement()
        {
            return new AssemblyElement();
        }

        protected override object GetElementKey(ConfigurationElement element)
        {
            return ((AssemblyElement)element).Name;
        }
    }
}
