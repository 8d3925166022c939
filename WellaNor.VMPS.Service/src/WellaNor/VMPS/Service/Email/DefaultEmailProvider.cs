using System.Net.Mail;

namespace WellaNor.VMPS.Service.Email
{
    /// <summary>
    /// The e-mail provider used when none is configured: DOMAIN\user mails to user@DOMAIN, an address is
    /// taken as it is.
    /// </summary>
    public partial class DefaultEmailProvider :  VMPSPlugins.Contracts.Interfaces.IVMPSEmailProvider
    {
        public MailAddress GetEmailAddressForUser(string domainUser)
        {
            string[] parts = domainUser.Split('\\');
            return new MailAddress(parts.Length == 2 ? parts[1] + "@" + parts[0] : domainUser);
        }
    }
}
