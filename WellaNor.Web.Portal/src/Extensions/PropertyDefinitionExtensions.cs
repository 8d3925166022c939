/*
 * Reads a property definition's settings by finding the first PropertyAttributes entry whose type
 * name matches, and lists the values it offers. Each named method is a fixed-name shortcut over
 * the same private lookup.
 */
using System.Collections.Generic;
using System.Linq;
using WellaNor.ManagementModel;

namespace WellaNor.Web.Extensions.ManagementModel
{
    /// <summary>
    /// The rules and attributes of a property definition, each held as a property attribute of that type name.
    /// </summary>
    public static class PropertyDefinitionExtensions
    {
        /// <summary>
        /// Uses the enum member's name, as written, as the attribute type name.
        /// </summary>
        public static string GetAttributeValueByType(this PropertyDefinition definition, PropertyAttributeTypeEnum type)
        {
            return definition.GetAttributeValue(type.ToString());
        }

        /// <summary>
        /// Like the other shortcuts, returns the raw stored string, or null when the attribute is
        /// absent, and leaves any parsing to the caller.
        /// </summary>
        public static string MinValue(this PropertyDefinition definition)
        {
            return definition.GetAttributeValue("MinValue");
        }

        public static string MaxValue(this PropertyDefinition definition)
        {
            return definition.GetAttributeValue("MaxValue");
        }

        public static string Interval(this PropertyDefinition definition)
        {
            return definition.GetAttributeValue("Interval");
        }

        public static string HelpText(this PropertyDefinition definition)
        {
            return definition.GetAttributeValue("HelpText");
        }

        public static string RegEx(this PropertyDefinition definition)
        {
            return definition.GetAttributeValue("RegEx");
        }

        /// <summary>
        /// Returned as stored text, not as a bool; an absent attribute gives null.
        /// </summary>
        public static string ReadOnly(this PropertyDefinition definition)
        {
            return definition.GetAttributeValue("ReadOnly");
        }

        /// <summary>
        /// The values a list control offers for the property.
        /// </summary>
        public static List<string> GetPropertyValueList(this PropertyDefinition definition)
        {
            // Values come in the order the PropertyValues collection yields them, and duplicates
            // are kept.
            return definition.PropertyValues.Select(v => v.Value).ToList();
        }

        /// <summary>
        /// Type names are compared exactly, including letter case; the first match wins, and no
        /// match gives null.
        /// </summary>
        private static string GetAttributeValue(this PropertyDefinition definition, string typeName)
        {
            return definition.PropertyAttributes.Where(a => a.PropertyAttributeTypeName == typeName).Select(a => a.AttributeValue).FirstOrDefault();
        }
    }
}
