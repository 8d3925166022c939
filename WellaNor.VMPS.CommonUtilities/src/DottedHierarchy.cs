/*
 * Groups properties named "namespace.section.key" into a two-level lookup that ignores case: each
 * section name maps to a dictionary of key to value. The grouping is built once in the
 * constructor, and assigning properties afterwards does not rebuild it.
 */
using System;
using System.Collections.Generic;
using WellaNor.VMPS.Model;

namespace WellaNor.VMPS.CommonUtilities
{
    public class DottedHierarchy
    {
        private readonly string _nameSpace;
        private Dictionary<string, Dictionary<string, string>> _sectionDictionary = new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);
        public string NameSpace { get { return _nameSpace; } }
        public PropertyList properties { set; get; }

        public Dictionary<string, Dictionary<string, string>> SectionDictionary
        {
            get {return _sectionDictionary;}
        }

        public DottedHierarchy(string nameSpace, PropertyList properties)
        {
            _nameSpace = nameSpace;
            this.properties = properties;
            BuildSectionDictionaryFromProperties();
        }

        private void BuildSectionDictionaryFromProperties()
        {
            foreach (NameValue tmpNameValue in properties)
            {
                // Only names under this namespace are taken. A name with fewer than three dotted
                // parts is skipped, and any parts past the third are ignored, so
                // "ns.a.b.c" is stored as section "a", key "b".
                if (tmpNameValue.Name.ToLower().StartsWith(NameSpace.ToLower() + '.'))
                {
                    // Parts are counted from the start of the whole name. Indices 1 and 2
                    // therefore fall after the namespace only when the namespace itself contains
                    // no dot.
                    var splitName = tmpNameValue.Name.Split('.');
                    if (splitName.Length < 3)
                    {
                        continue;
                    }
                    var sectionName = splitName[1].ToLower();
                    var keyName = splitName[2].ToLower();
                    // A section is created the first time it is seen. If the same section and key
                    // appear more than once, the value of the last property in list order is kept.
                    if (!SectionDictionary.ContainsKey(sectionName))
                    {
                        SectionDictionary[sectionName] = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                    }
                    SectionDictionary[sectionName][keyName] = tmpNameValue.Value;
                }
            }
        }

        /// <summary>
        /// Throws KeyNotFoundException for an unknown section, while TryGetSection returns null
        /// instead. Section lookup ignores case in both.
        /// </summary>
        public Dictionary<string, string> this[string index]
        {
            get
            {
                return SectionDictionary[index];
            }
        }

        public Dictionary<string, string> TryGetSection(string index)
        {
            Dictionary<string, string> section;
            SectionDictionary.TryGetValue(index, out section);
            return section;
        }

    }
}
