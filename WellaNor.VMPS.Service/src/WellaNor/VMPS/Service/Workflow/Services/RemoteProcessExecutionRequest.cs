/*
 * Holds the details of one remote run: the executable and argument string are fixed at
 * construction, while host, user name and password are set afterwards.
 */
using System.Workflow.Activities;
using WellaNor.VMPS.DataAccess;
using WellaNor.VMPS.Model;

namespace WellaNor.VMPS.Service.Workflow.Services
{
    public class RemoteProcessExecutionRequest
    {
        #region RemoteExecutionRequest Members

        /// <summary>
        /// Executable is quoted by the PsExec provider; argumentsString is passed on unquoted, so
        /// it must already be a valid command-line fragment.
        /// </summary>
        public RemoteProcessExecutionRequest(string executable, string argumentsString)
        {
            _executable = executable;
            _argumentsString = argumentsString;
        }

        /// <summary>
        /// User name and password are used by the PsExec provider only when the user name is not
        /// empty.
        /// </summary>
        public string Username
        {
            get
            {
                return _username;
            }
            set
            {
                _username = value;
            }
        }
        public string Password
        {
            get
            {
                return _password;
            }
            set
            {
                _password = value;
            }
        }
        /// <summary>
        /// Used as the target host; the PsExec provider prefixes it with two backslashes.
        /// </summary>
        public string Hostname
        {
            get
            {
                return _hostname;
            }
            set
            {
                _hostname = value;
            }
        }
        public string Executable
        {
            get
            {
                return _executable;
            }
        }
        public string ArgumentsString
        {
            get
            {
                return _argumentsString;
            }
        }

        private string _username;
        private string _password;
        private string _hostname;
        private readonly string _executable;
        private readonly string _argumentsString;

        #endregion
    }
}
