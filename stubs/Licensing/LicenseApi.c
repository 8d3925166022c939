/* Stand-in for the native licence library (LicenseApi) that WellaNor.Core.Licensing.UnmanagedCLicenseApi calls.
   It holds no licence data and knows no serial number: every lookup is refused as INVALID. */
#include <stdio.h>

int LookupSerialNumber(const char *serialNumber, int *licenseEdition, int *licenseUnit, int *quantity,
                       long long *expirationUnixSeconds, char *message, int messageSize)
{
    *licenseEdition = *licenseUnit = *quantity = 0;
    *expirationUnixSeconds = 0;
    snprintf(message, (size_t)messageSize, "INVALID serial number '%s'", serialNumber ? serialNumber : "");
    return 1;
}
