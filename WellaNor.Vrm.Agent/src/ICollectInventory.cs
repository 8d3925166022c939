/*
 * Contract for gathering inventory. It covers hosts and clusters, virtual machines filtered by
 * host or cluster names, networks, data stores and resource pools. Capacity variants are provided
 * for the host and machine queries.
 */
using System.Collections.Generic;

namespace WellaNor.Vrm.Agent
{
  public interface ICollectInventory
  {
    List<CollectedHost> GetHostsAndClusters();
    List<CollectedMachine> GetVirtualMachines(List<string> hostsOrClusterNames);
    List<Network> GetNetworks();
    List<Storage> GetDataStores();
    List<ResourcePool> GetResourcePools();

    List<CollectedHost> GetHostsAndClusterCapacities();
    List<CollectedMachine> GetVirtualMachineCapacities(List<string> hostsOrClusterNames);
  }
}
