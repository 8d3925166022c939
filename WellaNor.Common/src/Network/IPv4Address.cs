using System;
using System.Globalization;

namespace WellaNor.Common.Network
{
    /// <summary>
    /// A dotted-quad IPv4 address and its value as a number, e.g. for sorting.
    /// </summary>
    public class IPv4Address
    {
        /// <summary>
        /// Throws FormatException unless address is four dot-separated numbers from 0 to 255.
        /// </summary>
        public IPv4Address(string address)
        {
            string[] parts = (address ?? string.Empty).Split('.');
            if (parts.Length != 4)
            {
                throw new FormatException(string.Format("'{0}' is not an IPv4 address.", address));
            }

            foreach (string part in parts)
            {
                byte value;
                if (!byte.TryParse(part, NumberStyles.None, CultureInfo.InvariantCulture, out value))
                {
                    throw new FormatException(string.Format("'{0}' is not an IPv4 address.", address));
                }

                IpAddressUnsignedInt = (IpAddressUnsignedInt << 8) | value;
            }
        }

        public uint IpAddressUnsignedInt { get; private set; }
    }
}
