/*
 * Contract to register or unregister a machine with a VDI system. VdiIntegrationServiceProvider
 * implements it with abstract methods.
 */
using WellaNor.Vrm.Agent.Common.Configuration;
using WellaNor.Vrm.Agent.Common.Model;

namespace WellaNor.Vrm.Agent
{
  public interface IVdiIntegration<TVdiMachine>
  {
    string VdiRegister(TVdiMachine machine);
    string VdiUnregister(TVdiMachine machine);
  }
}
