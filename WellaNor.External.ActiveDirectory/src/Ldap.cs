
namespace WellaNor.External.ActiveDirectory
{
    using System;
    using System.DirectoryServices;
    using System.Globalization;
    using System.Text;

    /// <summary>
    /// Binding and search filters shared by the directory classes.
    /// </summary>
    internal static class Ldap
    {
        /// <summary>
        /// The given domain, or the domain of the account this process runs as.
        /// </summary>
        internal static string Domain(string domain)
        {
            return string.IsNullOrEmpty(domain) ? Environment.UserDomainName : domain;
        }

        internal static DirectoryEntry Bind(string path, Credentials credentials)
        {
            return credentials == null ? new DirectoryEntry(path) : new DirectoryEntry(path, credentials.UserName, credentials.Password);
        }

        /// <summary>
        /// Escapes a value for a search filter (RFC 4515), so input never adds wildcards or clauses.
        /// </summary>
        internal static string Escape(string value)
        {
            var escaped = new StringBuilder();
            foreach (var c in value)
            {
                if (c == '\\' || c == '*' || c == '(' || c == ')' || c == '\0')
                {
                    escaped.AppendFormat(CultureInfo.InvariantCulture, "\\{0:x2}", (int)c);
                }
                else
                {
                    escaped.Append(c);
                }
            }

            return escaped.ToString();
        }

        internal static string Value(SearchResult result, string name)
        {
            var values = result.Properties[name];
            return values.Count > 0 ? values[0].ToString() : null;
        }
    }
}
