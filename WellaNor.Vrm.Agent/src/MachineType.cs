/*
 * Distinguishes machines that were created from those that were cloned.
 */
namespace WellaNor.Vrm.Agent
{
  public enum MachineType
  {
    Created = 0,
    Cloned = 1
  }
}
