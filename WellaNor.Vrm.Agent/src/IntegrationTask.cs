/*
 * Delegate for an integration step that takes one machine and returns a string, the same shape as
 * VdiRegister and EpiRegister.
 */
namespace WellaNor.Vrm.Agent
{
  public delegate string IntegrationTask<TIntegrationMachine>(TIntegrationMachine machine);
}
