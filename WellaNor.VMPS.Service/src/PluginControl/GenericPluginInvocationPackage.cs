/*
 * Runs one method of a plugin type picked at run time, or a given delegate, and keeps what it
 * returns. The static helpers ask the shared plugin collection for assemblies whose types inherit
 * from or implement a base type, keep types whose full names contain a configured plugin name,
 * fill in a package and call DoWork. DoWork checks the required properties, loads the assembly
 * from its path, builds the type with its parameterless constructor, finds the method by name and
 * invokes it. A failed lookup is logged and leaves MethodResult unset, while exceptions from the
 * invoked method are logged and rethrown.
 */
using System;
using System.Linq;
using PluginControl.Plugins;
using System.Reflection;
using WellaNor.VMPS.Configuration;
using Pkg = WellaNor.Plugins.Model;
using WellaNor.Repository.Tracking;
using System.Security.AccessControl;
using System.Security.Principal;
using PluginControl.Plugins.Info;

namespace PluginControl
{
    /// <summary>
    /// One instance describes a single call and, after DoWork, holds that call's result.
    /// </summary>
    [Serializable]
    public class GenericPluginInvocationPackage : InvocationPackage
    {
        /// <summary>
        ///  Invoke the Method with the name and parameters specified from the plugin that inherits from TPluginType, 
        ///  Only the first one is invoked
        ///     -- This is a static convenience method
        /// </summary>
        /// <param name="methodName"></param>
        /// <param name="args"></param>
        /// <returns></returns>
        public static object InvokeMethodInPlugin<TPluginType>(string methodName, params object[] args)
        {
            // A type qualifies when its full name contains any configured name as a substring; for
            // example, the name Mail matches Plugins.MailSender.
            var pluginNames = CommonSettings.getPlugins();
            var lst = PluginController.Controller.Plugins.GetPluginsAndTypesInheritingFrom(typeof(TPluginType).FullName);
            foreach (var kvp in lst)
            {
                var pluginTypeFullName = string.Empty;
                var typeInfoList = kvp.Value;
                // Only the first TypeInfo of each assembly is tested here, so other matching types
                // in the same assembly are not invoked by this method.
                var typeForPlugin = typeInfoList.GetEnumerator();
                if (typeForPlugin.MoveNext())
                {
                    pluginTypeFullName = typeForPlugin.Current.FullName;
                }
                if(pluginNames.Exists(pluginName => pluginTypeFullName.Contains(pluginName)))
                {
                    var invPackage = new GenericPluginInvocationPackage()
                        {
                            AssemblyPath = kvp.Key.ExecutablePath,
                            TypeFullName = pluginTypeFullName,
                            MethodName = methodName,
                            MethodParameters = args
                        };
                    invPackage.DoWork();
                    // Returns the first qualifying type's result, which is still null if DoWork
                    // logged a lookup failure and returned early.
                    return invPackage.MethodResult;
                }
            }
            // Reached when no assembly has a qualifying first type, which includes an empty plugin
            // collection.
            throw new InvalidPluginException(string.Format("No plugin was found that derives from the {0} type", typeof(TPluginType).FullName));
        }

