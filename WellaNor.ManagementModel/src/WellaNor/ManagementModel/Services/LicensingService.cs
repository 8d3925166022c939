/*
 * Validates license serial numbers through an unmanaged licensing API, stores one chosen key per
 * license edition, and checks templates and managed machine counts against the stored keys.
 * AddMultipleLicenseKey sends each serial through the static ValidateLicenseKey, picks one key per
 * edition and saves it through the shared data context. CheckTemplateIsLicensed and
 * CheckLicenseQuota then read those stored keys back. The instance methods use the context passed
 * to the second constructor, which the parameterless constructor leaves unset.
 */
namespace WellaNor.ManagementModel.Services
{
    using System;
    using System.Collections.Generic;
    using System.Data.Objects;
    using System.Linq;

    using WellaNor.Common.Entity;
    using WellaNor.Core.Licensing;
    using WellaNor.Core.Licensing.Entity;
    using WellaNor.Core.Licensing.Exceptions;

    public class LicensingService
    {
        private ManagementModelEntities dataContext;

        public LicensingService()
        {
        }

        public LicensingService(ManagementModelEntities dataContext)
        {
            this.dataContext = dataContext;
        }

        /// <summary>
        /// Looks up the serial number and copies the edition, unit, expiry and quantity from the
        /// response onto the same object, which is then returned.
        /// </summary>
        public static LicenseKey ValidateLicenseKey(LicenseKey serialNumber)
        {
            try
            {
                UnmanagedCLicenseApi api = new UnmanagedCLicenseApi();
                LookupResponse response = api.LookupSerialNumber(serialNumber.SerialNumber);
                serialNumber.LicenseEdition = (int)response.DormantLicenseFileInfo.LicenseEdition;
                serialNumber.LicenseUnit = (int)response.SerialNumberInfo.LicenseUnit;
                serialNumber.ExpirationDate = response.SerialNumberInfo.ExpirationDate;
                // A quantity of zero is stored as null, which CheckLicenseQuota treats as having
                // no quota.
                serialNumber.LicensedUnits = response.SerialNumberInfo.Quantity != 0 ? response.SerialNumberInfo.Quantity : (int?)null; 
            }
            catch (Exception exception)
            {
                // Errors are sorted by their message text. EXPIRED is tested first, so a message
                // containing both EXPIRED and INVALID becomes LicenseInvalidException. Any
                // unmatched error keeps its original message inside a LicenseException.
                if (exception.Message.Contains("EXPIRED"))
                {
                    throw new LicenseInvalidException(Messages.LicenseKeyExpired, exception);
                }

                if (exception.Message.Contains("LicenseAttributeIsNull") || exception.Message.Contains("INVALID"))
                {
                    throw new LicenseApiException(Messages.LicenseKeyInvalid, exception);
                }

                throw new LicenseException(exception.Message, exception);
            }

            return serialNumber;
        }

        public string AddMultipleLicenseKey(string serialNumberString)
        {
            // Splitting on ';' into a HashSet drops repeated serials. For example, "A;A;B;" yields
            // A, B and an empty entry, and the empty entry is skipped below. If any key fails
            // validation, the exception leaves the method before SaveChanges, so nothing is saved.
            var licenseKeysString = String.IsNullOrEmpty(serialNumberString) ? new HashSet<string>() : new HashSet<string>(serialNumberString.Split(';'));
            var licenseKeys = new List<LicenseKey>();
            LicenseKey temporaryKey;
            foreach (var lk in licenseKeysString)
            {
                if (!String.IsNullOrEmpty(lk))
                {
                    temporaryKey = new LicenseKey { SerialNumber = lk, LicenseEdition = 0, LicenseUnit = 0};
                    temporaryKey = ValidateLicenseKey(temporaryKey);
                    licenseKeys.Add(temporaryKey);
                }
            }

            // Visits each edition value strictly between NotSet and Max, adding at most one key
            // per edition.
            for (int i = (int)Constants.LicensedProducts.NotSet + 1; i < (int)Constants.LicensedProducts.Max; i++)
            {
                var validLicenseKeys = licenseKeys.Where(lk => lk.LicenseEdition == (int)i).ToList();
                if (validLicenseKeys.Count() > 1)
                {
                    // When an edition has several keys, a single non-expiring key wins. Otherwise
                    // the key with the highest LicensedUnits is chosen, and null quantities sort
                    // after every number.
                    if (validLicenseKeys.Where(lk => !lk.ExpirationDate.HasValue).Count() == 1)
                    {
                        dataContext.AddToLicenseKeys(validLicenseKeys.Where(lk => !lk.ExpirationDate.HasValue).FirstOrDefault());
                    }
                    else
                    {
                        dataContext.AddToLicenseKeys(validLicenseKeys.OrderByDescending(lk => lk.LicensedUnits).FirstOrDefault());
                    }
                }
                else if (validLicenseKeys.Count() == 1)
                {
                    dataContext.AddToLicenseKeys(validLicenseKeys.FirstOrDefault());
                }
            }

            // All chosen keys are saved in one call. Keys already stored are neither compared nor
            // removed here.
            dataContext.SaveChanges();
            return "Operation succeed";
        }

