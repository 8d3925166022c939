/*
 * Numbers the device kinds a machine can boot from, starting at zero.
 */
namespace WellaNor.Vrm.Agent
{
  public enum BootableDeviceType
  {
    Floppy = 0,
    CompactDisc = 1,
    Network = 2,
    Disk = 3
  }
}
