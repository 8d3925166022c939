/*
 * Resolves a dot-separated property path such as "Owner.Name" against an object by reflection and
 * returns the final value as text. It returns an empty string when a step is missing or null, or
 * when an error occurs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WellaNor.DWE.Common;
using WellaNor.Repository.Tracking;

namespace WellaNor.DWE.Activities
{
    internal static class FindObjectPropertyInObject
    {
        #region Public Methods

        public static string Execute(object entity, string expression)
        {
            Logs.WriteTrace("Orchestrator PreprocessWorkflows: FindObjectPropertyInObject.Execute");

            try
            {
                // A null expression throws here, and the catch reports it and returns an empty
                // string.
                List<string> expressionItems = expression.Split('.').ToList();

                var foundObject = FindChild(entity, expressionItems);
                var foundItem = string.Empty;
                if (foundObject != null)
                {
                    foundItem = foundObject.ToString();
                }

                return foundItem;
            }
            catch (Exception ex)
            {
                ErrorHandling.HandleUnexpectedException(Resources.ErrorOnFindObjectPropertyInObject, ex);
                return string.Empty;
            }
        }

        /// <summary>
        /// Consumes the first segment from the shared list, reads that public property and recurses
        /// on its value while segments remain. A missing property or a null value stops the walk
        /// and yields null.
        /// </summary>
        private static object FindChild(object currentObject, List<string> searchItems)
        {
            string searchKey = searchItems[0];
            searchItems.RemoveAt(0);

            var currentObjectType = currentObject.GetType();
            var key = currentObjectType.GetProperty(searchKey);
            object foundObject = null;

            if (key != null)
            {
                foundObject = key.GetValue(currentObject, null);

                if ((foundObject != null) && (searchItems.Count > 0))
                {
                    foundObject = FindChild(foundObject, searchItems);
                }
            }

            return foundObject;
        }

        #endregion
    }
}
