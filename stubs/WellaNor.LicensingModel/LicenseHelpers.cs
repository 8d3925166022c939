// Stand-in for the maker's licence-file library (WellaNor.LicensingModel): it knows no licence format and no key, so
// every licence file is refused, for the product and for each feature.
namespace WellaNor.LicensingModel
{
    public static class LicenseHelpers
    {
        public static bool IsValid(string licenseFile, string productName, string version) => false;

        public static bool IsLicensedFeature(string feature, string licenseFile, string productName, string version) => false;
    }
}
