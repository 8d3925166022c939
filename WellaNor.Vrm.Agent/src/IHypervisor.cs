/*
 * Contract that a hypervisor back end implements. It covers lifecycle and power operations on a
 * single machine, plus queries against a management endpoint for machines, templates, pools,
 * networks, storage, hosts, clusters and basic performance metrics. AgentStateReport calls only
 * GetMachines and GetTemplates and merges both results into one list of TMachine. Templates must
 * therefore come back as the same machine type and be findable by Name.
 */
namespace WellaNor.Vrm.Agent
{
  public interface IHypervisor<TMachine, TDisk, TNetworkInterfaceCard>
    where TMachine : Machine<TDisk, TNetworkInterfaceCard>
    where TDisk : Disk, new()
    where TNetworkInterfaceCard : NetworkInterfaceCard, new()
  {
    string Create(TMachine machine);
    /// <summary>
    /// Create and Clone return a string result, and Clone receives the source template as its
    /// second argument.
    /// </summary>
    string Clone(TMachine machine, TMachine template);

    void Delete(TMachine machine);
    void Reboot(TMachine machine);
    void Restart(TMachine machine);
    void PowerOff(TMachine machine);
    void PowerOn(TMachine machine);
    void Shutdown(TMachine machine);
    void Suspend(TMachine machine);
    void Pause(TMachine machine);
    void Resume(TMachine machine);
    /// <summary>
    /// Snapshot and Migrate take request objects that carry the details of the operation.
    /// </summary>
    void Snapshot(TMachine machine,SnapshotRequest snapshotRequest);
    void Migrate(TMachine machine, MigrationRequest migrationRequest);
    void EjectCD(TMachine machine);
    void UpdateDescription(TMachine machine);
    void UpdateOwner(TMachine machine);
    void RegisterMachine(TMachine machine);
    void InstallTools(TMachine machine);

    void Ping(ManagementEndpoint managementEndpoint);

    ManagementObjectCollection<TMachine> GetTemplates(ManagementEndpoint managementEndpoint);
    ManagementObjectCollection<TMachine> GetMachines(ManagementEndpoint managementEndpoint);
    ManagementObjectCollection<ResourcePool> GetResourcePools(ManagementEndpoint managementEndpoint);
    ManagementObjectCollection<Network> GetNetworks(ManagementEndpoint managementEndpoint);
    ManagementObjectCollection<StoragePool> GetStoragePools(ManagementEndpoint managementEndpoint);
    ManagementObjectCollection<Host> GetHosts(ManagementEndpoint managementEndpoint);
    /// <summary>
    /// Looks up an ISO image by storage pool name and image name and returns its identity as a
    /// string.
    /// </summary>
    string GetIsoIdentity(ManagementEndpoint managementEndpoint, string isoStoragePoolName, string isoImageName);
    string GetStoragePoolIdentity(ManagementEndpoint managementEndpoint, string storagePoolName);
    ManagementObjectCollection<Cluster> GetClusters(ManagementEndpoint managementEndpoint);
    ManagementObjectCollection<BasicMachinePerfMetrics> GetBasicMachinePerfMetrics(ManagementEndpoint managementEndpoint);
  }
}
