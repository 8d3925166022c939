namespace WellaNor.External.ActiveDirectory
{
    using System;
    using System.DirectoryServices;

    /// <summary>
    /// Disables, deletes, moves and renames a machine's computer account in Active Directory.
    /// The account is found by name in the domain, or in the process's own domain when none is given.
    /// </summary>
    public static class ComputerAccount
    {
        private const int AccountDisable = 2;

        public static void Disable(Credentials credentials, string computerName, string domain)
        {
            using (var entry = Find(credentials, computerName, domain))
            {
                var control = entry.Properties["userAccountControl"];
                control.Value = Convert.ToInt32(control.Value) | AccountDisable;
                entry.CommitChanges();
            }
        }

        public static void Delete(Credentials credentials, string computerName, string domain)
        {
            using (var entry = Find(credentials, computerName, domain))
            {
                entry.DeleteTree();
            }
        }

        /// <summary>
        /// Renames the account's entry and its account name, so it is found under the new name afterwards.
        /// </summary>
        public static void Rename(Credentials credentials, string computerName, string newName, string domain)
        {
            using (var entry = Find(credentials, computerName, domain))
            {
                entry.Rename("CN=" + newName);
                entry.Properties["sAMAccountName"].Value = newName + "$";
                entry.CommitChanges();
            }
        }

        /// <summary>
        /// Moves the account into the organizational unit given by its distinguished name.
        /// </summary>
        public static void Move(Credentials credentials, string computerName, string organizationalUnit, string domain)
        {
            using (var entry = Find(credentials, computerName, domain))
            using (var parent = Ldap.Bind("LDAP://" + Ldap.Domain(domain) + "/" + organizationalUnit, credentials))
            {
                entry.MoveTo(parent);
            }
        }

        private static DirectoryEntry Find(Credentials credentials, string computerName, string domain)
        {
            using (var root = Ldap.Bind("LDAP://" + Ldap.Domain(domain), credentials))
            using (var searcher = new DirectorySearcher(root, "(&(objectClass=computer)(sAMAccountName=" + Ldap.Escape(computerName) + "$))"))
            {
                var result = searcher.FindOne();
                if (result == null)
                {
                    throw new InvalidOperationException(string.Format("Computer account [{0}] not found in [{1}].", computerName, Ldap.Domain(domain)));
                }

                return Ldap.Bind(result.Path, credentials);
            }
        }
    }
}
