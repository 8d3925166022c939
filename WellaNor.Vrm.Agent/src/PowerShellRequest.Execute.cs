using System.Linq;
using System.Management.Automation;
using WellaNor.Repository.Tracking;

namespace WellaNor.Vrm.Agent
{
    public partial class PowerShellRequest
    {
        /// <summary>
        /// Runs the invocation with Input as pipeline input; a terminating error, or any error
        /// record the script writes, throws a PowerShellRequestException.
        /// </summary>
        public override void Execute()
        {
            Logs.WriteInfo(string.Format("Running PowerShell: {0}{1}", Arguments, GetInputString()));

            using (PowerShell powerShell = PowerShell.Create())
            {
                powerShell.AddScript(Arguments);
                try
                {
                    Output = powerShell.Invoke(Input);
                }
                catch (RuntimeException ex)
                {
                    throw new PowerShellRequestException(Messages.ExceptionMessagePowerShellTerminatingError, ex);
                }

                Logs.WriteInfo("PowerShell output:" + GetOutputString());

                if (powerShell.Streams.Error.Count > 0)
                {
                    throw new PowerShellRequestException(Output, powerShell.Streams.Error.Select(x => new PSObject(x)).ToList());
                }
            }
        }
    }
}
