namespace WellaNor.External.ActiveDirectory
{
    using System.Collections.Generic;
    using System.DirectoryServices;

    /// <summary>
    /// Looks up users in Active Directory.
    /// </summary>
    public static class ActiveDirectoryUsers
    {
        /// <summary>
        /// Finds the users whose account name (sAMAccountName) is <paramref name="userName"/> in the
        /// domain, or in the process's own domain when none is given.
        /// </summary>
        public static List<ActiveDirectoryUser> GetUsersByName(string userName, string domainName, ActiveDirectoryLoadType loadType)
        {
            var domain = Ldap.Domain(domainName);
            var users = new List<ActiveDirectoryUser>();
            using (var root = Ldap.Bind("LDAP://" + domain, null))
            using (var searcher = new DirectorySearcher(root, "(&(objectCategory=person)(objectClass=user)(sAMAccountName=" + Ldap.Escape(userName) + "))", new[] { "sAMAccountName", "mail" }))
            using (var results = searcher.FindAll())
            {
                foreach (SearchResult result in results)
                {
                    users.Add(new ActiveDirectoryUser
                    {
                        FullAccountName = domain + "\\" + Ldap.Value(result, "sAMAccountName"),
                        Email = Ldap.Value(result, "mail")
                    });
                }
            }

            return users;
        }
    }
}
