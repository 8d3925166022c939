/*
 * Holds the PowerShell request service as a settable property.
 */
using System.Management.Automation.Runspaces;

namespace WellaNor.Vrm.Agent
{
    public class PowerShellData
    {
        public IPowerShellRequestService Service { get; set; }
    }
}
