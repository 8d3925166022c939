using System.Net.Mail;

namespace VMPSPlugins.Contracts.Interfaces
{
    /// <summary>
    /// Finds the mail address of a (DOMAIN\user) account for notifications.
    /// </summary>
    public interface IVMPSEmailProvider
    {
        MailAddress GetEmailAddressForUser(string domainUser);
    }
}
