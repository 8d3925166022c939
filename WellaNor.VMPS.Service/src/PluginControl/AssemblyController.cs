/*
 * Runs plugin assemblies inside separate AppDomains so that they can be unloaded again. A subclass
 * supplies DoWork, and the instance methods call CreateSecondaryAppDomain,
 * ExecuteInSecondaryAppDomain and UnloadSecondaryAppDomain in that order. Values the work stores
 * through the indexer are kept as data on the secondary domain and copied back onto matching
 * properties afterwards. Outside the default domain, assemblies load from randomly named copies in
 * a "__cache" folder beside the original, and each copy is recorded on the domain and deleted
 * after the domain unloads. Static helpers classify a file as a loadable .dll or .exe and list its
 * types from inside a throwaway domain.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Reflection;
using System.Security;
using System.Security.Policy;
using System.Security.Permissions;
using System.Security.Principal;
using System.Runtime.Serialization.Formatters.Binary;
using WellaNor.Repository.Tracking;

using PluginControl.Plugins.Info;
using TypeInfo = PluginControl.Plugins.Info.TypeInfo;

namespace PluginControl
{
    [Serializable]
    public abstract class AssemblyController : IDisposable
    {
        #region Member Variable Declarations

        /// <summary>
        /// Keyed by the exact path string, so two spellings of the same file produce two loads. It
        /// is read and written only when LoadAssembly runs in the default domain, and each
        /// AppDomain holds its own copy of this static.
        /// </summary>
        private static Dictionary<String, Assembly> _primaryAppDomainAssemblies = new Dictionary<String, Assembly>();
        /// <summary>
        /// Held only by GetTypesInAssembly, so type scans run one at a time.
        /// </summary>
        private static readonly object lockObject = new object();

        #endregion

        #region Abstract Methods

        /// <summary>
        /// Runs inside the secondary domain on a serialized copy of this object. Property
        /// assignments made there do not reach the caller; values written through the indexer do,
        /// because ExecuteInSecondaryAppDomain copies them back.
        /// </summary>
        protected abstract void DoWork();

        #endregion

        #region Member Variables and Properties

        /// <summary>
        /// Gives LoadedAssembly its file, and its file name becomes the default secondary domain
        /// name.
        /// </summary>
        public string AssemblyPath { get; set; }

        #endregion

        #region Static Methods

        public static AppDomain CreateAppDomain(String domainName)
        {
            // A null evidence argument makes the new domain use the current domain's evidence.
            return AppDomain.CreateDomain(domainName, null);
        }

        public static void UnloadAppDomain(AppDomain domain)
        {
            // The loaded-path list has to be read before Unload, because the domain cannot be
            // queried afterwards.
            var data = domain.GetData("__loadedAssemblyPaths");
            AppDomain.Unload(domain);

            if (data != null)
            {
                // Only the copies under "__cache" are deleted. When no cache folder existed,
                // LoadAssembly recorded the original path, and this filter keeps that file.
                foreach (string path in (data as List<string>).Where(p => p.Contains("__cache")))
                {
                    try
                    {
                        // This runs after Unload, so the domain no longer holds the copies open. A
                        // copy that cannot be deleted for lack of access is left in place, while
                        // other IO errors propagate.
                        System.IO.File.Delete(path);
                    }
                    catch (UnauthorizedAccessException)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Create, run and unload in that order; the unload also runs when the work throws.
        /// </summary>
        public void ExecuteSingleCall()
        {
            CreateSecondaryAppDomain();
            try
            {
                ExecuteInSecondaryAppDomain();
            }
            finally
            {
                UnloadSecondaryAppDomain();
            }
        }

        protected Assembly LoadedAssembly
        {
            get
            {
                // In the default domain this returns the cached load from the original path; in a
                // secondary domain it loads a fresh cache copy on each read.
                return LoadAssembly(AppDomain.CurrentDomain, AssemblyPath);
            }
        }

        public static Assembly LoadAssembly(AppDomain domain, string path)
        {
            try
            {

                if (domain.IsDefaultAppDomain())
                {
                    // A repeated request for the same path returns the Assembly loaded the first
                    // time.
                    if (_primaryAppDomainAssemblies.ContainsKey(path))
                    {
                        return _primaryAppDomainAssemblies[path];
                    }
                    else
                    {
                        var a = Assembly.LoadFrom(path);
                        _primaryAppDomainAssemblies[path] = a;

                        return a;
                    }
                }
                else
                {
                    // Loading a copy leaves the plugin file itself unlocked by this domain. A
                    // missing file makes GetCacheFile return null, GetAssemblyName then throws,
                    // and the catch below returns null.
                    var cacheFile = GetCacheFile(path);
                    var cacheAssemblyName = AssemblyName.GetAssemblyName(cacheFile);

                    var assembly = domain.Load(cacheAssemblyName);

                    // The list accumulates across loads in this domain, so UnloadAppDomain can
                    // delete every copy it made.
                    List<string> list = domain.GetData("__loadedAssemblyPaths") as List<string>;
                    if (list == null) list = new List<string>();
                    list.Add(cacheFile);
                    domain.SetData("__loadedAssemblyPaths", list);

                    return assembly;
                }

            }
            catch (Exception exc)
            {
                // Any failure in either branch is reported to the caller only as a null result.
                return null;
            }
        }

        private static string GetCacheFile(string path)
        {
            var fileInfo = new FileInfo(path);
            if (fileInfo.Exists == false) return null;

            var cacheDirectory = GetCacheDirectory(path);
            // The Random is seeded from a new Guid's hash, so controllers created in quick
            // succession still draw different names. For example, a draw of 12345 on "Plugin.dll"
            // names the copy "file12345.dll".
            var r = new Random(Guid.NewGuid().GetHashCode());
            var cacheFilename = String.Format("file{0}{1}", r.Next(), fileInfo.Extension);
            var cacheLocation = Path.Combine(cacheDirectory.FullName, cacheFilename);
            var cacheFile = new FileInfo(cacheLocation);

            try
            {
                if (cacheDirectory.Exists)
                {
                    // Clears any stale file that happens to have the same random name.
                    if (cacheFile.Exists) cacheFile.Delete();
                    if (fileInfo.Exists)
                    {
                        var success = false;
                        // The copy is repeated until it completes without an IOException; other
                        // exceptions reach the outer catch and give null.
                        while (!success)
                        {
                            success = true;
                            try
                            {
                                fileInfo.CopyTo(cacheLocation);
                            }
                            catch (IOException)
                            {
                                success = false;
                            }
                        }
                    }

                    return cacheLocation;
                }
                else
                {
                    // Without a "__cache" folder nothing is copied and the original path is
                    // returned.
                    return path;
                }
            }
            catch (Exception exc)
            {
                return null;
            }
        }

        private static DirectoryInfo GetCacheDirectory(string path)
        {
            var fileInfo = new FileInfo(path);
            DirectoryInfo cacheDirectory = null;
            // An existing "__cache" subfolder is used if one is found. Otherwise a DirectoryInfo
            // for that path is returned without creating the folder, which makes GetCacheFile fall
            // back to the original file.
            var subdirs = fileInfo.Directory.GetDirectories("__cache");
            if (subdirs.Length < 1)
            {
                cacheDirectory = new DirectoryInfo(fileInfo.DirectoryName + @"\__cache");
            }
            else
            {
                cacheDirectory = subdirs[0];
            }

            return cacheDirectory;
        }

        public static string GetPathInCacheDirectory(string path)
        {
            // A path that already contains "__cache" is returned unchanged. Otherwise the original
            // name is kept under the cache folder, for example "C:\p\A.dll" becomes
            // "C:\p\__cache\A.dll"; no file is copied, and the result differs from the random
            // names GetCacheFile produces.
            if (path.Contains("__cache")) return path;

            var originalFile = new FileInfo(path);
            var cacheDirectory = GetCacheDirectory(path);
            return Path.Combine(cacheDirectory.FullName, originalFile.Name);
        }

        private static void InvokeAppDomain(AppDomain domain, CrossAppDomainDelegate fnToInvoke)
        {
            // DoCallBack runs the delegate in the target domain and returns after it finishes.
            domain.DoCallBack(fnToInvoke);
        }

        public static void InvokeAppDomain(AppDomain domain, InvocationPackage package)
        {
            package.Domain = domain;
            try
            {
                domain.DoCallBack(new CrossAppDomainDelegate(package.DoWork));
            }
            catch (Exception exc)
            {
                // The failure is logged with the domain name, the inner message and the package's
                // ToString, then rethrown to the caller.
                Logs.WriteInfo(String.Format("\r\n============\r\n[AssemblyController.InvokeAppDomain] AppDomain: {0}\r\n\tException: {1}\r\n\tInner Exception: {2}\r\n\tPackage details:\r\n{3}\r\n============\r\n",
                    domain.FriendlyName, exc.Message, exc.InnerException != null ? exc.InnerException.Message : "null", package.ToString()));
                throw exc;
            }
        }

        private static void MarkDomainAsSecondary(AppDomain domain)
        {
            // This flag is what the indexer setter checks when deciding whether to write to domain
            // data or to the property.
            domain.SetData("__secondary", true);
        }

        private static bool IsDomainSecondary(AppDomain domain)
        {
            var value = domain.GetData("__secondary");

            // Domains never marked this way read as not secondary.
            return (value != null && ((bool)value));
        }

        public AppDomain SecondaryAppDomain { get; private set; }

        public void CreateSecondaryAppDomain()
        {
            // The domain is named after the plugin file, so "C:\p\Plugin.dll" gives a domain
            // called "Plugin.dll".
            CreateSecondaryAppDomain(new FileInfo(AssemblyPath).Name);
        }

        public void CreateSecondaryAppDomain(String domainName)
        {
            // Remembers the creating domain, so DoWork running in the secondary domain can call
            // back into it through InvokeCallingAppDomain.
            CallingAppDomain = AppDomain.CurrentDomain;
            SecondaryAppDomain = CreateAppDomain(domainName);
            AssemblyController.MarkDomainAsSecondary(SecondaryAppDomain);
        }

        public void InvokeSecondaryAppDomain(CrossAppDomainDelegate fnToInvoke)
        {
            AssemblyController.InvokeAppDomain(SecondaryAppDomain, fnToInvoke);
        }

        public void InvokeSecondaryAppDomain(InvocationPackage package)
        {
            AssemblyController.InvokeAppDomain(SecondaryAppDomain, package);
        }

        public void ExecuteInSecondaryAppDomain()
        {
            // The delegate targets this serializable instance, so DoWork runs on a copy in the
            // secondary domain.
            SecondaryAppDomain.DoCallBack(new CrossAppDomainDelegate(DoWork));

            PropertyInfo[] properties = this.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.GetProperty);

            // Every property, public or not, whose name matches a non-null data key is assigned.
            // For example, DoWork setting this["Result"] = 5 stores "Result" on the domain, and
            // this loop then sets Result to 5 on the caller's instance.
            foreach (PropertyInfo property in properties)
            {
                var value = SecondaryAppDomain.GetData(property.Name);
                if (value != null)
                {
                    property.SetValue(this, value, null);
                }
            }
        }

        public void UnloadSecondaryAppDomain()
        {
            UnloadAppDomain(SecondaryAppDomain);
            // Cleared so that later Invoke or Execute calls cannot target an unloaded domain.
            SecondaryAppDomain = null;
        }

        private AppDomain CallingAppDomain { get; set; }

        protected void InvokeCallingAppDomain(CrossAppDomainDelegate fnToInvoke)
        {
            AssemblyController.InvokeAppDomain(CallingAppDomain, fnToInvoke);
        }

        protected void InvokeCallingAppDomain(InvocationPackage package)
        {
            AssemblyController.InvokeAppDomain(CallingAppDomain, package);
        }

        protected object this[string propertyName]
        {
            get
            {
                // The name must match a property declared on the concrete type, public or not;
                // GetProperty returns null for an unknown name.
                return this.GetType().GetProperty(propertyName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(this,
                    BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.GetProperty,
                    null,
                    null,
                    null);
            }
            set
            {
                // Inside a secondary domain, writes go to domain data so that
                // ExecuteInSecondaryAppDomain can carry them back to the caller's object. Anywhere
                // else, the property is set directly.
                if (IsDomainSecondary(AppDomain.CurrentDomain))
                {
                    AppDomain.CurrentDomain.SetData(propertyName, value);
                }
                else
                {
                    this.GetType().GetProperty(propertyName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).SetValue(this, value,
                        BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.SetProperty,
                        null,
                        null,
                        null);
                }
            }
        }

        /// <summary>
        /// NoFileExists is returned only when the path is missing. Invalid covers any other
        /// extension and any file whose assembly name cannot be read.
        /// </summary>
        public enum AssemblyExecutableType
        {
            AssemblyDll,
            AssemblyExe,
            Invalid,
            NoFileExists
        }

        public static AssemblyExecutableType GetAssemblyExecutableType(String path)
        {
            var fileInfo = new FileInfo(path);
            if (fileInfo.Exists)
            {
                // The extension comparison ignores case, so "Plugin.DLL" is checked as a .dll.
                if (fileInfo.Extension.Equals(".exe", StringComparison.OrdinalIgnoreCase))
                {
                    if (IsValidAssembly(path))
                    {
                        return AssemblyExecutableType.AssemblyExe;
                    }
                    else
                    {
                        return AssemblyExecutableType.Invalid;
                    }
                }
                else if (fileInfo.Extension.Equals(".dll", StringComparison.OrdinalIgnoreCase))
                {
                    if (IsValidAssembly(path))
                    {
                        return AssemblyExecutableType.AssemblyDll;
                    }
                    else
                    {
                        return AssemblyExecutableType.Invalid;
                    }
                }
                else
                {
                    return AssemblyExecutableType.Invalid;
                }
            }
            else
            {
                return AssemblyExecutableType.NoFileExists;
            }
        }

        private static bool IsValidAssembly(String path)
        {
            // The cache folder is looked up first so that only a copy is deleted afterwards. When
            // there is no cache folder, GetCacheFile returns the original path and that file must
            // survive.
            var cacheDir = GetCacheDirectory(path);
            var cacheFile = GetCacheFile(path);
            var valid = true;

            try
            {
                // GetAssemblyName reads the manifest without loading the assembly into this
                // domain. It throws for a file that is not an assembly, and that becomes false.
                valid = (AssemblyName.GetAssemblyName(cacheFile) != null);
            }
            catch (Exception)
            {
                valid = false;
            }

            try
            {
                if (cacheDir.Exists) File.Delete(cacheFile);
            }
            catch (Exception exc)
            {
                // A failed delete is only logged and does not change the validity result.
                Logs.WriteException(String.Format("[AssemblyController.IsValidAssembly] Failed to delete file {0}", cacheFile), exc);
            }

            return valid;
        }

        private static List<String> GetTypeAncestry(Type type)
        {
            var list = new List<String>();

            // Recursion ends at System.Object. A class directly derived from Object yields
            // ["Its.FullName", "System.Object"], while a type whose BaseType is null, such as an
            // interface, yields an empty list.
            if (type == typeof(Object))
            {
                list.Add(type.FullName);
                return list;
            }
            else if (type.BaseType != null)
            {
                list.Add(type.FullName);
                list.AddRange(GetTypeAncestry(type.BaseType));
            }

            return list;
        }

        private static List<String> GetInterfacesImplementedByType(Type type)
        {
            var list = new List<String>();
            foreach (var i in type.GetInterfaces())
            {
                list.Add(i.FullName);
            }
            return list;
        }

        public static List<TypeInfo> GetTypesInAssembly(String path)
        {
            lock (lockObject)
            {
                // The lock covers the whole create, scan and unload cycle, so each call gets its
                // own domain before the next one starts.
                return GetTypesInAssemblyUnsafe(path);
            }
        }

        private static List<TypeInfo> GetTypesInAssemblyUnsafe(string path)
        {
            AppDomain testDomain = CreateAppDomain("testdomain_GetTypesInAssembly");
            // The path is passed as domain data because the anonymous callback runs in the test
            // domain and reads it back from there.
            testDomain.SetData("path", path);
            testDomain.DoCallBack(
                delegate ()
                {
                    var info = new List<TypeInfo>();
                    var success = true;
                    try
                    {
                        // CurrentDomain is the test domain at this point, so the assembly loads
                        // from a cache copy that UnloadAppDomain deletes afterwards.
                        var assem = LoadAssembly(AppDomain.CurrentDomain, (String)AppDomain.CurrentDomain.GetData("path"));
                        if (assem != null)
                        {
                            foreach (System.Type type in assem.GetTypes())
                            {
                                // Abstract types are skipped entirely.
                                if (type.IsAbstract == false)
                                {
                                    var isDiscoverable = false;
                                    var category = TypeInfo.Category.Class;

                                    if (type.IsInterface)
                                    {
                                        category = TypeInfo.Category.Interface;
                                        isDiscoverable = true;
                                    }
                                    else if (type.IsClass)
                                    {
                                        isDiscoverable = true;
                                    }

                                    if (isDiscoverable == true)
                                    {
                                        var attrList = new List<AttributeInfo>();
                                        // Inherited attributes are included, and each attribute's
                                        // public property values are captured by name. These
                                        // values travel back through SetData, so they have to
                                        // cross the domain boundary.
                                        foreach (Attribute attr in type.GetCustomAttributes(true))
                                        {
                                            var t = attr.GetType();
                                            var dict = new Dictionary<string, object>();
                                            foreach (PropertyInfo pi in t.GetProperties())
                                            {
                                                dict[pi.Name] = pi.GetValue(attr, null);
                                            }
                                            attrList.Add(new AttributeInfo() { Name = t.FullName, Parameters = dict });
                                        }

                                        info.Add(new TypeInfo()
                                        {
                                            FullName = type.FullName,
                                            TypeCategory = category,
                                            Attributes = attrList,
                                            TypeAncestry = GetTypeAncestry(type),
                                            Interfaces = GetInterfacesImplementedByType(type)
                                        });
                                    }
                                }
                            }
                        }
                        else
                        {
                            success = false;
                        }
                    }
                    catch (ReflectionTypeLoadException)
                    {
                        success = false;
                    }
                    catch (Exception)
                    {
                        success = false;
                    }
                    finally
                    {
                        // Any failure discards partial results, so the caller receives an empty
                        // list rather than part of the assembly.
                        if (!success)
                        {
                            info = new List<TypeInfo>();
                        }
                        // The finally block sets this key whether the scan succeeded or not, which
                        // is how results leave the test domain.
                        AppDomain.CurrentDomain.SetData("listTypes", info);
                    }
                }
            );

            // The list is read before the domain is unloaded, because the data is gone afterwards.
            var result = testDomain.GetData("listTypes") as List<TypeInfo>;
            UnloadAppDomain(testDomain);

            return result;
        }

        #endregion

        #region IDisposable Members

        public class AssemblyControllerEventArgs : EventArgs
        {
             public Object AssemblyController { get; set; }
        }

        public delegate void DisposingEventHandler(Object sender, AssemblyControllerEventArgs e);
        public delegate void DisposedEventHandler(Object sender, AssemblyControllerEventArgs e);

        /// <summary>
        /// These events are NonSerialized, so handlers are not carried along when the controller is
        /// copied into another domain.
        /// </summary>
        [field: NonSerialized]
        public event DisposingEventHandler Disposing;
        [field: NonSerialized]
        public event DisposedEventHandler Disposed;

        public void Dispose()
        {
            // The order is fixed: Disposing handlers run before subclass cleanup, and Disposed
            // handlers run after it.
            if (Disposing != null) Disposing(this, new AssemblyControllerEventArgs() { AssemblyController = this });
            DisposeResources();
            if (Disposed != null) Disposed(this, new AssemblyControllerEventArgs() { AssemblyController = this });
        }

        /// <summary>
        /// Subclasses override this to release their resources between the two events.
        /// </summary>
        protected virtual void DisposeResources()
        {
            //do nothing
        }
        #endregion
    }
}
