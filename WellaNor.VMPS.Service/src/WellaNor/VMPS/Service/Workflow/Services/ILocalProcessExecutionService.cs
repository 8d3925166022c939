using System.Workflow.Activities;

namespace WellaNor.VMPS.Service.Workflow.Services
{
	/// <summary>
	/// Service interface for executing processes on the local VRM machine.
	/// </summary>
	public interface ILocalProcessExecutionService
	{
        /// <summary>
        /// Results come back through the out parameters: the captured output and the exit code.
        /// </summary>
        void ExecuteProcess(string executable, string argumentsString, string startIn, out string output, out int exitCode);
	}
}
