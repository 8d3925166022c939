using System.Diagnostics;

namespace WellaNor.VMPS.Service.Workflow.Services
{
    /// <summary>
    /// Runs a program on this machine and waits for it; the output is its standard output followed by
    /// its standard error.
    /// </summary>
    public class Win32ProcessExecutionServiceProvider : ILocalProcessExecutionService
    {
        public void ExecuteProcess(string executable, string argumentsString, string startIn, out string output, out int exitCode)
        {
            ProcessStartInfo startInfo = new ProcessStartInfo(executable, argumentsString ?? string.Empty)
            {
                WorkingDirectory = startIn ?? string.Empty,
                UseShellExecute = false,
                CreateNoWindow = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };

            using (Process process = Process.Start(startInfo))
            {
                var error = process.StandardError.ReadToEndAsync();
                output = process.StandardOutput.ReadToEnd() + error.Result;
                process.WaitForExit();
                exitCode = process.ExitCode;
            }
        }
    }
}
