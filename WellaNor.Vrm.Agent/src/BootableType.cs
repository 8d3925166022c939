/*
 * Bootable flag with aliases: True equals Bootable (0), and False and NonBootable equal
 * NotBootable (1).
 */
namespace WellaNor.Vrm.Agent
{
  public enum BootableType
  {
    Bootable = 0,
    NotBootable = 1,
    True = Bootable,
    False = NotBootable,
    NonBootable = NotBootable
  }
}
