/*
 * Configuration section that AssemblyResolver.TryLoadAssemblyFromConfiguration reads as
 * "assemblyLoadConfiguration", indexing its assemblies collection by trimmed assembly name and
 * using the entry's Path as a load directory.
 */
using System.Configuration;

namespace WellaNor.DWE.Common.Configuration
{
    public class AssemblyLoadSection : ConfigurationSection
    {
        [ConfigurationProperty("assemblies", IsDefaultCollection = false)]
        [ConfigurationCollection(typeof(AssembliesCollection))]
        public AssembliesCollection Assemblies
        {
            get
            {
                // Reads the element stored under the "assemblies" key and casts it to the declared
                // collection type.
                var assembliesCollection = (AssembliesCollection)base["assemblies"];

                return assembliesCollection;
            }
        }
    }
}
