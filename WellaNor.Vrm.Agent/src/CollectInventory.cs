/*
 * Runs a full inventory pass, gathering hosts and clusters, networks, resource pools, storage
 * pools, templates and then machines into the shared data collection.
 */
namespace WellaNor.Vrm.Agent
{
    public class CollectInventory<TMachine, TDisk, TNetworkInterfaceCard> : Collector<TMachine, TDisk, TNetworkInterfaceCard>
        where TMachine : Machine<TDisk, TNetworkInterfaceCard>, new()
        where TDisk : Disk, new()
        where TNetworkInterfaceCard : NetworkInterfaceCard, new()
    {
        public CollectInventory(ManagementEndpoint managementEndpoint, IHypervisor<TMachine, TDisk, TNetworkInterfaceCard> hypervisor)
            : base(managementEndpoint, hypervisor)
        {

        }

        public override void Collect()
        {
            // Hosts and clusters come first, and the later template and machine steps reuse the
            // Clusters and Hosts this call loads.
            CollectManagementEndpoints();
            CollectNetworks();
            CollectResourcePools();
            CollectStoragePools();
            CollectTemplates();
            CollectMachines();
        }

    }
}
