/*
 * Reads every host cluster known to the VMM management services reached through the supplied
 * PowerShell runspace. It returns them in CollectedClusters as Host records, built one per cluster
 * by VmmHelpers.CreateClusterHost. The service is opened and disposed within a single Execute
 * call, so no state outlives it.
 */
using System;
using System.Activities;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Management.Automation.Runspaces;
using WellaNor.ScvmmModel;
using System.ComponentModel;
using WellaNor.ScvmmModel.Activities.Presentation;
using WellaNor.Repository;
using WellaNor.ManagementModel;
using WellaNor.ScvmmModel.Interface;

namespace WellaNor.ScvmmModel.Activities
{
	[Designer(typeof(VmmCollectClustersDesigner))]
	[ToolboxBitmap(typeof(VmmCollectClusters), "Presentation.SCVMM_Toolbox.png")]
	[CdkVisible(false)]
	public sealed class VmmCollectClusters : CodeActivity
	{
		#region Activity Properties
        [CLSCompliant(false)]
        [RequiredArgument]
        public InArgument<Runspace> Runspace { get; set; }

        [RequiredArgument]
        public OutArgument<Collection<Host>> CollectedClusters { get; set; }
		#endregion

		#region Activity Execute
		protected override void Execute(CodeActivityContext context)
		{
            // The output is set inside the using block, before the service is disposed. An empty
            // cluster list yields an empty collection rather than null.
            using (var scvmmManagementService = new ScvmmManagementServices(Runspace.Get(context)))
			{
                Collection<Host> collectedHosts = new Collection<Host>();
                // Retrieve host clusters
                Collection<Microsoft.SystemCenter.VirtualMachineManager.HostCluster> clusterVirtualNetworks = scvmmManagementService.CollectClusters();
                foreach (var clusterVirtualNetwork in clusterVirtualNetworks)
                {
                    collectedHosts.Add(VmmHelpers.CreateClusterHost(clusterVirtualNetwork));
                }
                CollectedClusters.Set(context, collectedHosts);
			}
		}
		#endregion
	}
}
