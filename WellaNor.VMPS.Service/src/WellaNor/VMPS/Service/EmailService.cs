using System;
using System.IO;
using System.Net.Mail;
using System.Text;
using VMPSPlugins.Contracts.Interfaces;
using WellaNor.Repository.Tracking;
using WellaNor.VMPS.Configuration;
using WellaNor.VMPS.Model;
using WellaNor.VMPS.Service.Email;

namespace WellaNor.VMPS.Service
{
    /// <summary>
    /// Sends the workflows' and the provisioning service's mails through the SMTP server of the
    /// serviceConfiguration section. A mail's text is its template file (EmailTemplates\{template}.txt
    /// beside the program, or the template name when there is none), then the custom message, the
    /// parameters and, when asked, the link to the machine on the portal. Users (DOMAIN\user) are turned
    /// into addresses by the configured IVMPSEmailProvider.
    /// </summary>
    public class EmailService : IEmailService
    {
        private readonly IVMPSEmailProvider emailProvider;

        public EmailService(TypeElement emailProvider)
        {
            this.emailProvider = string.IsNullOrEmpty(emailProvider.Type)
                ? new DefaultEmailProvider()
                : (IVMPSEmailProvider)Activator.CreateInstance(Type.GetType(emailProvider.Type, true));
        }

        public void SendMail(VirtualMachineEx virtualMachine, string subjectCore, string customMessage, string from, string to, string template, object[] parameters, bool attachLinks, bool sendForComponent = false)
        {
            // Component machines of an application service mail only when the workflow asks for it.
            if (virtualMachine.IsComponent && !sendForComponent)
            {
                return;
            }

            StringBuilder body = new StringBuilder(ReadTemplate(template)).AppendLine();
            if (!string.IsNullOrEmpty(customMessage))
            {
                body.AppendLine(customMessage);
            }

            foreach (object parameter in parameters ?? new object[0])
            {
                body.AppendLine(Convert.ToString(parameter));
            }

            if (attachLinks && !string.IsNullOrEmpty(CommonSettings.Default.WebsiteUri))
            {
                body.AppendLine(string.Format("{0}?machineId={1}", CommonSettings.Default.WebsiteUri, virtualMachine.VirtualMachineID));
            }

            SendMail(body.ToString(), subjectCore, from, to, virtualMachine.Name);
        }

        public void SendMail(string emailMessage, string subjectCore, string from, string to, string vmName)
        {
            Send(emailMessage, subjectCore, from, to, null, vmName);
        }

        public void SendConfiguredMail(string configurationAndTemplate, VirtualMachineEx virtualMachine, string subjectCore, string customMessage, string from, string to, object[] parameters, bool attachLinks, bool sendForComponent = false)
        {
            SendMail(virtualMachine, subjectCore, customMessage, from, to, configurationAndTemplate, parameters, attachLinks, sendForComponent);
        }

        /// <summary>
        /// No directory lookup of managers is made: the machine's group administrator stands in.
        /// </summary>
        public string GetUserManager(VirtualMachineEx virtualMachine, string user)
        {
            return virtualMachine != null && virtualMachine.Group != null ? virtualMachine.Group.AdministratorEmail : null;
        }

        internal void Send(string body, string subjectCore, string from, string to, string cc, string vmName)
        {
            using (MailMessage message = new MailMessage(GetAddress(from ?? CommonSettings.Default.fromAddress), GetAddress(to)))
            {
                if (!string.IsNullOrEmpty(cc))
                {
                    message.CC.Add(GetAddress(cc));
                }

                message.Subject = string.Format("{0}: {1}", subjectCore ?? "notification", vmName);
                message.Body = body;
                new SmtpClient(CommonSettings.Default.smtpServer).Send(message);
            }

            Logs.WriteInfo(string.Format("Sent mail '{0}' for {1} to {2}", subjectCore, vmName, to));
        }

        private MailAddress GetAddress(string user)
        {
            return user.Contains("@") ? new MailAddress(user) : emailProvider.GetEmailAddressForUser(user);
        }

        internal static string ReadTemplate(string template)
        {
            string path = Path.Combine(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "EmailTemplates"), template + ".txt");
            return File.Exists(path) ? File.ReadAllText(path) : template;
        }
    }

    /// <summary>
    /// The manager's own mails (InventoryCommunicationMethod), sent by key.
    /// </summary>
    public static class EmailServiceExtensions
    {
        /// <summary>
        /// Sends the mail named by the key, when the workflowEmailByStateSection enables it, to notifyUser (or the
        /// owner) with a copy to ccUser. The manager keeps no addresses of the global administrators, so the
        /// ...GlobalAdmin flags add no recipient.
        /// </summary>
        public static void SendConfiguredMail(this EmailService service, string configurationAndTemplate, VirtualMachineEx virtualMachine, string subject, string message, Func<string, string> modifyBody, string ccUser, string notifyUser, bool ccGlobalAdmin, bool notifyGlobalAdmin)
        {
            if (CommonSettings.EmailByState[configurationAndTemplate])
            {
                string body = EmailService.ReadTemplate(configurationAndTemplate) + Environment.NewLine + message;
                service.Send(modifyBody != null ? modifyBody(body) : body, subject, null, notifyUser ?? virtualMachine.Owner, ccUser, virtualMachine.Name);
            }
        }
    }
}
