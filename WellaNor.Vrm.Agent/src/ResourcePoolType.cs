/*
 * Numbers resource pool scopes: global, user-defined or host-defined.
 */
namespace WellaNor.Vrm.Agent
{
  public enum ResourcePoolType
  {
    Global = 0,
    UserDefined = 1,
    HostDefined = 2
  }
}
