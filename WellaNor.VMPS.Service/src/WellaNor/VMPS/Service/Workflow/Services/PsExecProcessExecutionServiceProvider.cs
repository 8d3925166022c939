/*
 * Runs a program on a remote host by building a PsExec command line from a
 * RemoteProcessExecutionRequest and handing it to a local process execution service. The host,
 * user name, password and executable are quoted with Windows command-line escaping, while the
 * argument string is passed through unchanged. The constructor registers the PsTools, defaults the
 * executable name to PsExec.exe and the working directory to the folder of the running assembly.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using PsToolsRegistration;

namespace WellaNor.VMPS.Service.Workflow.Services
{
    public class PsExecProcessExecutionServiceProvider : IRemoteProcessExecutionService
    {
        private ILocalProcessExecutionService _processExecutionService;
        private string _psExecPath;
        private string _psExecStartIn;
        /// <summary>
        /// Full path to cmd.exe in the system folder, computed once in the constructor.
        /// </summary>
        private readonly string _cmdPath;

        /// <summary>
        /// Initializes a new instance of the PsExecServiceProvider class.
        /// </summary>
        public PsExecProcessExecutionServiceProvider(ILocalProcessExecutionService processExecutionService)
        {
            _processExecutionService = processExecutionService;
            PsToolsRegistrar.RegisterPsTools();
            PsExecPath = "PsExec.exe";
            PsExecStartIn = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            _cmdPath = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.System), "cmd.exe");
        }

        #region IRemoteProcessExecutionService Members
        public string PsExecPath
        {
            get { return _psExecPath; }
            set { _psExecPath = value; }
        }

        public string PsExecStartIn
        {
            get { return _psExecStartIn; }
            set { _psExecStartIn = value; }
        }

        private string CmdPath
        {
            get { return _cmdPath; }
        }

        public void ExecuteProcess(RemoteProcessExecutionRequest remoteProcessExecutionRequest, out string output, out int exitCode)
        {
            string psExecArgumentsString = QuoteArgument(@"\\" + remoteProcessExecutionRequest.Hostname);

            if (!string.IsNullOrEmpty(remoteProcessExecutionRequest.Username))
            {
                psExecArgumentsString += " -u " + QuoteArgument(remoteProcessExecutionRequest.Username);

                if (!string.IsNullOrEmpty(remoteProcessExecutionRequest.Password))
                {
                    psExecArgumentsString += " -p " + QuoteArgument(remoteProcessExecutionRequest.Password);
                }
            }

            List<string> arguments = new List<string>();
            arguments.Add(psExecArgumentsString);
            arguments.Add(QuoteArgument(remoteProcessExecutionRequest.Executable));
            arguments.Add(remoteProcessExecutionRequest.ArgumentsString);
            _processExecutionService.ExecuteProcess(ResolvePsExecPath(), string.Join(" ", arguments.ToArray()), PsExecStartIn, out output, out exitCode);
        }

        /// <summary>
        /// A rooted PsExecPath, or an empty start folder, is used as is; otherwise the copy in the
        /// start folder is preferred when it exists, else the bare name is returned.
        /// </summary>
        private string ResolvePsExecPath()
        {
            if (string.IsNullOrEmpty(PsExecStartIn) || Path.IsPathRooted(PsExecPath))
                return PsExecPath;

            string candidate = Path.Combine(PsExecStartIn, PsExecPath);
            return File.Exists(candidate) ? candidate : PsExecPath;
        }

        /// <summary>
        /// Follows Windows argument quoting: backslashes before a quote are doubled and one more
        /// escapes the quote, trailing backslashes are doubled before the closing quote, and other
        /// backslashes stay single. So a"b becomes "a\"b", C:\dir\ becomes "C:\dir\\", and null
        /// becomes "".
        /// </summary>
        private static string QuoteArgument(string value)
        {
            StringBuilder sb = new StringBuilder("\"");
            int backslashes = 0;
            foreach (char c in value ?? string.Empty)
            {
                if (c == '\\')
                {
                    backslashes++;
                    continue;
                }
                if (c == '"')
                    sb.Append('\\', backslashes * 2 + 1);
                else
                    sb.Append('\\', backslashes);
                backslashes = 0;
                sb.Append(c);
            }
            sb.Append('\\', backslashes * 2);
            sb.Append('"');
            return sb.ToString();
        }

        #endregion
    }
}
