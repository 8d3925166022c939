using System;
using System.Collections.Generic;

namespace WellaNor.Web
{
    /// <summary>
    /// THIS IS NOT A REPLACEMENT FOR PROPERTYLIST
    /// it is designed to allow you to look at the fields that begin with Name
    /// If you tried to build a CSV style UI for this, it would not work as there might be other matches not explicitly enumerated
    /// The implementation could be flipped over to have a dictionary too that any inserts would need to also go through.
    /// </summary>
    public class DottedHierarchy
    {
        private readonly string _nameSpace;
        public string NameSpace
        {
            get { return _nameSpace; }
        }

        public VMPS.Model.PropertyList properties { get; set; }

        private readonly Dictionary<string, Dictionary<string, string>> _sectionDictionary = new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);
        public Dictionary<string, Dictionary<string,string>> SectionDictionary
        {
            get { return _sectionDictionary; }
        }

        public Dictionary<string, string> this[string index]
        {
            get { return SectionDictionary[index]; }
        }

        public DottedHierarchy(string nameSpace, VMPS.Model.PropertyList properties)
        {
            _nameSpace = nameSpace;
            this.properties = properties;
            BuildSectionDictionaryFromProperties();
        }

        private void BuildSectionDictionaryFromProperties()
        {
            foreach (var nameValue in properties)
            {
                // Matching ignores case and needs the trailing dot, so "vm" does not match
                // "vmx.a.b".
                if (nameValue.Name.ToLower().StartsWith(NameSpace.ToLower()+"."))
                {
                    // Names with fewer than three parts are skipped; any parts past the
                    // third are dropped.
                    var parts = nameValue.Name.Split('.');
                    if (parts.Length < 3)
                    {
                        continue;
                    }
                    // Section and key are lowercased, and the dictionaries also ignore case, so
                    // any later duplicate overwrites the earlier value.
                    var sectionName = parts[1].ToLower();
                    var keyName = parts[2].ToLower();
                    if (!SectionDictionary.ContainsKey(sectionName))
                    {
                        SectionDictionary[sectionName] = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                    }
                    SectionDictionary[sectionName][keyName] = nameValue.Value;
                }
            }
        }
    }
}
