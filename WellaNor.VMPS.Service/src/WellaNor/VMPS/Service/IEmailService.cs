using System.Workflow.Activities;
using WellaNor.VMPS.Model;

namespace WellaNor.VMPS.Service
{
	/// <summary>
	/// Service interface for sending mail.
	/// </summary>
	public interface IEmailService
	{
		/// <summary>
		/// Sends mail.
		/// </summary>
		/// <param name="virtualMachine">The virtual machine associated with this email.</param>
		/// <param name="subjectCore">The subject for the mail that will be sent.</param>
		/// <param name="customMessage">The custom message.</param>
		/// <param name="from">The sender of the email.</param>
		/// <param name="to">The email address the mail should be sent.</param>
		/// <param name="template">The name of mail template.</param>
		/// <param name="parameters">Additional parameters for the template.</param>
		void SendMail(VirtualMachineEx virtualMachine, string subjectCore, string customMessage, string from, string to, string template, object[] parameters, bool attachLinks, bool sendForComponent = false);

		/// <summary>
		/// Sends mail.
		/// </summary>
		/// <param name="emailMessage">The email message.</param>
		/// <param name="subjectCore">The subject for the mail that will be sent.</param>
		/// <param name="from">The sender of the email.</param>
		/// <param name="to">The email address the mail should be sent.</param>
		/// <param name="vmName">The VM name.</param>
		void SendMail(string emailMessage, string subjectCore, string from, string to, string vmName);

		/// <summary>
		/// Sends mail based on the configuration/template key in the database
		/// </summary>
		/// <param name="configurationAndTemplate">The configuration and template key.</param>
		/// <param name="virtualMachine">The virtual machine associated with this email.</param>
		/// <param name="subjectCore">The subject for the mail that will be sent.</param>
		/// <param name="customMessage">The custom message.</param>
		/// <param name="from">The sender of the email.</param>
		/// <param name="to">The email address the mail should be sent.</param>
		/// <param name="parameters">Additional parameters for the template.</param>
		void SendConfiguredMail(string configurationAndTemplate, VirtualMachineEx virtualMachine, string subjectCore, string customMessage, string from, string to, object[] parameters, bool attachLinks, bool sendForComponent = false);

		/// <summary>
		/// Returns the manager of the user if we can resolve them.
		/// </summary>
		/// <param name="virtualMachine">The virtual machine associated with this email.</param>
		/// <param name="user">The user that we are finding the manager of.</param>
		/// <returns>The manager of the user, or if that can't be resolved the lab manager for the virtual machine.</returns>
		string GetUserManager(VirtualMachineEx virtualMachine, string user);
	}
}
