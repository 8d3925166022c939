using System;
using System.IO;
using System.Linq;
using System.Reflection;

namespace WellaNor.Vrm.Agent.Common.Utils
{
    /// <summary>
    /// Creates an agent part by type name: an assembly-qualified name, or the full name of a type
    /// in a loaded assembly or in an assembly beside the program.
    /// </summary>
    public static class VRMAgentFactory<T> where T : class
    {
        public static T GetAgent(string typeName)
        {
            return GetAgent(typeName, null);
        }

        /// <summary>
        /// Calls the constructor that takes the arguments; throws TypeLoadException when no
        /// assembly holds the type.
        /// </summary>
        public static T GetAgent(string typeName, object[] args)
        {
            Type type = Type.GetType(typeName)
                ?? AppDomain.CurrentDomain.GetAssemblies().Select(x => x.GetType(typeName)).FirstOrDefault(x => x != null)
                ?? Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.dll").Select(x => LoadType(x, typeName)).FirstOrDefault(x => x != null);
            if (type == null)
            {
                throw new TypeLoadException(string.Format("No assembly holds the agent type {0}.", typeName));
            }

            return (T)Activator.CreateInstance(type, args);
        }

        private static Type LoadType(string assemblyFile, string typeName)
        {
            try
            {
                return Assembly.LoadFrom(assemblyFile).GetType(typeName);
            }
            catch (BadImageFormatException)
            {
                return null;
            }
        }
    }
}
