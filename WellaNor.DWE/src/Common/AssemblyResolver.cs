using System;
using System.Configuration;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using WellaNor.DWE.Common.Configuration;
using WellaNor.Repository;
using WellaNor.Repository.RepositoryModel;

namespace WellaNor.DWE.Common
{
    /// <summary>
    /// Encapsulates assembly resolving functionality.  For DEM4, this is only used to resolve assemblies that are stored in the Repository so
    /// that they don't have to exist in the AppDomain's base directory.
    /// </summary>
    public static class AssemblyResolver
    {
        /// <summary>
        /// Subfolder of the temp path that holds one cache folder per instance name, so instances
        /// on one machine never share or clear each other's files.
        /// </summary>
        private const string AssemblyCache = "AssemblyCache";
        private static object cacheLock = new object();

        [SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
        static AssemblyResolver()
        {
            // InstanceName is read from app settings; if it is missing, Path.Combine throws on
            // null and the type initializer fails, so ValidateSettings should run before this
            // class is first used.
            var instanceName = DEMSettings.InstanceName();

            var tempDirectory = Path.Combine(Path.GetTempPath(), AssemblyCache, instanceName);

            if (!Directory.Exists(tempDirectory))
                Directory.CreateDirectory(tempDirectory);

            var directory = new DirectoryInfo(tempDirectory);
            // Clearing the cache on startup means every run rewrites repository assemblies from
            // the database rather than loading files left by an earlier run.
            directory.GetFiles().ToList().ForEach(f => f.Delete());
            directory.GetDirectories().ToList().ForEach(d => d.Delete(true));

            WellaNor.Repository.Tracking.Logs.WriteDebugFormatted("Assembly Cache Location: {0}", tempDirectory);
        }

        [SuppressMessage("Microsoft.Reliability", "CA2001:AvoidCallingProblematicMethods", MessageId = "System.Reflection.Assembly.LoadFrom")]
        public static void Initialize()
        {
            // add the AssemblyResolve event handler
            AppDomain currentDomain = AppDomain.CurrentDomain;
            // The handler is added once per call, so calling Initialize twice makes every failed
            // bind run the resolver twice.
            currentDomain.AssemblyResolve += new ResolveEventHandler(CurrentDomain_OnAssemblyResolve);
        }

        /// <summary>
        /// Tries to load an assembly from DEM's App.config file.  This method and logic is similar to how Assembly Redirects work.  An assembly redirect is a binding time
        /// concept whereas this method is a configuration time concept.  The motivation behind an assembly configuration setting is to bring back the appdomain, base
        /// directory resolution of assemblies from DEM 3.
        /// </summary>
        public static Assembly TryLoadAssemblyFromConfiguration(string assemblyName)
        {
            var assemblyLoadConfigurationSection = ConfigurationManager.GetSection("assemblyLoadConfiguration") as AssemblyLoadSection;

            if (assemblyLoadConfigurationSection == null)
                return null;

            // The resolve handler passes names with a trailing comma, but configuration keys are
            // plain simple names, so the comma is removed before lookup.
            assemblyName = assemblyName.TrimEnd(',');
            var assemblyConfiguration = assemblyLoadConfigurationSection.Assemblies[assemblyName];

            if (assemblyConfiguration == null)
                return null;


            var assemblyPath = assemblyConfiguration.Path;
            Assembly assembly = null;

            // Only one placeholder kind is replaced per path; a path holding both {ProgramFiles}
            // and {SourcePath} keeps the second one literally.
            if (assemblyPath.Contains("{ProgramFiles}"))
            {
                // The x86 Program Files folder is tried first, and the native one only if nothing
                // loads there; on a 32-bit OS both return the same folder.
                assembly = TryLoadAssembly(assemblyPath, assemblyName, "{ProgramFiles}", Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86));

                if (assembly == null)
                    assembly = TryLoadAssembly(assemblyPath, assemblyName, "{ProgramFiles}", Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles));
            }
            else if (assemblyPath.Contains("{SourcePath}"))
                assembly = TryLoadAssembly(assemblyPath, assemblyName, "{SourcePath}", Environment.GetEnvironmentVariable("WellaNorSourcePath"));
            else if (assemblyPath.Contains("{3rdPartyPath}"))
                assembly = TryLoadAssembly(assemblyPath, assemblyName, "{3rdPartyPath}", Environment.GetEnvironmentVariable("WellaNor3rdPartyPath"));
            else
                assembly = TryLoadAssembly(assemblyPath, assemblyName, string.Empty, string.Empty);

            return assembly;
        }

