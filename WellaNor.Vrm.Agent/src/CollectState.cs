/*
 * Runs a lighter pass than the full inventory: only hosts, clusters and machines are gathered, so
 * networks, pools and templates stay out of its data collection.
 */
namespace WellaNor.Vrm.Agent
{
    public class CollectState<TMachine, TDisk, TNetworkInterfaceCard> : Collector<TMachine, TDisk, TNetworkInterfaceCard>
        where TMachine : Machine<TDisk, TNetworkInterfaceCard>, new()
        where TDisk : Disk, new()
        where TNetworkInterfaceCard : NetworkInterfaceCard, new()
    {
        public CollectState(ManagementEndpoint managementEndpoint, IHypervisor<TMachine, TDisk, TNetworkInterfaceCard> hypervisor)
            : base(managementEndpoint, hypervisor)
        {
            
        }

        public override void Collect()
        {
            // Loads Hosts and Clusters first, and CollectMachines then reuses them.
            CollectManagementEndpoints();
            CollectMachines();
        } 
    }
}
