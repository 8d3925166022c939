using System.Collections.Generic;
using WellaNor.VMPS.Model;
using WellaNor.Web.Properties;

namespace WellaNor.Web
{
    /// <summary>
    /// Maps built-in group names to localized display names and descriptions, in both directions.
    /// </summary>
    public static class GenericGroupMapper
    {
        #region Members

        /// <summary>
        /// Key is the internal name; the value pairs the external display name with its
        /// description.
        /// </summary>
        private static readonly IDictionary<string, KeyValuePair<string, string>> _mapping;

        #endregion

        static GenericGroupMapper()
        {
            _mapping = new Dictionary<string, KeyValuePair<string, string>>();
            _mapping.Add("AccessControlAdmin", new KeyValuePair<string, string>(Resources.GenericGroup_AccessControlAdmin, Resources.GenericGroup_AccessControlAdmin_Desc));
            _mapping.Add("VRM Administrator", new KeyValuePair<string, string>(Resources.GenericGroup_VrmAdmin, Resources.GenericGroup_VrmAdmin_Desc));
        }

        /// <summary>
        /// Translates a VMPS GenericGroup into a GenericGroup for external use.
        /// </summary>
        /// <param name="group">The GenericGroup to translate</param>
        public static void TranslateForExternalUse(GenericGroup group)
        {
            if (group == null)
                return;

            KeyValuePair<string, string> value;
            // Group names that are not mapped pass through unchanged. A null Name makes
            // TryGetValue throw.
            if (_mapping.TryGetValue(group.Name, out value))
            {
                group.Name = value.Key;
                group.Description = value.Value;
            }
        }

        /// <summary>
        /// Translates an external GenericGroup into a GenericGroup for internal use.
        /// </summary>
        /// <param name="group">The external GenericGroup to be translated.</param>
        public static void TranslateForInternalUse(GenericGroup group)
        {
            if (group == null)
                return;

            // Only the name is mapped back; the description is left as it is.
            group.Name = GetInternalName(group.Name);
        }

        /// <summary>
        /// Look up the internal name that corresponds to the given external name.
        /// </summary>
        /// <param name="externalName">The external name to look up.</param>
        /// <returns>The internal name corresponding to the given external name.</returns>
        public static string GetInternalName(string externalName)
        {
            // A linear search of the values, since the dictionary is keyed by internal name. If
            // two entries share a display name, the first one found wins.
            foreach (KeyValuePair<string, KeyValuePair<string, string>> kvp in _mapping)
            {
                if (externalName == kvp.Value.Key)
                {
                    return kvp.Key;
                }
            }
            // A name with no mapping is returned as it is, so internal names pass through
            // unchanged.
            return externalName;
        }
    }
}
