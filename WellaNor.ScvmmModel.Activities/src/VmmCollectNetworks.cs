using System;
using System.Activities;
using System.ComponentModel;
using System.Management.Automation.Runspaces;
using Microsoft.SystemCenter.VirtualMachineManager;
using WellaNor.ScvmmModel.Interface;
using WellaNor.Repository;
using System.Collections.ObjectModel;
using System.Drawing;
using WellaNor.ScvmmModel.Activities.Presentation;

namespace WellaNor.ScvmmModel.Activities
{
    /// <summary>
    /// This activity connects to an existing SCVMM Runspace (connection to a Server running SCVMM) and 
    /// collects Networks.
    /// </summary>
    [ToolboxBitmap(typeof(VmmCollectNetworks), "Presentation.SCVMM_Toolbox.png")]
    [CdkVisible(false)]
    [Designer(typeof(VmmCollectNetworksDesigner))]
    public sealed class VmmCollectNetworks : CodeActivity
    {
        /// <summary>
        /// The connection (Runspace) to the SCVMM instance.
        /// This activity will connect (implicitly) to VMM and collects Networks (VMM object)
        /// </summary>
        [RequiredArgument]
        [CLSCompliant(false)]
        public InArgument<Runspace> Runspace { get; set; }

        /// <summary>
        /// Collected Networks (VMM objects).
        /// </summary>
        [RequiredArgument]
        public OutArgument<Collection<Network>> CollectedNetworks { get; set; }

        /// <summary>
        /// Execute activity scope
        /// </summary>
        /// <param name="context">CodeActivity context.</param>
        protected override void Execute(CodeActivityContext context)
        {
            // Two separate queries run on the same runspace, one for virtual networks and one for
            // logical networks, before the runspace is handed back open.
            using (ScvmmManagementServices svc = new ScvmmManagementServices(Runspace.Get(context)))
            {
                Collection<Network> networksList = new Collection<Network>();
                Collection<VirtualNetwork> collectedVirtualNetworks = 
                    svc.CollectVirtualNetworks();
                foreach (var collectedVirtualNetwork in collectedVirtualNetworks)
                {
                    // Virtual networks are added first, so they always come before logical
                    // networks in the single combined output list.
                    networksList.Add(VmmHelpers.CreateVirtualNetwork(collectedVirtualNetwork));
                }
                Collection<LogicalNetwork> collectedLogicalNetworks = 
                    svc.CollectLogicalNetworks();
                foreach (var collectedLogicalNetwork in collectedLogicalNetworks)
                {
                    // Logical networks are appended to the same list with no check for duplicates.
                    // A virtual and a logical network sharing a name both appear.
                    networksList.Add(VmmHelpers.CreateLogicalNetwork(collectedLogicalNetwork));
                }
                CollectedNetworks.Set(context, networksList);
            }
        }
    }
}
