/*
 * Reads INI-style files through the PropertyFile parser, turning each 'name = value' line under a
 * '[Group]' header into a 'Group.name' key. The current group is kept in a field across ParseLine
 * calls, so lines before the first header are skipped. For example, '[Access]' followed by
 * 'Address = host' yields 'Access.Address' = 'host'.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace WellaNor.Web.ConnectionBuilders {
  public class IniFile : PropertyFile {
    private const string PropertyNameFormat = "{0}.{1}";
    private static readonly Regex groupLinePattern = new Regex("^(?!#)\\s*\\[(?<group>[^\\]]*\\S)]\\s*$", RegexOptions.Compiled);

    private string currentGroup;

    public IniFile(string pathname, bool watchForChanges)
      : base(pathname, watchForChanges, false) {
    }

    /// <summary>
    /// The lookup is case-sensitive, because PropertyFile fills a Dictionary with the default
    /// comparer.
    /// </summary>
    public string GetProperty(string groupName, string propertyName) {
      return this[string.Format(PropertyNameFormat, groupName, propertyName)];
    }

    protected override KeyValuePair<string, string>? ParseLine(string line) {
      var groupMatch = groupLinePattern.Match(line);
      if (groupMatch.Success) {
        currentGroup = groupMatch.Groups["group"].Value;
        return null;
      }

      if (string.IsNullOrEmpty(currentGroup)) {
        return null;
      }

      var property = base.ParseLine(line);
      if (property == null) {
        return null;
      }

      return new KeyValuePair<string, string>(string.Format(PropertyNameFormat, currentGroup, property.Value.Key), property.Value.Value);
    }
  }
}
