using System;
using System.Collections.Generic;
using WellaNor.Common.WorkItems;

namespace WellaNor.Vrm.Agent.Common.Utils
{
    /// <summary>
    /// Reads a work item's properties, falling back to the agent's arguments for a name the work
    /// item lacks.
    /// </summary>
    public class PropertyBagHelper
    {
        public WorkItem workitem;
        private readonly Dictionary<string, string> _arguments;

        public PropertyBagHelper(WorkItem workitem, Dictionary<string, string> arguments)
        {
            this.workitem = workitem;
            _arguments = arguments ?? new Dictionary<string, string>();
        }

        public bool KeyExists(string key)
        {
            return workitem.Properties.ContainsKey(key) || _arguments.ContainsKey(key);
        }

        /// <summary>
        /// The value as stored: null for a missing name.
        /// </summary>
        public string GetPropertyValueUnprocessed(string key)
        {
            string value;
            if (workitem.Properties.TryGetValue(key, out value) || _arguments.TryGetValue(key, out value))
            {
                return value;
            }

            return null;
        }

        /// <summary>
        /// The value without surrounding white space: empty, never null, for a missing name.
        /// </summary>
        public string GetPropertyValue(string key)
        {
            return (GetPropertyValueUnprocessed(key) ?? string.Empty).Trim();
        }

        /// <summary>
        /// Throws ApplicationException when the name is missing or its value empty.
        /// </summary>
        public string GetRequiredPropertyValue(string key)
        {
            string value = GetPropertyValue(key);
            if (value.Length == 0)
            {
                throw new ApplicationException(string.Format("The required property {0} has no value.", key));
            }

            return value;
        }

        /// <summary>
        /// False for a missing name or a value other than "true" in any case.
        /// </summary>
        public bool GetPropertyValueBool(string key)
        {
            bool value;
            return bool.TryParse(GetPropertyValue(key), out value) && value;
        }

        public int GetPropertyIntOrDefault(string key, int defaultValue)
        {
            int value;
            return int.TryParse(GetPropertyValue(key), out value) ? value : defaultValue;
        }

        /// <summary>
        /// Null for a missing or empty value; a value that is no time span ("hh:mm:ss") throws
        /// FormatException.
        /// </summary>
        public TimeSpan? GetPropertyTimeSpan(string key)
        {
            string value = GetPropertyValue(key);
            return value.Length == 0 ? (TimeSpan?)null : TimeSpan.Parse(value);
        }
    }
}
