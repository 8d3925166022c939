namespace WellaNor.Common.ManagementModel
{
    /// <summary>
    /// Values of Request.RequestTypeID.
    /// </summary>
    public static class RequestTypeOption
    {
        public const byte New = 0;
        public const byte Extend = 1;
    }

    /// <summary>
    /// Values of ApprovalInstanceItem.ApprovalState.
    /// </summary>
    public static class ApprovalStateOption
    {
        public const byte Pending = 1;
    }

    /// <summary>
    /// The kinds of machine a licence quota counts: desktops by processor-socket units (1), servers by
    /// virtual-machine units (2), as LicensingService.CheckLicenseQuota counts them.
    /// </summary>
    public enum ComputingEnvironmentType : byte
    {
        DesktopVM = 1,
        ServerVM = 2
    }
}
