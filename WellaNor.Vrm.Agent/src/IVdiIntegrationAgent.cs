/*
 * Lets an agent expose its VDI integration through one read-only property.
 */
namespace WellaNor.Vrm.Agent
{
  public interface IVdiIntegrationAgent<TVdiMachine>
  {
    IVdiIntegration<TVdiMachine> VdiIntegration { get; }
  }
}
