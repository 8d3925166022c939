using System;
using System.Activities;
using System.Diagnostics;
using System.Runtime.Remoting.Messaging;

namespace WellaNor.Cit.Activities
{
    /// <summary>
    /// Activity to run an external process
    /// </summary>
    public sealed class RunProcess : AsyncCodeActivity
    {
        #region Arguments
        /// <summary>
        /// Gets or sets the path to the command to run.
        /// </summary>
        /// <value>
        /// The command.
        /// </value>
        [RequiredArgument]
        public InArgument<string> Command { get; set; }

        /// <summary>
        /// Gets or sets the command arguments.
        /// </summary>
        /// <value>
        /// The arguments.
        /// </value>
        public InArgument<string> Arguments { get; set; }

        /// <summary>
        /// Gets or sets the error message to return if the process fails.
        /// </summary>
        /// <value>
        /// The error message.
        /// </value>
        public InArgument<string> ErrorMessage { get; set; }

        /// <summary>
        /// Gets or sets the process results.
        /// </summary>
        /// <value>
        /// The process results retunred from the call.
        /// </value>
        public OutArgument<int> ExitCode { get; set; }
        #endregion

        /// <summary>
        /// When implemented in a derived class, performs the execution of the activity asynchronously.
        /// </summary>
        /// <param name="context">The execution context under which the activity executes.</param>
        /// <param name="callback">The <see cref="T:System.AsyncCallback"/> that references the method to invoke when the activity is completed. Can be <see langword="null"/>.</param>
        /// <param name="state">An object, specified by a workflow designer, that contains state information associated with the <see cref="T:System.AsyncCallback"/> delegate.</param>
        /// <returns>
        /// An <see cref="T:System.IAsyncResult"/> that represents the status of the asynchronous operation.
        /// </returns>
        protected override IAsyncResult BeginExecute(AsyncCodeActivityContext context, AsyncCallback callback, object state)
        {
            // Get the input
            string command = this.Command.Get(context);
            // Arguments is optional and may be null here, which Process treats as no arguments.
            string arguments = this.Arguments.Get(context);

            // The delegate runs RunProcessImpl on a thread-pool thread, so the workflow scheduler
            // is not blocked while the process runs. Each execution has its own delegate, which
            // EndExecute takes back from the async result to call EndInvoke on.
            Func<string, string, int> runProcessAsyncCall = new Func<string, string, int>(this.RunProcessImpl);

            return runProcessAsyncCall.BeginInvoke(command, arguments, callback, state);
        }

        /// <summary>
        /// Called to complete the execution of the activity.
        /// </summary>
        /// <param name="context">The execution context under which the activity executes.</param>
        /// <param name="result">An <see cref="T:System.IAsyncResult"/> that represents the status of the asynchronous operation.</param>
        protected override void EndExecute(AsyncCodeActivityContext context, IAsyncResult result)
        {
            // EndInvoke also rethrows any exception from RunProcessImpl, for example a failure to
            // start the process.
            Func<string, string, int> runProcessAsyncCall = (Func<string, string, int>)((AsyncResult)result).AsyncDelegate;
            int exitCode = runProcessAsyncCall.EndInvoke(result);

            // Set the output
            this.ExitCode.Set(context, exitCode);
            // ExitCode has already been set above, so callers see the code even when this throws.
            if (exitCode != 0)
            {
                string strMessage = this.ErrorMessage.Get(context);

                // A non-zero exit code is only treated as a failure when an error message was
                // supplied. Otherwise the activity completes and callers must inspect ExitCode.
                if (!string.IsNullOrEmpty(strMessage))
                {
                    throw new InvalidOperationException(strMessage);
                }
            }
        }

        /// <summary>
        /// Runs the process implementation.
        /// </summary>
        /// <param name="fileName">The full path to the external command.</param>
        /// <param name="arguments">The arguments.</param>
        /// <returns>the exit code of the command.</returns>
        private int RunProcessImpl(string fileName, string arguments)
        {
            using (Process p = new Process())
            {
                p.StartInfo.CreateNoWindow = true;
                // UseShellExecute must be false for FileName to be run directly and for
                // CreateNoWindow to take effect. It also means FileName is not resolved through
                // shell file associations.
                p.StartInfo.UseShellExecute = false;
                p.StartInfo.FileName = fileName;
                p.StartInfo.Arguments = arguments;
                p.Start();
                // This blocks the pool thread with no timeout, so a process that never exits keeps
                // the activity pending indefinitely.
                p.WaitForExit();
                return p.ExitCode;
            }
        }
    }
}
