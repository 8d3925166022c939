/*
 * Numbers the access modes a disk can be attached with.
 */
namespace WellaNor.Vrm.Agent
{
  public enum DiskMode
  {
    ReadOnly = 0,
    ReadWrite = 1,
    Independent = 2
  }
}
