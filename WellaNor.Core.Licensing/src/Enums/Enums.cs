namespace WellaNor.Core.Licensing.Enums
{
    /// <summary>
    /// The edition of a licence key, numbered as Constants.LicensedProducts.
    /// </summary>
    public enum LicenseEdition
    {
        NotSet = 0,
        Express = 1,
        Corporate = 2,
        ExpressV3 = 3
    }

    /// <summary>
    /// What a licence key counts, numbered as Constants.LicenseUnits.
    /// </summary>
    public enum LicenseUnit
    {
        NotSet = 0,
        ProcessorSocket = 1,
        VirtualMachine = 2
    }
}
