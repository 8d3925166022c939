/*
 * Builds the resource requests for a virtual machine work item that must run on a PowerShell
 * integration agent. PowerShellType and PowerShellServer are optional strings held as workflow
 * dependency properties, so they can be set in the designer or bound. GetRequestedResources turns
 * them into extra requests and appends them after the base activity's requests. The base class
 * calls GetRequestedResources when it submits the task, so these requests go out with it.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Workflow.ComponentModel;
using WellaNor.Common.BaseModel;

namespace WellaNor.VMPS.Workflow.Activities
{
    using WellaNor.Repository.Tracking;
    using WellaNor.Common.Tasks;

    public class ExecutePowerShellIntegrationVirtualMachineWorkItemActivity : ExecuteVirtualMachineWorkItemActivity
    {
        #region Dependency Properties & Property Defaults

        public static DependencyProperty PowerShellTypeProperty = DependencyProperty.Register("PowerShellType", typeof(string), typeof(ExecutePowerShellIntegrationVirtualMachineWorkItemActivity));
        public static DependencyProperty PowerShellServerProperty = DependencyProperty.Register("PowerShellServer", typeof(string), typeof(ExecutePowerShellIntegrationVirtualMachineWorkItemActivity));

        #endregion

        #region Activity Properties

        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Description("PowerShell integration type for activity, or leave empty if none (or bind to corresponding base workflow property).")]
        public string PowerShellType
        {
            get { return (string)GetValue(PowerShellTypeProperty); }
            set { SetValue(PowerShellTypeProperty, value); }
        }

        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Description("PowerShell server for activity, or leave empty if none (or bind to corresponding base workflow property).")]
        public string PowerShellServer
        {
            get { return (string)GetValue(PowerShellServerProperty); }
            set { SetValue(PowerShellServerProperty, value); }
        }

        #endregion

        public override IEnumerable<ResourceRequest> GetRequestedResources()
        {
            // The PowerShell integration agent type is always requested. Each optional request is
            // added only when its property is non-empty. For example, a set PowerShellType with an
            // empty PowerShellServer gives two requests here.
            var resources = new ResourceRequest[] { new ResourceRequest(ResourceNames.AgentType, ResourceValues.AgentTypes.PowerShellIntegration, 0.0M, 0.0M, true) };
            if (!string.IsNullOrEmpty(PowerShellType))
                resources = resources.Concat(new ResourceRequest[] { new ResourceRequest(ResourceNames.AgentType, PowerShellType, 0.0M, 0.0M, true) }).ToArray();
            if (!string.IsNullOrEmpty(PowerShellServer))
                resources = resources.Concat(new ResourceRequest[] { new ResourceRequest(ResourceNames.Server, PowerShellServer, 0.0M, 0.0M, true) }).ToArray();

            // Base requests come first in the result, followed by the agent and server requests
            // built above.
            return base.GetRequestedResources().Concat(resources);
        }
    }
}
