/*
 * Holds one INI section: its name, its lines without "=" in their original order, and its
 * key/value pairs.
 */
using System.Collections.Generic;
using System.Collections.Specialized;

namespace WellaNor.Common.Sysprep
{
    public class IniSection
    {
        public IniSection(string name)
        {
            Name = name;
            UnqualifiedValues = new List<string>();
            // Keys are matched ignoring case, and one key can hold several values, as the
            // NetBindings Enable entries need.
            Collection = new NameValueCollection(System.StringComparer.OrdinalIgnoreCase);
        }

        public string Name { get; private set; }

        public List<string> UnqualifiedValues { get; private set; }

        public NameValueCollection Collection { get; private set; }
    }
}
