using System.Workflow.Activities;

namespace WellaNor.VMPS.Service.Workflow.Services
{
	/// <summary>
	/// Service interface for connecting to and disconnecting from remote paths.
	/// </summary>
	public interface IWNetUseService
	{
		/// <summary>
		/// Executes a net use command.
		/// </summary>
		/// <param name="username">The username to connect to the remote path.</param>
		/// <param name="password">The password for the parameter on the remote path.</param>
		/// <param name="remotePath">The path to connect to.</param>
		void NetUse(string username, string password, string remotePath);

		/// <summary>
		/// Executes a net delete command.
		/// </summary>
		/// <param name="remotePath">The path to connect too.</param>
		void NetDelete(string remotePath);
	}
}
