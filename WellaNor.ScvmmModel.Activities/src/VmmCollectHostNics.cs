/*
 * Gathers the networks of one host through the VMM management services on the supplied runspace
 * and returns them as HostNic records in CollectedNetworks. A clustered host is queried for
 * cluster virtual networks only. Any other host is queried for logical networks and then virtual
 * networks. Every query is keyed by the host's HostUniqueID, and each item is converted by a
 * VmmHelpers.CreateHostNic overload that also receives the host.
 */
using System;
using System.Activities;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Management.Automation.Runspaces;
using WellaNor.ScvmmModel;
using WellaNor.Repository;
using WellaNor.ManagementModel;
using WellaNor.ScvmmModel.Interface;

namespace WellaNor.ScvmmModel.Activities
{
    [ToolboxBitmap(typeof(VmmCollectHostNics), "Presentation.SCVMM_Toolbox.png")]
	[CdkVisible(false)]
	public sealed class VmmCollectHostNics : CodeActivity
	{
		#region Activity Properties
        [RequiredArgument]
        [CLSCompliant(false)]
        public InArgument<Runspace> Runspace { get; set; }

		[RequiredArgument]
        public InArgument<Host> Host { get; set; }

		[RequiredArgument]
        public OutArgument<Collection<HostNic>> CollectedNetworks { get; set; }
		#endregion

		#region Activity Execute
		protected override void Execute(CodeActivityContext context)
		{
            using (var scvmmManagementService = new ScvmmManagementServices(Runspace.Get(context)))
			{
                Collection<HostNic> collectedNetworks = new Collection<HostNic>();
                Host host = Host.Get(context);
				
				// IsCluster is a nullable flag. Null and false both take the non-cluster branch,
				// so a host whose cluster status is unknown is treated as a standalone host.
				if (host.IsCluster != null && (bool)host.IsCluster)
				{
					// Retrieve clustered virtual networks
                    Collection<Microsoft.SystemCenter.VirtualMachineManager.ClusterVirtualNetwork> clusterVirtualNetworks = scvmmManagementService.CollectClusterNetworks(host.HostUniqueID);
					foreach (var clusterVirtualNetwork in clusterVirtualNetworks)
					{
                        collectedNetworks.Add(VmmHelpers.CreateHostNic(clusterVirtualNetwork, host));
					}
				}
				else
				{
					// Retrieve host logical networks
                    Collection<Microsoft.SystemCenter.VirtualMachineManager.LogicalNetwork> logicalNetworks = scvmmManagementService.CollectHostLogicalNetworks(host.HostUniqueID);
					foreach (var logicalNetwork in logicalNetworks)
					{
                        collectedNetworks.Add(VmmHelpers.CreateHostNic(logicalNetwork, host));
					}

					// Retrieve host virtual networks
                    Collection<Microsoft.SystemCenter.VirtualMachineManager.VirtualNetwork> virtualNetworks = scvmmManagementService.CollectHostVirtualNetworks(host.HostUniqueID);
					foreach (var virtualNetwork in virtualNetworks)
					{
                        collectedNetworks.Add(VmmHelpers.CreateHostNic(virtualNetwork, host));
					}
                }
                
                // For a standalone host the logical-network entries come before the
                // virtual-network ones. When the queries return nothing, the output is an empty
                // collection, not null.
                CollectedNetworks.Set(context, collectedNetworks);
			}
		}
		#endregion
		
		public VmmCollectHostNics()
			: base()
		{
		}
	}
}
