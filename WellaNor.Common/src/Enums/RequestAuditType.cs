namespace WellaNor.Common.Enums
{
    /// <summary>
    /// Audit entry of a request's approval flow; stored by number as RequestAuditTypeID, and as
    /// the approval state of a request approver.
    /// </summary>
    public enum RequestAuditType : byte
    {
        None,
        Requested,
        Pending,
        Approved,
        Rejected,
        Expired,
        Resubmitted,
        ResubmitRequested,
        Closed,
        Completed,
        Resume,
        RequestStateActivity,

        // The reclamation workflows name the end of a request both ways.
        Finished = Completed
    }
}
