/*
 * Numbers network card kinds: physical, virtual or static.
 */
namespace WellaNor.Vrm.Agent
{
  public enum NetworkInterfaceCardType
  {
    Physical = 0,
    Virtual = 1,
    Static = 2
  }
}
