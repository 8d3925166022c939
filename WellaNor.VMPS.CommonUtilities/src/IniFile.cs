/*
 * Reads an INI-style file through the PropertyFile base, storing each key under a [group] header
 * as "group.key" so lookups use one flat name. The current group carries from line to line, so
 * lines must be parsed in file order.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace WellaNor.VMPS.CommonUtilities {
	public class IniFile : PropertyFile {
		private const string _propertyNameFormat = "{0}.{1}";

		/// <summary>
		/// Matches a bracketed header not starting with #; the name must end in a non-space
		/// character, so "[ ]" is no header.
		/// </summary>
		private static readonly Regex _groupLinePattern = new Regex(@"^(?!#)\s*\[(?<group>[^\]]*\S)]\s*$", RegexOptions.Compiled);

		private string _currentGroup;

		public IniFile( string pathname, bool watchForChanges ) : base( pathname, watchForChanges ) {}

		public string GetProperty( string groupName, string propertyName ) {
			return this[ string.Format( _propertyNameFormat, groupName, propertyName ) ];
		}

		protected override KeyValuePair<string, string>? ParseLine( string line ) {
			var groupMatch = _groupLinePattern.Match( line );
			if ( groupMatch.Success ) {
				_currentGroup = groupMatch.Groups[ "group" ].Value;
				return null;
			}

			// Pairs that appear before the first header are dropped.
			if ( string.IsNullOrEmpty( _currentGroup ) ) {
				return null;
			}

			var pair = base.ParseLine( line );
			// For example, key "port" under [db] is stored as "db.port".
			return pair == null ? (KeyValuePair<string, string>?) null : new KeyValuePair<string, string>( string.Format( _propertyNameFormat, _currentGroup, pair.Value.Key ), pair.Value.Value );
		}
	}
}
