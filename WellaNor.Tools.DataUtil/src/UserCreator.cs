namespace WellaNor.Tools.DataUtil
{
    using System;
    using System.Collections.Generic;
    using System.DirectoryServices;
    using System.Globalization;
    using System.Runtime.InteropServices;
    using System.Security.Cryptography;

    /// <summary>
    /// Creates domain user accounts.
    /// </summary>
    public class UserCreator
    {
        private const string SingleUserNameFormat = "{0}\\{1}";

        private const string UserNameFormat = "{0}\\{1}{2}";

        private const int NormalAccount = 512;

        private string userNamePrefix;

        private string userDomain;

        private int count;

        private string ldapUrl;

        private string ldapUser;

        private string ldapUserPassword;

        /// <summary>
        /// Initializes a new instance of the <see cref="UserCreator"/> class.
        /// </summary>
        /// <param name="userNamePrefix">
        /// The user Name Prefix.
        /// </param>
        /// <param name="userDomain">
        /// The user domain.
        /// </param>
        /// <param name="count">
        /// The number of users.
        /// </param>
        /// <param name="ldapUrl">The LDAP address of the container the accounts are made in.</param>
        /// <param name="ldapUser">The account that binds to it.</param>
        /// <param name="ldapUserPassword">Its password.</param>
        public UserCreator(string userNamePrefix, string userDomain, int count, string ldapUrl, string ldapUser, string ldapUserPassword)
        {
            this.userNamePrefix = userNamePrefix;
            this.userDomain = userDomain;
            this.count = count;
            this.ldapUrl = ldapUrl;
            this.ldapUser = ldapUser;
            this.ldapUserPassword = ldapUserPassword;
        }

        /// <summary>
        /// Create domain user accounts
        /// </summary>
        /// <returns>
        /// A List of userName as string
        /// </returns>
        public List<string> CreateUserAccounts()
        {
            List<string> accountNames = this.GetUsers();
            foreach (var item in accountNames)
            {
                this.CreateUserAccount(item);
            }

            return accountNames;
        }

        /// <summary>
        /// Get a list of userames. 
        /// </summary>
        /// <returns>
        /// A List of userName as string
        /// </returns>
        public List<string> GetUsers()
        {
            var userNames = new List<string>();
            if (count <= 1)
            {
                var userName = string.Format(
                    CultureInfo.InvariantCulture,
                    SingleUserNameFormat,
                    this.userDomain,
                    this.userNamePrefix);

                userNames.Add(userName);
            }
            else
            {
                for (int i = 1; i <= this.count; i++)
                {
                    var userName = string.Format(
                        CultureInfo.InvariantCulture,
                        UserNameFormat,
                        this.userDomain,
                        this.userNamePrefix,
                        i.ToString(CultureInfo.InvariantCulture));

                    userNames.Add(userName);
                }
            }

            return userNames;
        }

        private void CreateUserAccount(string userName)
        {
            var actualName = userName;
            // Null or empty names are skipped quietly, with no directory call.
            if (string.IsNullOrEmpty(userName))
            {
                return;
            }

            // Only the part after the first backslash becomes the account name; anything after a
            // second backslash is dropped.
            if (userName.Contains("\\"))
            {
                var parts = userName.Split('\\');
                actualName = parts[1];
            }

            try
            {
                var localDirectory = new DirectoryEntry(this.ldapUrl, this.ldapUser, this.ldapUserPassword);
                var user = localDirectory.Children.Add("CN=" + actualName, "user");
                user.Properties["samAccountName"].Value = actualName;
                // The entry must be committed before SetPassword and Put are invoked on it, then
                // committed again to store the description and account control value.
                user.CommitChanges();

                user.Invoke("SetPassword", new[] { "<password>" });
                user.Invoke("Put", new object[] { "Description", "Created for Reference Arch" });
                user.Properties["userAccountControl"].Value = NormalAccount;
                user.CommitChanges();
            }
            catch (Exception ex)
            {
                // Failures that are not COM errors reach the caller and stop the remaining
                // accounts.
                var comEx = ex as COMException;
                if (comEx == null)
                {
                    throw;
                }

                // This COM error code, like every other COM error, reaches the caller and stops
                // the remaining accounts.
                if (comEx.ErrorCode == -2147022672)
                {
                    throw;
                }

                throw;
            }
        }
    }
}
