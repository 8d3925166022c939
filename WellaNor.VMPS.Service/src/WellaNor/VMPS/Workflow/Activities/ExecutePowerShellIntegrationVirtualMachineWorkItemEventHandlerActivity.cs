/*
 * Makes the PowerShell integration work item activity a workflow event activity, adding no
 * members.
 */
using System.Workflow.Activities;
using System.Workflow.ComponentModel;
using WellaNor.Common.BaseModel;

namespace WellaNor.VMPS.Workflow.Activities
{
    public class ExecutePowerShellIntegrationVirtualMachineWorkItemEventHandlerActivity : ExecutePowerShellIntegrationVirtualMachineWorkItemActivity, IEventActivity
    {
    }
}
