using System.Collections.Generic;
using System.Text;

namespace WellaNor.Web
{
    public static class GroupMembershipUtility
    {
        /// <summary>
        /// Any of these splits a member list; a "\r\n" line break leaves "\r", which Trim removes.
        /// </summary>
        public static readonly char[] MemberSeparatorChars = new[] { ',', ';', '\n' };
        public static readonly char DefaultSeparatorChar = ';';

        public static IList<string> SplitMembers(string value)
        {
            IList<string> results = new List<string>();
            // Null input gives an empty list.
            SplitMembers(value, results);
            return results;
        }

        /// <summary>
        /// Splits a given string into it's base members. Members can be separated by commas, semi-colons, or line breaks.
        /// Usernames cannot contain any of these delimiters for XP, Win2K, and AD groups. This function also trims split values.
        /// </summary>
        /// <param name="value">The string to split</param>
        /// <param name="members">The collection to store members in.</param>
        public static void SplitMembers(string value, IList<string> members)
        {
            if (value != null)
            {
                string[] groupMembers = value.Split(MemberSeparatorChars, System.StringSplitOptions.RemoveEmptyEntries);
                foreach (string member in groupMembers)
                {
                    string m;
                    // Removes entries made only of whitespace, which RemoveEmptyEntries keeps.
                    // Example: "a; ,b\n" gives ["a","b"].
                    if ((m = member.Trim()) != string.Empty)
                    {
                        members.Add(m);
                    }
                }
            }
        }

        /// <summary>
        /// Joins strings together into a delimited string. Will automatically trim non-essential spaces.
        /// The delimiter character used will default to ';'.
        /// </summary>
        /// <remarks>Built by default using the DefaultSeparatorChar.</remarks>
        /// <param name="members">The members to join.</param>
        /// <returns>A delimited string of groupMembers.</returns>
        public static string JoinMembers(IEnumerable<string> members)
        {
            return JoinMembers(members, DefaultSeparatorChar.ToString());
        }

        /// <summary>
        /// Joins strings together into a delimited string. Will automatically trim non-essential spaces.
        /// Uses the given separator for the delimiter.
        /// </summary>
        /// <param name="members">The members to join.</param>
        /// <param name="separator">The delimiter to place between members.</param>
        /// <returns>A delimited string of groupMembers.</returns>
        public static string JoinMembers(IEnumerable<string> members, string separator)
        {
            StringBuilder sb = new StringBuilder();
            // Null yields "". A null element makes Trim throw. Blank elements are skipped, so no
            // separators repeat.
            if (members != null)
                foreach (string m in members)
                {
                    string trimmed = m.Trim();
                    if (!string.IsNullOrEmpty(trimmed))
                    {
                        if (sb.Length > 0) sb.Append(separator);
                        sb.Append(trimmed);
                    }
                }
            return sb.ToString();
        }
    }
}
