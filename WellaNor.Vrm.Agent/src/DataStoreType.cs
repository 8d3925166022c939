/*
 * Numbers the kinds of data store, from local storage through VMFS3.
 */
namespace WellaNor.Vrm.Agent
{
  public enum DataStoreType
  {
    Local = 0,
    NFS = 1,
    SAN = 2,
    VMFS3 = 3
  }
}
