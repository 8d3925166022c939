/*
 * Turns a work item's properties into PowerShell-style name="value" arguments. Each key and value
 * loses quote, backtick and line-break strings, the key is reduced to a limited character set, and
 * dollar signs in values are escaped. Options is built on first access and cached, and
 * ToPowerShellOptions joins its values with spaces.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WellaNor.Vrm.Agent.Common.Utils;

namespace WellaNor.Vrm.Agent
{
    public class PowerShellPropertyFactory : BaseFactory
    {
        private Dictionary<string, string> _options;
        /// <summary>
        /// Quotes, backticks and line breaks are removed, and dollar signs in values escaped, so a
        /// property cannot close the quoted value, expand inside it or break the argument line.
        /// </summary>
        private static string[] _invalidStrings = new[] { "'", "`", "\"", "\u201C", "\u201D", "\u201E", Environment.NewLine, "\n", "\r" };

        public PowerShellPropertyFactory()
        {
        }

        public PowerShellPropertyFactory(WellaNor.Vrm.Agent.Common.Utils.PropertyBagHelper propertyBagHelper)
            : base(propertyBagHelper)
        {
        }

        public string ToPowerShellOptions()
        {
            // Each value is already a complete key="value" string, so joining the values with
            // spaces gives the argument text.
            return string.Join(" ", Options.Values.ToArray());
        }

        public Dictionary<string, string> Options
        {
            get
            {
                // Built only on the first read, so later changes to the work item's properties are
                // not reflected.
                if (_options == null)
                {
                    _options = PropertiesToPowerShellOptions(this.PropertyBagHelper.workitem.Properties);
                }

                return _options;
            }
        }

        public static string[] InvalidStrings
        {
            get { return _invalidStrings; }
        }

        public static Dictionary<string,string> PropertiesToPowerShellOptions(IDictionary<string,string> properties)
        {
             // Keys compare case-insensitively, so keys that differ only in case, or that clean
             // down to the same text, collapse into one entry, and the last one wins.
             var options = new Dictionary<string,string>(StringComparer.OrdinalIgnoreCase);

             foreach (var kv in properties)
             {
                 string key = kv.Key;
                 string value = kv.Value;

                 // Values must not be null; Replace on a null value throws NullReferenceException.
                 foreach (string invalidString in InvalidStrings)
                 {
                     key = key.Replace(invalidString, "");
                     value = value.Replace(invalidString, "");
                 }

                 key = key.Trim();
                 // Keeps only letters, digits, underscore, hyphen and dot; for example, the key "
                 // my key!" is trimmed to "my key!" and then becomes "mykey".
                 key = new string(key.Where(c => char.IsLetterOrDigit(c) || c == '_' || c == '-' || c == '.').ToArray());
                 // For example, the value "a $b" becomes "a `$b", which gives the option mykey="a
                 // `$b".
                 value = value.Trim().Replace("$", "`$");
                 value = string.Format("{0}=\"{1}\"", key, value);
                 options[key] = value;
             }

            return options;
        }
    }
}
