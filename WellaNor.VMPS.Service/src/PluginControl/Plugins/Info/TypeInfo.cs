using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace PluginControl.Plugins.Info
{
    [Serializable]
    public sealed class TypeInfo
    {
        public enum Category { Class, Interface }

        /// <summary>The Full Name of this Type</summary>
        public string FullName { get; set; }

        /// <summary>Of the "Category" Class or Interface that this type has</summary>
        public Category TypeCategory { get; set; }

        /// <summary>
        /// A Chain of all of the types this type inherits from
        /// </summary>
        public List<string> TypeAncestry { get; set; }

        /// <summary>
        /// A Chain of all of the interfaces this type inherits from
        /// </summary>
        public List<string> Interfaces { get; set; }

        /// <summary>
        /// Information about the custom Attributes this type is using
        /// </summary>
        public List<AttributeInfo> Attributes { get; set; }

        /// <returns>The List of AttributeInfo's that come from the attrTypeFullName Attribute Family</returns>
        public List<AttributeInfo> GetAttributeInfo(string attrTypeFullName)
        {
            List<AttributeInfo> list = new List<AttributeInfo>();
            // Matches the attribute's exact name ignoring case, so derived attribute types are not
            // included.
            foreach (AttributeInfo info in Attributes)
                if (info.Name.Equals(attrTypeFullName, StringComparison.OrdinalIgnoreCase))
                    list.Add(info);
            return list;
        }

        /// <summary>
        /// Builds one instance per matching attribute and copies its recorded parameters onto
        /// writable public properties.
        /// </summary>
        public List<object> CreateAttributeInstances(Assembly assembly, string attrTypeFullName)
        {
            List<object> list = new List<object>();
            object result;

            PropertyInfo prop;
            foreach (AttributeInfo info in GetAttributeInfo(attrTypeFullName))
            {
                //creates and empty instance of type
                result = assembly.CreateInstance(info.Name);

                foreach (KeyValuePair<string, object> p in info.Parameters)
                {
                    //gets us the instance of the object that we want to set the property on
                    prop = result.GetType().GetProperty(p.Key, BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty);
                    // Throws when a recorded parameter has no matching public property; read-only
                    // properties are skipped.
                    if (prop.CanWrite)
                    {
                        //set the property
                        prop.SetValue(result, p.Value,null);
                    }
                }
                list.Add(result);
            }
            return list;
        }
    }
}
