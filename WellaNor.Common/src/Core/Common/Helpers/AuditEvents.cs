namespace WellaNor.Core.Common.Helpers
{
    /// <summary>
    /// Audit log action IDs (the tracking model's audit module actions) that activities log.
    /// </summary>
    public enum AuditEvents
    {
        AWSVolumeDetached = 10030,
        AWSLoadBalancerInstanceAssigned = 10032,
        AWSLoadBalancerInstanceRemoved = 10033
    }
}
