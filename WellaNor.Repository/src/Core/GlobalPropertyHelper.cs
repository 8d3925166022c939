using System;
using System.Globalization;
using System.Linq;
using WellaNor.Repository.CoreModel;

namespace WellaNor.Repository.Core
{
    /// <summary>
    /// Reads the global properties (CoreModel GlobalPropertyItems) of the repository.
    /// </summary>
    public static class GlobalPropertyHelper
    {
        /// <summary>
        /// Gets the value of the global property of that name as T; default(T) when there is none.
        /// </summary>
        public static T GetValue<T>(string name)
        {
            var item = ModelContextFactory.CreateModelContext<CoreModelEntities>().GlobalPropertyItems.Where(p => p.Name == name).FirstOrDefault();
            return item == null || item.Value == null ? default(T) : (T)Convert.ChangeType(item.Value, typeof(T), CultureInfo.InvariantCulture);
        }
    }
}
