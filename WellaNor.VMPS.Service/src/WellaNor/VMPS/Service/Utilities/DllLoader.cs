/*
 * Finds a Type by name. It first tries Type.GetType. If that fails, it scans files in the
 * application's base directory that match a search pattern and loads each one as an assembly. It
 * then looks for a type whose full name contains the name and that either implements interface T
 * or has a direct base type named like T. The two public methods differ only in which of these
 * checks they request.
 */
using System;
using System.Linq;
using System.IO;
using System.Reflection;

namespace WellaNor.VMPS.Service.Utilities
{
    public static class DllLoader
    {
        private enum DLLQueryType { Interface, Class };

        public static System.Type GetTypeFromDllDerivedFromInterface<TInterfaceType>(string TypeName, string SearchString)
        {
            // Type.GetType returns null rather than throwing when the type is not found, and only
            // that case leads to the directory scan.
            System.Type t = System.Type.GetType(TypeName);

            if (t == null)
            {
                string assemblyName = String.Empty;

                // For an assembly-qualified value such as "Ns.Foo, Ns.Lib", only "Ns.Foo" is kept
                // and used as a substring of full type names during the scan.
                if (TypeName.Contains(","))
                {
                    String[] gg = TypeName.Split(new char[] { ',' });
                    assemblyName = gg[0];
                }
                else
                {
                    assemblyName = TypeName;
                }

                t = GetType<TInterfaceType>(DLLQueryType.Interface, assemblyName, SearchString);
            }

            return t;
        }

        public static System.Type GetTypeFromDllDerivedFromClass<TClassType>(string TypeName, string SearchString)
        {
            System.Type t = System.Type.GetType(TypeName);

            if (t == null)
            {
                string assemblyName = String.Empty;

                if (TypeName.Contains(","))
                {
                    String[] gg = TypeName.Split(new char[] { ',' });
                    assemblyName = gg[0];
                }
                else
                {
                    assemblyName = TypeName;
                }

                t = GetType<TClassType>(DLLQueryType.Class, assemblyName, SearchString);
            }

            return t;
        }

        /// <summary>
        /// Returns the first hit in file order and then type order. Matching is by substring, so
        /// "Foo" also matches "Ns.FooBar".
        /// </summary>
        private static System.Type GetType<T>(DLLQueryType QueryType, string name, string searchString)
        {
            AppDomain domain = AppDomain.CurrentDomain;
            String baseDirectroy = domain.BaseDirectory;

            // searchString is a file pattern such as "*.dll", and only the base directory itself
            // is searched, not its subdirectories.
            string[] fileEntries = System.IO.Directory.GetFiles(baseDirectroy, searchString);
            foreach (string fileName in fileEntries)
            {
                Assembly assembly;
                Type[] types;
                try
                {
                    // Files that are not valid assemblies or cannot be loaded are skipped so the
                    // scan continues with the next file.
                    assembly = Assembly.LoadFile(fileName);
                    types = assembly.GetTypes();
                }
                catch (BadImageFormatException)
                {
                    continue;
                }
                catch (FileLoadException)
                {
                    continue;
                }
                catch (ReflectionTypeLoadException ex)
                {
                    // When only some types fail to load, the ones that did load are still
                    // searched.
                    types = ex.Types.Where(x => x != null).ToArray();
                }

                foreach (Type type in types)
                {
                    if (type.FullName.Contains(name))
                    {
                        if (QueryType.Equals(DLLQueryType.Interface))
                        {
                            Type[] interfaces = type.GetInterfaces();
                            // GetInterfaces includes interfaces inherited from base types, so an
                            // indirect implementation of T also matches.
                            if (interfaces.Contains<Type>(typeof(T)))
                            {
                                return type;
                            }
                        }
                        else
                        {
                            // Only the direct base type is compared, by full name, so a class that
                            // derives from T through an intermediate class does not match.
                            if (type.BaseType != null)
                            {
                                if (type.BaseType.FullName != null)
                                {
                                    if (typeof(T).FullName.Equals(type.BaseType.FullName))
                                    {
                                        return type;
                                    }
                                }
                                else 
                                {
                                    // A base type with no full name stops the whole search with an
                                    // exception instead of moving on to the next type.
                                    throw new ApplicationException(String.Format("Type {0} does not derive from ", typeof(T).FullName));
                                }
                            }
                            else if (!type.IsInterface)
                            {
                                // A name-matching type, other than an interface, with no base type
                                // ends the whole search with an exception.
                                throw new ApplicationException(String.Format("Could not find type {0}", name));
                            }
                        }
                    }
                }
            }

            // Reached only when no scanned file holds a matching type.
            return null;
        }
    }
}