        /// <summary>
        /// Calls the method on every matching type in every matching assembly, in dictionary order,
        /// and stops at the first response whose Code is not zero. Returns the last response seen,
        /// or null when nothing matched or the last call gave no PluginResponse.
        /// </summary>
        public static Pkg.PluginResponse InvokeMethodInRangeOfPlugins<TPluginType>(string methodName, params object[] methodParameters)
        {
            var pluginNames = CommonSettings.getPlugins();
            var pluginDict = PluginController.Controller.Plugins.GetPluginsAndTypesInheritingFrom(typeof(TPluginType).FullName);
            // Stays null when no type passes the name filter.
            Pkg.PluginResponse invPackageResult = null;
            var failureFound = false;
            foreach (var kvp in pluginDict)
            {
                foreach (var pluginTypeInfo in kvp.Value)
                {
                    if (pluginNames.Exists(pluginName => pluginTypeInfo.FullName.Contains(pluginName)))
                    {
                        var invPackage = new GenericPluginInvocationPackage()
                        {
                            AssemblyPath = kvp.Key.ExecutablePath,
                            TypeFullName = pluginTypeInfo.FullName,
                            MethodName = methodName,
                            MethodParameters = methodParameters
                        };
                        invPackage.DoWork();
                        // The cast yields null when the method returns something other than a
                        // PluginResponse, and the Code check on the next line then skips it.
                        invPackageResult = invPackage.MethodResult as Pkg.PluginResponse;
                        if (invPackageResult != null && invPackageResult.Code != 0) //0=Success
                        {
                            failureFound = true;
                            break;
                        }
                    }
                }
                // The inner break only leaves the loop over types, so this flag ends the loop over
                // assemblies as well.
                if (failureFound) break;
            }
            return invPackageResult;
        }
        #region Convenience Functions to Make Calling Functions in DLLs/Plugins Easier
        /// <summary>
        /// Runs the delegate with the given arguments through DoWork; no path, type or method name
        /// is needed because the delegate branch skips validation.
        /// </summary>
        public static object InvokeFunctionInPlugin(Func<object[], object> functionToCall, object[] methodParameters)
        {
            var package = new GenericPluginInvocationPackage()
            {
                FunctionToExecute = functionToCall,
                MethodParameters = methodParameters
            };
            package.DoWork();
            return package.MethodResult;
        }
        #endregion

        /// <summary>
        /// Passed to Assembly.LoadFrom; in the static helpers it comes from the plugin's
        /// ExecutablePath.
        /// </summary>
        public string AssemblyPath { get; set; }

        /// <summary>
        /// Resolved with Assembly.GetType inside the loaded assembly, so it must be the
        /// namespace-qualified name.
        /// </summary>
        public string TypeFullName { get; set; }

        /// <summary>
        /// Looked up with Type.GetMethod by name only, so only public methods are found.
        /// </summary>
        public string MethodName { get; set; }

        /// <summary>
        /// Handed unchanged to the method or the delegate; count and types must fit the target's
        /// parameters.
        /// </summary>
        public object[] MethodParameters { get; set; }

        /// <summary>
        /// When set, DoWork runs this instead of the reflection path.
        /// </summary>
        public Func<object[],object> FunctionToExecute { get; set; }

        /// <summary>
        /// Set directly only in the default AppDomain; in other domains the result is stored
        /// through the base class indexer.
        /// </summary>
        public object MethodResult { get; private set; }

        /// <summary>
        /// Used in every DoWork log message to identify which package failed.
        /// </summary>
        public override string ToString()
        {
            return
                string.Format("Type: {0}\r\nAssemblyPath: {1}\r\nMethodName: {2}\r\nTypeFullName: {3}",
                              GetType().FullName, AssemblyPath, MethodName, TypeFullName);
        }

        /// <summary>
        /// Collects the name of each empty or null required property, comma-separated, so one
        /// exception reports them all; with AssemblyPath and MethodName empty the message ends in
        /// "AssemblyPath, MethodName".
        /// </summary>
        private void ValidateForMethodCall()
        {
            var propertyNames = string.Empty;

            if (this.AssemblyPath == null ||
                this.AssemblyPath.Length < 1)
            {
                if (propertyNames.Length > 0) propertyNames += ", ";
                propertyNames += "AssemblyPath";
            }

            if (this.TypeFullName == null ||
                this.TypeFullName.Length < 1)
            {
                if (propertyNames.Length > 0) propertyNames += ", ";
                propertyNames += "TypeFullName";
            }

            if (this.MethodName == null ||
                this.MethodName.Length < 1)
            {
                if (propertyNames.Length > 0) propertyNames += ", ";
                propertyNames += "MethodName";
            }

            if (propertyNames.Length > 0)
            {
                throw new InvalidPluginException(
                    string.Format(
                        "The following properties need to be set in the GenericPluginInvocationPackage first before the DoWork() method is called: {0}",
                        propertyNames));
            }
        }

