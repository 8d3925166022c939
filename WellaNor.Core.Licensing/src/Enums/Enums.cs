namespace WellaNor.Core.Licensing.Enums
{
    /// <summary>
    /// The edition of a licence key, numbered as Constants.LicensedProducts.
    /// </summary>
    public enum LicenseEdition
    {
        Express = 1,
        Corporate = 2,
        ExpressV3 = 3
    }

    /// <summary>
    /// What a licence key counts, numbered as Constants.LicenseUnits.
    /// </summary>
    public enum LicenseUnit
    {
        ProcessorSocket = 1,
        VirtualMachine = 2
    }
}
