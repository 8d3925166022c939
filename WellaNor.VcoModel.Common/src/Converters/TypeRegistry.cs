using System;
using System.Collections.Generic;

using WellaNor.VcoModel.Common.Converters;
using WellaNor.VcoModel.Common.Model;

namespace WellaNor.VcoModel.Common.Converters
{
    /// <summary>
    /// Provides a mantainable registry that associate a vCO model type <see cref="System.String" /> with vCAC model type <see cref="System.Type" />.
    /// Also provides a utility function to convert vCAO type <see cref="WellaNor.VcoModel.Common.Model.VcoSdkObject" /> to vCAC type <see cref="System.Type" />.
    /// </summary>
    public static class TypeRegistry
    {
        /// <summary>
        /// Gets the corresponding vCAC type given a vCO type.
        /// </summary>
        /// <param name="vcoType">The string denoting vCO type.</param>
        /// <returns>A vCAC type. Note that composed vCAC types that implicitly assume application-specific semantics would fail here.</returns>
        public static Type GetVcacType(string vcoType)
        {
            // Null vcoType throws here. Names in this switch match in any case, so "Boolean" and
            // "BOOLEAN" both give bool.
            switch (vcoType.ToUpperInvariant())
            {
                case "STRING" :
                case "TEXT" :
                case "PATH" :
                case "SECURESTRING" :
                    return typeof(string);
                case "BOOLEAN" :
                    return typeof(bool);
                case "NUMBER" :
                    return typeof(decimal);
                case "DATE" :
                    return typeof(DateTime);
                case "PROPERTIES" :
                    return typeof(Dictionary<string, object>);
                default :
                    // Array types nest through recursion on the text after the first slash, so
                    // "Array/Array/number" gives decimal[][]. A bare "Array" names no element type
                    // and gives object[].
                    if (vcoType.ToUpperInvariant().StartsWith("ARRAY", StringComparison.Ordinal))
                    {
                        var slashIndex = vcoType.IndexOf('/');
                        if (slashIndex > -1)
                        {
                            var innerType = vcoType.Substring(slashIndex + 1);
                            return GetVcacType(innerType).MakeArrayType();
                        }

                        return typeof(object[]);
                    }
                    break;
            }

            // Unlike the switch above, this lookup is case-sensitive, so "vc:virtualmachine" is
            // not found and falls through to VcoSdkObject.
            if (registry.ContainsKey(vcoType))
            {
                return registry[vcoType].VcacType();
            }

            // Generic type not regonised by vCAC. Use a VcoSdkObject as placeholder.
            return typeof(VcoSdkObject);
        }

        /// <summary>
        /// Gets the corresponding vCO type given a vCAC type.
        /// </summary>
        /// <param name="type">The vCAC type to convert. Note that conversion from composed vCAC types that implicitly assume application-specific semantics would fail here.</param>
        /// <returns>The vCO type corresponding to the given vCAC type</returns>
        public static string GetVcoType(Type type)
        {
            // This is not the inverse of GetVcacType. Int, long and double all map to "number",
            // which maps back only to decimal. Arrays, dictionaries and registered types give
            // null.
            if (type == typeof(string))
            {
                return "string";
            }

            if (type == typeof(int) || type == typeof(long) || type == typeof(decimal) || type == typeof(double))
            {
                return "number";
            }

            if (type == typeof(bool))
            {
                return "boolean";
            }

            if (type == typeof(DateTime))
            {
                return "Date";
            }

            return null;
        }

        /// <summary>
        /// Gets the registered <see cref="ITypeConverter"> ITypeConverter</see> for the given vcoType.
        /// </summary>
        /// <param name="vcoType">The type of vCO element</param>
        /// <returns>If there is a converter registered for the vcoType, an instance of the converter. Otherwise <c>null</c></returns>
        public static ITypeConverter GetConverter(string vcoType)
        {
            if (registry.ContainsKey(vcoType) == false)
            {
                return null;
            }

            return registry[vcoType];
        }

        private static Dictionary<string, ITypeConverter> InitializeRegistry()
        {
            return new Dictionary<string, ITypeConverter>
            {
                { VirtualMachineConverter.VcoType, new VirtualMachineConverter() },
            };
        }

        /// <summary>
        /// Built once per application domain. GetConverter hands every caller this same converter
        /// instance, so a context set on it is shared by all callers.
        /// </summary>
        private static Dictionary<string, ITypeConverter> registry = InitializeRegistry();
    }
}
