namespace WellaNor.VRM.ActiveDirectoryEmailPlugin
{
    using System;
    using System.Linq;
    using System.Net.Mail;
    using External.ActiveDirectory;
    using Repository.Tracking;
    using VMPS.Model.Exceptions;
    using VMPSPlugins.Contracts.Interfaces;

    public class ActiveDirectoryEmailPlugin : IVMPSEmailProvider
    {
        public MailAddress GetEmailAddressForUser(string domainUser)
        {
            var domainUserParts = domainUser.Split('\\');

            string domainName = null;
            string userName = domainUser;

            // Only an exact two-part split sets a domain: "CORP\jdoe" searches user jdoe in CORP,
            // while "jdoe" or "a\b\c" searches the whole string with a null domain.
            if (domainUserParts.Length == 2)
            {
                domainName = domainUserParts[0];
                userName = domainUserParts[1];
            }

            var adUsers = ActiveDirectoryUsers.GetUsersByName(userName, domainName, ActiveDirectoryLoadType.AdWithManager);

            if (adUsers.Count == 0)
            {
                throw new EmailNotFoundException(string.Format("Failed to find user [{0}] in AD.", domainUser));
            }

            // Checks only the first record, the one returned, so another duplicate having an email
            // does not help.
            if (string.IsNullOrEmpty(adUsers[0].Email))
            {
                throw new EmailNotFoundException(string.Format("User [{0}] does not have email in AD.", domainUser));
            }

            // Duplicates are not an error; the count goes to the info log and each candidate to
            // the debug log.
            if (adUsers.Count > 1)
            {
                Logs.WriteInfo(string.Format("[{0}] user records found for username [{1}], will use first.", adUsers.Count, domainUser));
                foreach (var adUser in adUsers)
                {
                    Logs.WriteDebug(string.Format("Duplicate user [{0}] using email [{1}]", adUser.FullAccountName, adUser.Email));
                }
            }
            MailAddress result;
            // An ArgumentException from the constructor is rethrown with the offending value and
            // login.
            try
            {
                result = new MailAddress(adUsers[0].Email);
            }
            catch (ArgumentException)
            {
                throw new EmailNotFoundException(string.Format("Invalid email address [{0}] found for user [{1}].", adUsers[0].Email, domainUser));
            }

            return result;
        }
    }
}
