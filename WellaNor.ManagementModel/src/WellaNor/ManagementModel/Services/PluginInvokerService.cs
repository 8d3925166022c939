/*
 * Runs a configured workflow plug-in for a named group and returns its output cast to T.
 * InvokePlugin reads the group's sub-groups and their items from the global property tables, picks
 * the active ones through GetPlugInPropertyValue, loads the named assembly, creates the activity
 * type named after the sub-group and runs it with WorkflowInvoker. The instance DataContext
 * property builds its own context lazily, but the static InvokePlugin uses the context the caller
 * passes in.
 */
#region

using System;
using System.Activities;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using WellaNor.Common.Entity;
using WellaNor.Repository.Runtime.CoreModel;
using WellaNor.Repository.Runtime.Common;

#endregion

namespace WellaNor.ManagementModel.Services
{
    public class PluginInvokerService
    {
        /// <summary>
        /// Created on the first read of DataContext and reused by later reads.
        /// </summary>
        private CoreModelEntities dataContext;

        protected CoreModelEntities DataContext
        {
            get
            {
                if (dataContext == null)
                {
                    var connectionString = ConnectionFactory.GetModelConnection(typeof (CoreModelEntities),
                        WellaNor.Repository.Runtime.ServiceModel.Data.RepositoryDataService<
                            CoreModelEntities, CoreModelEntities>.Model.ConnectionString);
                    dataContext = new CoreModelEntities(connectionString);
                }
                return dataContext;
            }
        }

        public static T InvokePlugin<T>(string plugInGroupName, Dictionary<string, object> arguments,
            CoreModelEntities dataContext)
        {
            var result = default(T);

            var config = dataContext.GlobalPropertySubGroups
                .Include(gpsg => gpsg.GlobalPropertyGroup)
                .Include(gpsg => gpsg.GlobalPropertyItems)
                .Where(gpsg => gpsg.GlobalPropertyGroup.Name == plugInGroupName).ToList();

            // Counts this group's items whose name ends in ".IsUnique" and whose value is exactly
            // "true".
            var isCustomCount = dataContext.GlobalPropertyItems
                .Include(gpi => gpi.GlobalPropertySubGroup.GlobalPropertyGroup)
                .Where(
                    gpi =>
                        gpi.Name.EndsWith(".IsUnique") &&
                        gpi.GlobalPropertySubGroup.GlobalPropertyGroup.Name == plugInGroupName &&
                        gpi.Value == "true").Count();

            var isBaseCount = dataContext.GlobalPropertyItems
                .Include(gpi => gpi.GlobalPropertySubGroup.GlobalPropertyGroup)
                .Where(
                    gpi =>
                        gpi.Name.EndsWith(".IsActive") &&
                        gpi.GlobalPropertySubGroup.GlobalPropertyGroup.Name == plugInGroupName &&
                        gpi.Value == "true").Count();

            // Proceeds when no unique flag is set, or when one is set and fewer than two plug-ins
            // are active. For example, one unique flag with two active plug-ins throws, while no
            // unique flag runs regardless of the active count.
            if ((isCustomCount > 0 && isBaseCount < 2) ||
                (isCustomCount == 0))
            {
                foreach (
                    var plugIn in
                        config)
                {
                    var assemblyName = GetPlugInPropertyValue(".AssemblyName", plugIn);
                    var isActiveValue = GetPlugInPropertyValue(".IsActive", plugIn);
                    var baseTypeName = GetPlugInPropertyValue(".BaseTypeName", plugIn);

                    // A sub-group runs only when IsActive is exactly "true", case-sensitively, and
                    // an assembly name and base type name are both present.
                    if (isActiveValue == "true" &&
                        !string.IsNullOrEmpty(assemblyName) &&
                        !string.IsNullOrEmpty(isActiveValue) &&
                        !string.IsNullOrEmpty(baseTypeName))
                    {
                        var assembly = AssemblyHelpers.CacheAndLoadAssemblyFilesByName(assemblyName).First();

                        // Types are matched by simple name, so the plug-in class must be named
                        // like its sub-group, and the first match is used.
                        var testtype = assembly.GetTypes().Where(testc => testc.Name == plugIn.Name).FirstOrDefault();
                        var basetype = assembly.GetTypes().Where(testc => testc.Name == baseTypeName).FirstOrDefault();

                        var activityInstance = (Activity) Activator.CreateInstance(testtype);

                        // Accepts the plug-in type itself or a type whose direct parent is the
                        // base type; deeper inheritance is skipped.
                        if (testtype == basetype || (testtype.BaseType == basetype))
                        {
                            var pluginActionResult = WorkflowInvoker.Invoke(activityInstance, arguments);

                            // Reads the output keyed by the first property whose type derives from
                            // OutArgument. Each run overwrites result, so the last sub-group run
                            // wins, and default(T) is returned if none run.
                            result = (T) pluginActionResult[
                                (testtype.GetProperties()
                                    .Where(p => p.PropertyType.BaseType == typeof (OutArgument))).First().Name];
                        }
                    }
                }
            }
            else
            {
                throw new ApplicationException(String.Format(CultureInfo.InvariantCulture,
                    Messages.OnlyOneActivityCanBePlugIn, plugInGroupName));
            }

            return result;
        }

        /// <summary>
        /// Returns the value of the first item whose name ends with the suffix, ignoring case, or
        /// an empty string when no item matches.
        /// </summary>
        public static string GetPlugInPropertyValue(string propertyName, GlobalPropertySubGroup plugIn)
        {
            var result = String.Empty;

            if (plugIn.GlobalPropertyItems.Any(gpi => gpi.Name.EndsWith(propertyName, StringComparison.OrdinalIgnoreCase)))
            {
                result = plugIn.GlobalPropertyItems.Where(gpi => gpi.Name.EndsWith(propertyName, StringComparison.OrdinalIgnoreCase)).FirstOrDefault().Value;
            }

            return result;
        }
    }
}
