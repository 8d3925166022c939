namespace WellaNor.Common.Authentication.Model
{
    /// <summary>
    /// Audit module IDs (TrackingModel AuditModules) that the audit module actions belong to.
    /// </summary>
    public enum AuditModuleEnum
    {
        Unknown = 1,
        VirtualMachine,
        AmazonEc2,
        AppService,
        Reconfigure,
        RequestAudit,
        VcloudAudit,
        VcnsAudit
    }
}
