using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using WellaNor.Repository.Runtime.Configuration;
using WellaNor.Repository.Runtime.RepositoryModel;

namespace WellaNor.Repository.Runtime.Common
{
    /// <summary>
    /// Loads assemblies stored in the repository (RepositoryAssemblies), writing their content to a
    /// cache folder first.
    /// </summary>
    public static class AssemblyHelpers
    {
        /// <summary>
        /// Gets the cache folder of the repository assemblies.
        /// </summary>
        public static string CacheDirectory
        {
            get { return Path.Combine(Path.GetTempPath(), "RepositoryAssemblyCache"); }
        }

        /// <summary>
        /// Loads the repository assemblies with that file name or full name; one without stored
        /// content is loaded by its full name.
        /// </summary>
        public static IList<Assembly> CacheAndLoadAssemblyFilesByName(string assemblyName)
        {
            using (var context = new RepositoryModelEntities(RepositoryConfigurationSection.GetRepositoryConnectionString()))
            {
                return context.RepositoryAssemblies
                    .Where(a => a.FileName == assemblyName || a.FullyQualifiedName == assemblyName)
                    .ToList()
                    .Select(CacheAndLoad)
                    .ToList();
            }
        }

        private static Assembly CacheAndLoad(RepositoryAssembly assembly)
        {
            if (assembly.Content == null)
            {
                return Assembly.Load(assembly.FullyQualifiedName);
            }

            Directory.CreateDirectory(CacheDirectory);
            var path = Path.Combine(CacheDirectory, assembly.FileName);
            File.WriteAllBytes(path, assembly.Content);
            return Assembly.LoadFrom(path);
        }
    }
}
