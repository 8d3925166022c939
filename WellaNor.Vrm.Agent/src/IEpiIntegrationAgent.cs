/*
 * Lets an agent expose its EPI integration through one read-only property.
 */
using WellaNor.Vrm.Agent.Common.Model;

namespace WellaNor.Vrm.Agent
{
  public interface IEpiIntegrationAgent<TEpiMachine>
  {
    IEpiIntegration<TEpiMachine> EpiIntegration { get; }
  }
}
