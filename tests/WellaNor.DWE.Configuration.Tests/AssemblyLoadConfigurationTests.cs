using System;
using System.Activities;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using WellaNor.DWE.Common;
using WellaNor.DWE.Common.Configuration;
using Xunit;

public class AssemblyLoadConfigurationTests
{
    // Runs in a domain of the DEM's build output and config: loads each configured assembly and its references as the
    // DEM does, and creates every activity type.
    public class Probe : MarshalByRefObject
    {
        public string[] Uncreatable()
        {
            var section = (AssemblyLoadSection)ConfigurationManager.GetSection("assemblyLoadConfiguration");
            var failures = new List<string>();
            string loading = null;
            // A name neither loaded nor configured goes on to the repository, which under Mono stalls a type load:
            // it is refused here first, and counted as a fault when it is the project's (no public key).
            AppDomain.CurrentDomain.AssemblyResolve += (s, e) =>
            {
                var name = e.Name.Split(',')[0];
                if (section.Assemblies[name] != null || AppDomain.CurrentDomain.GetAssemblies().Any(a => a.GetName().Name == name))
                    return null;
                if (e.Name.Contains("PublicKeyToken=null"))
                    failures.Add(name + " falls back to the repository (named by " + (e.RequestingAssembly == null ? loading : e.RequestingAssembly.GetName().Name) + ")");
                throw new FileNotFoundException(e.Name);
            };
            AssemblyResolver.Initialize();
            foreach (AssemblyElement element in section.Assemblies)
            {
                loading = element.Name;
                var assembly = Assembly.Load(loading);
                foreach (var reference in assembly.GetReferencedAssemblies())
                {
                    try { Assembly.Load(reference); }
                    catch (FileNotFoundException) { }
                }

                Type[] types;
                try { types = assembly.GetTypes(); }
                catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
                // Activities are told by their base types alone: a designer's or a helper's other members may need
                // what Mono lacks (WPF, System.Activities.Presentation).
                foreach (var type in types.Where(t => !t.IsAbstract && IsActivity(t)))
                {
                    try
                    {
                        if (type.GetConstructor(Type.EmptyTypes) != null)
                            Activator.CreateInstance(type);
                    }
                    catch (Exception e) { failures.Add(type.FullName + ": " + e.GetBaseException().Message); }
                }
            }

            return failures.Distinct().ToArray();
        }

        private static bool IsActivity(Type type)
        {
            return type != null && (type == typeof(Activity) || IsActivity(type.BaseType));
        }
    }

    [Fact]
    public void EveryConfiguredActivityIsCreatedWithoutTheRepository()
    {
        var root = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
        while (!Directory.Exists(Path.Combine(root.FullName, "WellaNor.DWE")))
            root = root.Parent;
        var demFolder = Path.Combine(root.FullName, "WellaNor.DWE", "bin", "Debug");
        var config = XDocument.Load(Path.Combine(demFolder, "WellaNor.DWE.exe.config"));
        // Nothing listens here, as with a repository that is down.
        config.Descendants("add").Single(a => (string)a.Attribute("key") == "repositoryAddress").SetAttributeValue("value", "http://localhost:9/repository/");
        var configFile = Path.Combine(Path.GetTempPath(), "WellaNor.DWE.Tests.exe.config");
        config.Save(configFile);
        Environment.SetEnvironmentVariable("WellaNorSourcePath", root.FullName);
        var domain = AppDomain.CreateDomain("DEM", null, new AppDomainSetup { ApplicationBase = demFolder, ConfigurationFile = configFile });
        try
        {
            var probe = (Probe)domain.CreateInstanceFromAndUnwrap(typeof(Probe).Assembly.Location, typeof(Probe).FullName);
            var uncreatable = probe.Uncreatable();
            Assert.True(uncreatable.Length == 0, string.Join(Environment.NewLine, uncreatable));
        }
        finally
        {
            AppDomain.Unload(domain);
        }
    }
}