        [SuppressMessage("Microsoft.Reliability", "CA2001:AvoidCallingProblematicMethods", MessageId = "System.Reflection.Assembly.LoadFrom")]
        private static Assembly TryLoadAssembly(string assemblyPath, string assemblyName, string replaceOld, string replaceNew)
        {
            if (!string.IsNullOrEmpty(replaceOld))
                assemblyPath = assemblyPath.Replace(replaceOld, replaceNew);

            Assembly assembly = null;
            // The file is expected to be named exactly after the simple assembly name with a .dll
            // extension, e.g. "Foo.Bar" gives "<path>\Foo.Bar.dll".
            assemblyPath = Path.Combine(assemblyPath, assemblyName + ".dll");

            if (File.Exists(assemblyPath))
            {
                try
                {
                    // The assembly can only be loaded once per AppDomain.  If we detect the case where an assembly has been previously loaded and now
                    // we need to load again, use LoadFrom which will load a separate copy to the AppDomain.  For example, the Initiate/TaskActivity_Get.xaml
                    // grab the ServiceControl and RepositoryService memory instances from DEBugger.  Since the ServiceControl and RepositoryService assemblies 
                    // have already been loaded into the AppDomain, we need to load the DEBugger's version of the assemblies otherwise we'll get a method not found
                    // exceptions.  Also, the Configuration.Service has references to the System.Net.Http assembly which is not affected by this because that
                    // assembly's version is not strict in the DB.

                    // The assembly load strict version
                    assembly = Assembly.Load(File.ReadAllBytes(assemblyPath));
                }
                catch (FileLoadException)
                {
                    // Another possibility when trying to load an assembly that is already loaded in AppDomain.  Load from file will load a separate copy of 
                    // the assembly and those types will be separate in the new AppDomain and Visual Studio debugger may say that the type is not the type.
                    assembly = Assembly.LoadFrom(assemblyPath);
                }
            }

            // Null when the file does not exist, which lets the caller fall through to the
            // repository lookup.
            return assembly;
        }

        private static Assembly CurrentDomain_OnAssemblyResolve(object sender, ResolveEventArgs args)
        {
            // A single lock covers all resolves, so two threads never write the same cache file at
            // the same time; it also blocks nested resolves from other threads until this one
            // finishes.
            lock (cacheLock)
            {
                var instanceName = DEMSettings.InstanceName();
                string assemblyName = args.Name;

                if (args.Name.Contains(','))
                    assemblyName = string.Format(CultureInfo.InvariantCulture, "{0},", args.Name.Split(',')[0].Trim());
                else
                    assemblyName = string.Format(CultureInfo.InvariantCulture, "{0},", args.Name);


                // Any version already loaded is returned, whatever version was requested, so the
                // first copy loaded wins for the rest of the process.
                if (AppDomain.CurrentDomain.GetAssemblies().Where(a => a.FullName.StartsWith(assemblyName, StringComparison.OrdinalIgnoreCase)).Count() > 0)
                {
                    WellaNor.Repository.Tracking.Logs.WriteCustom(System.Diagnostics.TraceEventType.Verbose, "Assembly", "Assembly found in AppDomain: " + assemblyName);
                    var loadedAssemblies = AppDomain.CurrentDomain.GetAssemblies();

                    return (from a in loadedAssemblies
                            where a.FullName.StartsWith(assemblyName, StringComparison.OrdinalIgnoreCase)
                            select a).FirstOrDefault();
                }

                // try to load the assembly from the app.config settings
                Assembly resolvedConfigurationAssembly = TryLoadAssemblyFromConfiguration(assemblyName);

                if (resolvedConfigurationAssembly != null)
                {
                    WellaNor.Repository.Tracking.Logs.WriteCustom(System.Diagnostics.TraceEventType.Verbose, "Assembly", "Assembly found in Configuration: " + assemblyName);
                    return resolvedConfigurationAssembly;
                }

                var context = ModelContextFactory.CreateModelContext<RepositoryModelEntities>();

                // The repository prefix match has no case option, so whether it ignores case
                // depends on the database collation, unlike the in-domain check above.
                var assemblyModel = (from a in context.RepositoryAssemblies
                                     where a.FullyQualifiedName.StartsWith(assemblyName)
                                     select a).FirstOrDefault();

                if (assemblyModel != null)
                {
                    WellaNor.Repository.Tracking.Logs.WriteCustom(System.Diagnostics.TraceEventType.Verbose, "Assembly", "Assembly found in Repository: " + assemblyName);

                    // Each assembly gets its own folder under the instance cache, named after its
                    // file name without ".dll".
                    var instanceAssemblyCache = Path.Combine(Path.GetTempPath(), AssemblyCache, instanceName, assemblyModel.FileName.Replace(".dll", string.Empty));

                    if (!Directory.Exists(instanceAssemblyCache))
                        Directory.CreateDirectory(instanceAssemblyCache);

                    // New RepositoryAssembly.FullyQualifiedName now includes the GAC_MSIL to deterine whether or not to install to GAC.
                    // Need to rearrange here as it messes up extraction of version, publickeytoken, and path below
                    var fqn = assemblyModel.FullyQualifiedName.Split('=')[1];

                    var version = fqn.Split(',')[0];
                    var publicKey = assemblyModel.FullyQualifiedName.Split('=')[3];
                    var path = string.Format(CultureInfo.InvariantCulture, "v{0}__{1}", version, publicKey);
                    var versionDirectory = Path.Combine(instanceAssemblyCache, path);

                    if (!Directory.Exists(versionDirectory))
                        Directory.CreateDirectory(versionDirectory);

                    string localPath = System.IO.Path.Combine(versionDirectory, assemblyModel.FileName);

                    // File.Create overwrites any existing copy, so the bytes written always come
                    // from the current repository row.
                    using (FileStream fileStream = File.Create(localPath))
                    {
                        fileStream.Write(assemblyModel.Content, 0, assemblyModel.Content.Length);
                        // Flush(true) forces the bytes to disk before LoadFrom opens the same
                        // path.
                        fileStream.Flush(true);
                    }

                    // LoadFrom binds in the load-from context, so this file's own dependencies
                    // also resolve from its folder or come back through this handler.
                    return Assembly.LoadFrom(localPath);
                }

                WellaNor.Repository.Tracking.Logs.WriteCustom(System.Diagnostics.TraceEventType.Verbose, "Assembly", "Assembly not found: " + assemblyName);
                return null;
            }
        }
    }
}
