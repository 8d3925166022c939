using System.Globalization;

namespace WellaNor.ManagementModel.Common.CustomProperties
{
    /// <summary>
    /// Names of the indexed custom properties of a machine, e.g. VirtualMachine.Disk{0}.Size.
    /// </summary>
    public static class PropertyBagKeys
    {
        /// <summary>
        /// The property name of the pattern for the given index: ("VirtualMachine.Disk{0}.Size", 1) gives VirtualMachine.Disk1.Size.
        /// </summary>
        public static string FormatPropertyCount(string format, int index)
        {
            return string.Format(CultureInfo.InvariantCulture, format, index);
        }
    }
}
