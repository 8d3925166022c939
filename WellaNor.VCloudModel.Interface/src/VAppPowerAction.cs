/*
 * Lists six power actions as byte codes 0 through 5.
 */
namespace WellaNor.VCloudModel.Interface
{
    /// <summary>
    /// Explicit values keep each code fixed if members are reordered.
    /// </summary>
    public enum VAppPowerAction : byte
    {
        PowerOn = 0,
        PowerOff = 1,
        Shutdown = 2,
        Reset = 3,
        Reboot = 4,
        Suspend = 5
    }
}
