#define CODE_ANALYSIS

namespace WellaNor.Setup.Upgrade.FeatureDetection
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Reflection;

    /// <summary>
    ///     Extensions methods
    /// </summary>
    public static class Extensions
    {
        private const BindingFlags GETFLAGS = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetField | BindingFlags.GetProperty;
        private const BindingFlags CALLMETHODFLAGS = BindingFlags.InvokeMethod | BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase;

        /// <summary>
        ///     Format a string
        /// </summary>
        /// <param name="value">the input value to format</param>
        /// <param name="args">arguments</param>
        /// <returns>the formated value to output</returns>
        public static string Format(this string value, params object[] args)
        {
            // Invariant culture keeps numbers and dates the same on every machine locale. A
            // placeholder index beyond args throws FormatException.
            return string.Format(CultureInfo.InvariantCulture, value, args);
        }

        /// <summary>Get object dictionary.</summary>
        /// <param name="value">The object to build the dictionary off.</param>
        /// <param name="propertiesToInclude">The properties to include.</param>
        /// <returns>The dictionary of property names and values.</returns>
        public static Dictionary<string, object> GetDictionary(object value, List<string> propertiesToInclude = null)
        {
            // This empty dictionary is thrown away; the reflection result below replaces it.
            Dictionary<string, object> dict = new Dictionary<string, object>();

            // reflection
            dict = GetDictionaryReflection(value, propertiesToInclude);

            return dict;
        }

        /// <summary>Iterate through all properties of the object using reflection.</summary>
        /// <param name="o">The object to get the properties from.</param>
        /// <param name="propertiesToInclude">The subset of properties to include</param>
        /// <returns>The dictionary of property names and values.</returns>
        private static Dictionary<string, object> GetDictionaryReflection(object o, List<string> propertiesToInclude = null)
        {
            // The object must not be null, since GetType is called on it.
            Dictionary<string, object> dict = new Dictionary<string, object>();

            // Only Instance and Public affect which properties are found. GetField and GetProperty
            // are binder flags and change nothing in this lookup.
            PropertyInfo[] propertiesInfo = o.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty | BindingFlags.GetField);

            // get properties
            foreach (PropertyInfo info in propertiesInfo)
            {
                // A null list includes every member; an empty list includes none.
                if (info.GetIndexParameters().Length == 0 && (propertiesToInclude == null || propertiesToInclude.Contains(info.Name)))
                {
                    // Getters run here, so one getter that throws aborts the whole dictionary.
                    dict.Add(info.Name, info.GetValue(o, null));
                }
            }

            FieldInfo[] fieldsInfo = o.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty | BindingFlags.GetField);

            // get fields
            foreach (FieldInfo info in fieldsInfo)
            {
                if (propertiesToInclude == null || propertiesToInclude.Contains(info.Name))
                {
                    dict.Add(info.Name, info.GetValue(o));
                }
            }

            return dict;
        }
    }
}
