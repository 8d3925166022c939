/*
 * Default IPowerShellRequestService: it builds a PowerShellRequest, whose constructor resolves the
 * script path and may throw, runs it, and returns the request so callers can read Output from it.
 */
using System.Management.Automation;
using System.Management.Automation.Runspaces;
using WellaNor.Repository.Tracking;

namespace WellaNor.Vrm.Agent
{
    public class PowerShellRequestService : IPowerShellRequestService
    {
        public PowerShellRequest Execute(PowerShellRequestData requestData, PowerShellScriptData data)
        {
            var request = new PowerShellRequest(requestData, data);
            request.Execute();
            return request;
        }
    }
}
