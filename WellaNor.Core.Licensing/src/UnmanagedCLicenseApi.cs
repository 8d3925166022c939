using System;
using System.Runtime.InteropServices;
using System.Text;
using WellaNor.Core.Licensing.Entity;
using WellaNor.Core.Licensing.Enums;
using WellaNor.Core.Licensing.Exceptions;

namespace WellaNor.Core.Licensing
{
    /// <summary>
    /// Serial-number lookups through the native licence library (LicenseApi.dll, libLicenseApi.so), which must
    /// lie beside the program.
    /// </summary>
    public class UnmanagedCLicenseApi
    {
        private const int MessageSize = 1024;

        /// <summary>
        /// The terms of a serial number.
        /// </summary>
        /// <exception cref="LicenseApiException">The library refused the serial number; the message says why.</exception>
        public LookupResponse LookupSerialNumber(string serialNumber)
        {
            var message = new StringBuilder(MessageSize);
            int edition, unit, quantity;
            long expirationUnixSeconds;
            if (NativeMethods.LookupSerialNumber(serialNumber, out edition, out unit, out quantity, out expirationUnixSeconds, message, MessageSize) != 0)
            {
                throw new LicenseApiException(message.ToString());
            }

            return new LookupResponse
            {
                DormantLicenseFileInfo = new LicenseFileInfo { LicenseEdition = (LicenseEdition)edition },
                SerialNumberInfo = new SerialNumberInfo
                {
                    LicenseUnit = (LicenseUnit)unit,
                    Quantity = quantity,
                    ExpirationDate = expirationUnixSeconds == 0 ? (DateTime?)null : new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(expirationUnixSeconds)
                }
            };
        }

        private static class NativeMethods
        {
            /// <summary>
            /// 0 and the terms of the serial number, or an error code and the reason in message.
            /// </summary>
            [DllImport("LicenseApi", CharSet = CharSet.Ansi)]
            public static extern int LookupSerialNumber(string serialNumber, out int licenseEdition, out int licenseUnit, out int quantity, out long expirationUnixSeconds, StringBuilder message, int messageSize);
        }
    }
}
