using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;

using WellaNor.DWE.Common;
using WellaNor.Repository;
using WellaNor.Repository.Tracking;

namespace WellaNor.DWE.Activities
{
    /// <summary>
    /// FindObjectPropertyByVirtualMachineId
    /// </summary>
    public static class FindObjectPropertyByVirtualMachineId
    {
        /// <summary>
        /// Executes the specified virtual machine id.
        /// </summary>
        /// <param name="virtualMachineId">The virtual machine id.</param>
        /// <param name="expression">The expression.</param>
        /// <param name="assemblyName">Name of the assembly.</param>
        /// <returns>The Object Id</returns>
        public static string Execute(Guid virtualMachineId, string expression, string assemblyName)
        {
            // NOTE: Orchestrator will not be able to reference the Management Model directly
            // because it lives in a different layer; therefore we need to call use Reflection to
            // load the Management Model assembly and have the dynamic type constructed...
            Logs.WriteTrace("Orchestrator PreprocessWorkflows: FindObjectPropertyByVirtualMachineId.Execute");

            try
            {
                // Get a dynamic reference to the Management Model Assembly
                var assembly = AppDomain.CurrentDomain.GetAssemblies().Where(a => a.FullName == assemblyName).FirstOrDefault();
                if (assembly == null)
                {
                    // Load the management model assembly if it isn't installed in the app domain
                    assembly = Assembly.Load(new AssemblyName(assemblyName));
                }

                // Get the dynamic management model type
                var managementType = assembly.GetType("WellaNor.ManagementModel.ManagementModelEntities");

                var mgmtContext = ModelContextFactory.CreateModelContextFromType(managementType);

                // The management service is called with the process's default Windows credentials.
                mgmtContext.Credentials = System.Net.CredentialCache.DefaultCredentials;
                const string RelativeUrlStringFormat = "/VirtualMachines(guid'{0}')";

                // The invariant culture keeps the Guid format in the relative URL the same under
                // any locale, for example "/VirtualMachines(guid'…')".
                var urlSuffixString = string.Format(CultureInfo.InvariantCulture, RelativeUrlStringFormat, virtualMachineId);

                var associatedRuntimeObjects = mgmtContext.Execute<Object>(new Uri(urlSuffixString, UriKind.Relative));

                // We want the machine management object (there should only be one)
                var runtimeObject = associatedRuntimeObjects.FirstOrDefault();

                // An empty string means no match, and the caller treats it as such.
                string retVal = string.Empty;
                // Only process the virtual machine
                if (runtimeObject != null)
                {
                    // Split the expression into separate properties
                    var expressionArray = expression.Split(new char[] { '.' }).ToList();

                    // Start iterating through the properties in our target object
                    var value = FindChild(mgmtContext, runtimeObject, expressionArray);

                    if (value != null)
                    {
                        retVal = value.ToString();
                    }
                }

                return retVal;
            }
            catch (Exception ex)
            {
                ErrorHandling.HandleUnexpectedException(Resources.ErrorOnFindObjectPropertyByVirtualMachineId, ex);

                // Errors are reported, and returning empty lets the caller log a missing skill
                // instead of failing.
                return string.Empty;
            }
        }

        #region Private Methods

        /// <summary>
        /// Finds the child.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="currentObject">The current object.</param>
        /// <param name="searchItems">The search items.</param>
        /// <returns>The Object</returns>
        private static object FindChild(RepositoryServiceContext context, object currentObject, List<string> searchItems)
        {
            // Take the current search item from the start of the search items list...
            var currentSearchItem = searchItems[0];
            // The head of the list is consumed, so the caller's list is emptied as the recursion
            // goes deeper.
            searchItems.RemoveAt(0);

            // The property is loaded through the data service first, because navigation properties
            // are not fetched by default and would otherwise read as null or empty.
            Type currentType = currentObject.GetType();

            // Make sure the property is loaded for this instance of the runtime object...
            context.LoadProperty(currentObject, currentSearchItem);
            
            // Get the dot net Property Info for the current search item...
            PropertyInfo searchProperty = currentType.GetProperty(currentSearchItem);

            object returnValue = null;

            // An unknown property name, or a null value partway along the path, ends the search
            // with null.
            if (searchProperty != null)
            {
                // Get the object by Invoking the Property's get value
                returnValue = searchProperty.GetValue(currentObject, null);

                // If there are search items left, use FindChild recursively to invoke the properties
                if (returnValue != null && searchItems.Count > 0)
                {
                    returnValue = FindChild(context, returnValue, searchItems);
                }
            }

            // Return the value...
            return returnValue;
        }

        #endregion
    }
}