        /// <summary>
        /// Steps run in the order load, find type, construct, find method, invoke; each failed step
        /// logs and returns, so MethodResult keeps its earlier value.
        /// </summary>
        public override void DoWork()
        {
            // run the function directly when one was provided,
            // otherwise a plugin path, type and method name are required
            if (FunctionToExecute != null)
            {
                object result = this.FunctionToExecute(this.MethodParameters);
                // In the default AppDomain the property is set directly; in any other domain the
                // value is written through the base indexer under the key MethodResult.
                if (AppDomain.CurrentDomain.IsDefaultAppDomain())
                    this.MethodResult = result;
                else
                    this["MethodResult"] = result;
                return;
            }
            else
            {
                ValidateForMethodCall();
            }
            // use reflection to create an instance of the type passed
            // into the class

            Assembly assembly = Assembly.LoadFrom(this.AssemblyPath);
            if (assembly == null)
            {
                Logs.WriteDebug(string.Format("[GenericPluginInvocationPackage.DoWork] Cannot load the assembly {0} | package: {1}",
                                this.AssemblyPath, this));
                return;
            }

            Type type = assembly.GetType(this.TypeFullName);

            if (type == null)
            {
                Logs.WriteDebug(string.Format(
                    "[GenericPluginInvocationPackage.DoWork] Cannot load the {0} type from the assembly {1} | package: {2}",
                    this.TypeFullName, this.AssemblyPath, this));
                return;
            }

            // no need to catch exceptions here. You have to have that kind of instance
            // to use this class anyway
            object instance = type.GetConstructor(new Type[0]).Invoke(null);

            if (instance == null)
            {
                Logs.WriteDebug(string.Format(
                    "[GenericPluginInvocationPackage.DoWork] Cannot create instance (using default constructor) of the {0} type from the assembly {1} | package: {2}",
                    this.TypeFullName, this.AssemblyPath, this));
                return;
            }
            // An overloaded name makes Type.GetMethod throw AmbiguousMatchException, and because
            // this line is outside the try below, that exception is not logged here.
            MethodInfo method = type.GetMethod(this.MethodName);

            if (method == null)
            {
                Logs.WriteDebug(string.Format(
                    "[GenericPluginInvocationPackage.DoWork] Cannot find the {0} method in the {1} type from the assembly {2} | package: {3}",
                    this.MethodName, this.TypeFullName, this.AssemblyPath, this));
                return;
            }

            try
            {
                // A method with no parameters accepts null here; a wrong count or type raises an
                // exception that the general catch logs and rethrows.
                object result = method.Invoke(instance, this.MethodParameters);
                if (AppDomain.CurrentDomain.IsDefaultAppDomain())
                {
                    this.MethodResult = result;
                }
                else
                {
                    this["MethodResult"] = result;
                }
                
            }
            catch (TargetInvocationException x)
            {
                LogException(x);
                // We don't want callers to have to try to catch/unravel 
                // TargetInvocationExceptions, hence we're changing the message and stack trace
                throw new Exception(x.InnerException != null ? x.InnerException.Message : x.Message, x);
            }
            catch (Exception x)
            {
                LogException(x);
                // A bare throw keeps the original stack trace after logging.
                throw;
            }
        }

        /// <summary>
        /// Logs the exception type, its message and this package's ToString, and passes the inner
        /// exception to the log along with them.
        /// </summary>
        private void LogException(Exception exception)
        {
            Logs.WriteDebug(string.Format("[GenericPluginInvocationPackage] {0} : {1} | package: {2}", exception.GetType().FullName, exception.Message, this), exception.InnerException);
        }
    }

    /// <summary>
    /// Raised when required properties are missing or no plugin type qualifies; the serialization
    /// constructor lets it be rebuilt from serialized data.
    /// </summary>
    [Serializable]
    public class InvalidPluginException : Exception
    {
        public InvalidPluginException() : base()
        {
        }
        public InvalidPluginException(string message) : base(message)
        {
        }
        public InvalidPluginException(string message, Exception innerException) : base(message, innerException)
        {
        }
        public InvalidPluginException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }
    }

}
