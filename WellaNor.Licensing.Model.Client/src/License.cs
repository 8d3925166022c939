using System;
using System.Configuration;
using WellaNor.Core.Licensing;
using WellaNor.Core.Licensing.Exceptions;

namespace WellaNor.Licensing.Model.Client
{
    /// <summary>
    /// An operation the workflows check the licence for (CheckLicenseActivity.LicenseOperation).
    /// </summary>
    public enum LicenseOperation
    {
    }

    public static class LicenseFactory
    {
        static readonly License license = new License();

        public static License License
        {
            get { return license; }
        }
    }

    /// <summary>
    /// The installed licence: the key in appSettings "licenseKey", looked up by the licence library.
    /// </summary>
    public class License
    {
        /// <summary>
        /// Throws LicenseException unless the licence key is valid and not expired.
        /// </summary>
        public void CheckLicensePerOperation(LicenseOperation operation, object[] args)
        {
            DateTime? expires;
            try
            {
                expires = new UnmanagedCLicenseApi().LookupSerialNumber(ConfigurationManager.AppSettings["licenseKey"]).SerialNumberInfo.ExpirationDate;
            }
            catch (LicenseException ex)
            {
                throw new LicenseException(string.Format("Operation {0} is not licensed: {1}", operation, ex.Message), ex);
            }

            if (expires.HasValue && expires.Value < DateTime.UtcNow)
            {
                throw new LicenseException(string.Format("Operation {0} is not licensed: the licence expired on {1}", operation, expires.Value));
            }
        }
    }
}
