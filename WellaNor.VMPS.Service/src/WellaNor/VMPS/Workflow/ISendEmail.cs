using System.Management;

namespace WellaNor.VMPS.Workflow
{
	/// <summary>
	/// Backwards compatible interface.
	/// </summary>
	public interface ISendEmail
	{
		/// <summary>
		/// Sends an email immediately in response to expected or non-expected workflow events.
		/// </summary>
		void SendEmail();

		/// <summary>
		/// Stores an email request with the workflow.
		/// </summary>
		void AddContent();

		/// <summary>
		/// Stores an email subject with the workflow.
		/// </summary>
		void AddSubject();
	}
}
