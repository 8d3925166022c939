/*
 * Contract to register or unregister one machine with an EPI integration, each call returning a
 * string.
 */
namespace WellaNor.Vrm.Agent
{
  public interface IEpiIntegration<TEpiMachine>
  {
    string EpiRegister(TEpiMachine machine);
    string EpiUnregister(TEpiMachine machine);
  }
}
