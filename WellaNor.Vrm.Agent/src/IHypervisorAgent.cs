/*
 * Lets an agent expose its hypervisor back end. Its type constraints match AgentStateReport's,
 * including new() on the machine type.
 */
namespace WellaNor.Vrm.Agent
{
  public interface IHypervisorAgent<TMachine, TDisk, TNetworkInterfaceCard>
    where TMachine : Machine<TDisk, TNetworkInterfaceCard>, new() 
    where TDisk : Disk, new() 
    where TNetworkInterfaceCard : NetworkInterfaceCard, new()
  {
    IHypervisor<TMachine, TDisk, TNetworkInterfaceCard> Hypervisor { get; }
  }
}
