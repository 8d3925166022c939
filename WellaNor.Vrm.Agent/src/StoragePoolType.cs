/*
 * Numbers storage pool kinds from 0 to 11. Nas is an alias of NAS and shares the value 6.
 */
namespace WellaNor.Vrm.Agent
{
  public enum StoragePoolType
  {
    CIFS = 0,
    EXT = 1,
    ISO = 2,
    Local = 3,
    LVM = 4,
    LVMOISCSI = 5,
    NAS = 6,
    NFS = 7,
    SAN = 8,
    VMFS3 = 9,
    UDEV = 10,
    VMFS = 11,
    Nas = NAS
  }
}
