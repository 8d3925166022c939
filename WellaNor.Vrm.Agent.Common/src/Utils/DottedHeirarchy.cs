using System;
using System.Collections.Generic;

namespace WellaNor.Vrm.Agent.Common.Utils
{
    /// <summary>
    /// Groups the work item properties named "&lt;namespace&gt;.&lt;section&gt;.&lt;key&gt;" into
    /// sections of key/value pairs, e.g. "Sysprep.UserData.FullName" into section "UserData", key
    /// "FullName". Names keep their case and are looked up ignoring it; a key may hold dots, and
    /// names with fewer than three parts are left out.
    /// </summary>
    public class DottedHeirarchy
    {
        private readonly Dictionary<string, Dictionary<string, string>> _sectionDictionary =
            new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);

        public DottedHeirarchy(string nameSpace, PropertyBagHelper propertyBag)
        {
            foreach (KeyValuePair<string, string> property in propertyBag.workitem.Properties)
            {
                string[] parts = property.Key.Split(new[] { '.' }, 3);
                if (parts.Length < 3 || !string.Equals(parts[0], nameSpace, StringComparison.OrdinalIgnoreCase))
                {
                    continue;
                }

                Dictionary<string, string> section;
                if (!_sectionDictionary.TryGetValue(parts[1], out section))
                {
                    _sectionDictionary[parts[1]] = section = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                }

                section[parts[2]] = property.Value;
            }
        }

        public Dictionary<string, Dictionary<string, string>> SectionDictionary
        {
            get { return _sectionDictionary; }
        }
    }
}
