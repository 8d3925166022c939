using System;
using WellaNor.Core.Licensing.Enums;

namespace WellaNor.Core.Licensing.Entity
{
    /// <summary>
    /// What the licence library knows of a serial number.
    /// </summary>
    public class LookupResponse
    {
        public LicenseFileInfo DormantLicenseFileInfo { get; set; }

        public SerialNumberInfo SerialNumberInfo { get; set; }
    }

    /// <summary>
    /// The licence file a serial number unlocks.
    /// </summary>
    public class LicenseFileInfo
    {
        public LicenseEdition LicenseEdition { get; set; }
    }

    /// <summary>
    /// The terms of a serial number: what it counts, how many and until when (null: no end).
    /// </summary>
    public class SerialNumberInfo
    {
        public LicenseUnit LicenseUnit { get; set; }

        public int Quantity { get; set; }

        public DateTime? ExpirationDate { get; set; }
    }
}
