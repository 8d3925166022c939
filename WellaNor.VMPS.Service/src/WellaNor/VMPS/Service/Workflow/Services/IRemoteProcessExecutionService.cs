using System.Workflow.Activities;

namespace WellaNor.VMPS.Service.Workflow.Services
{
	/// <summary>
	/// Service interface for executing processes on remote machines.
	/// </summary>
	public interface IRemoteProcessExecutionService
	{
		/// <summary>
		/// Execute specified executable remotely.
		/// </summary>
		/// <param name="remoteProcessExecutionRequest">The remote process execution request.</param>
		/// <param name="output">The output.</param>
		/// <param name="exitCode">The exit code.</param>
		void ExecuteProcess(RemoteProcessExecutionRequest remoteProcessExecutionRequest, out string output, out int exitCode);
	}
}
