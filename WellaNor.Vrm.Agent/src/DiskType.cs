/*
 * Numbers the kinds of disk or mounted storage, from CD (0) to CIFS (4).
 */
namespace WellaNor.Vrm.Agent
{
  public enum DiskType
  {
    CD = 0,
    Disk = 1,
    NFS = 2,
    VMFS = 3,
    CIFS = 4
  }
}