        public bool CheckTemplateIsLicensed(Guid templateId)
        {
            // A key counts only if it has no expiry or expires after the current UTC time. Desktop
            // coverage accepts the GreenTown or DesktopOrLowDensity editions.
            var licensedForDesktop = dataContext.LicenseKeys.Any(
                     lk => (!lk.ExpirationDate.HasValue ||
                            lk.ExpirationDate.Value.CompareTo(DateTime.UtcNow) > 0)
                           && (lk.LicenseEdition == (int)Constants.LicensedProducts.GreenTown ||
                               lk.LicenseEdition == (int)Constants.LicensedProducts.DesktopOrLowDensity));
            var licensedForServer = dataContext.LicenseKeys.Any(
                     lk => (!lk.ExpirationDate.HasValue || lk.ExpirationDate.Value.CompareTo(DateTime.UtcNow) > 0) && lk.LicenseEdition == (int)Constants.LicensedProducts.Server);

            // The include loads each component's virtual machine template so the loop below can
            // read its blueprint type.
            var vmTemplate = dataContext.VirtualMachineTemplates
                                        .Include(vmt => vmt.AppServiceTemplate.AppServiceComponentTemplates.First().VirtualMachineTemplate)
                                        .Where(vmt => vmt.VirtualMachineTemplateID == templateId)
                                        .FirstOrDefault();

            // A composite template is licensed only if every component is licensed. Once result
            // turns false it stays false.
            var result = true;
            if (vmTemplate.AppServiceTemplate != null)
            {
                foreach (var appServiceComponentTemplate in vmTemplate.AppServiceTemplate.AppServiceComponentTemplates)
                {
                    var currentResult = CheckLicense(appServiceComponentTemplate.VirtualMachineTemplate.BlueprintType, licensedForDesktop, licensedForServer);
                    result = result ? currentResult : result;
                }
            }
            else
            {
                result = CheckLicense(vmTemplate.BlueprintType, licensedForDesktop, licensedForServer);
            }

            return result;
        }

        public bool CheckLicenseQuota(int licenseUnit)
        {
            // Collects the licensed quantities of every stored key with this unit. Max over int?
            // returns null for an empty list, so having no keys means no quota.
            var lks = dataContext.LicenseKeys.Where(lk => lk.LicenseUnit == licenseUnit).Select(lk => lk.LicensedUnits).ToList();
            int? licenseQuota;
            // Any key with a null quantity lifts the quota entirely. Otherwise the largest
            // quantity applies: for example, quantities 5 and 10 give a quota of 10.
            if (!lks.Any(lu => lu == null))
            {
                licenseQuota = lks.Max();
            }
            else
            {
                licenseQuota = null;
            }

            int count = 0;

            if (licenseQuota.HasValue)
            {
                // Socket licenses count managed desktop-blueprint machines, and VM licenses count
                // server and clustered-server ones. Both counts exclude the HyperVHost and
                // VIPerfHost machine types. Any other unit leaves count at 0.
                if (licenseUnit == (int)Constants.LicenseUnits.ProcessorSocket)
                {
                    count = dataContext.VirtualMachines
                                        .Include(vm => vm.VirtualMachineTemplate.AppServiceTemplate.AppServiceComponentTemplates)
                                        .Where(vm => vm.IsManaged && 
                                                    vm.MachineType != (int)Constants.MachineType.HyperVHost &&
                                                    vm.MachineType != (int)Constants.MachineType.VIPerfHost &&
                                                    vm.VirtualMachineTemplate.BlueprintType == (int)Constants.BlueprintType.Desktop)
                                        .Count();
                }
                else if (licenseUnit == (int)Constants.LicenseUnits.VirtualMachine)
                {
                    count = dataContext.VirtualMachines
                                        .Include(vm => vm.VirtualMachineTemplate.AppServiceTemplate.AppServiceComponentTemplates)
                                        .Where(vm => vm.IsManaged
                                                    && vm.MachineType != (int)Constants.MachineType.HyperVHost
                                                    && vm.MachineType != (int)Constants.MachineType.VIPerfHost
                                                    && (vm.VirtualMachineTemplate.BlueprintType == (int)Constants.BlueprintType.Server ||
                                                        vm.VirtualMachineTemplate.BlueprintType == (int)Constants.BlueprintType.ClusteredServer))
                                        .Count();
                }
            }

            // Passes when there is no quota or the count does not exceed it. For example, 10
            // machines pass a quota of 10, but 11 fail.
            return !licenseQuota.HasValue || !(count > licenseQuota.Value);
        }

        /// <summary>
        /// Maps a blueprint type to the matching coverage flag. Server and ClusteredServer use the
        /// server flag, Desktop uses the desktop flag, and any other blueprint type is unlicensed.
        /// </summary>
        private static bool CheckLicense(byte blueprintType, bool licensedForDesktop, bool licensedForServer)
        {
            if (blueprintType == (int)Constants.BlueprintType.Server || blueprintType == (int)Constants.BlueprintType.ClusteredServer)
            {
                return licensedForServer;
            }

            if (blueprintType == (int)Constants.BlueprintType.Desktop)
            {
                return licensedForDesktop;
            }

            return false;
        }
    }
}
