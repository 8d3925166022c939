/*
 * Numbers ACPI, APIC, NX and PAE as sequential values, not bit flags.
 */
namespace WellaNor.Vrm.Agent
{
  public enum PlatformSupport
  {
    ACPI = 0,
    APIC = 1,
    NX = 2,
    PAE = 3
  }
}
