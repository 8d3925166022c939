using System.Data;
using WellaNor.Common.Enums;
using WellaNor.VMPS.Model;


namespace WellaNor.VMPS.DataAccess
{
    /// <summary>
    /// Reuses the passed approver only when the row's user name matches it; otherwise a new
    /// instance is created for the row.
    /// </summary>
    internal class RequestApproverReader : RecordReader<RequestApprover>
    {
        public override void ReadInstance(IDataRecord record, ref RequestApprover approver)
        {
            string userName = ColumnReader<string>.Read(record, "UserName");
            if (approver == null || approver.User != userName)
            {
                approver = new RequestApprover();
            }
            approver.User = userName;
            approver.Priority = ColumnReader<int>.Read(record, "RequestApproverPriority");
            approver.Flags = ColumnReader<long>.Read(record, "RequestApproverFlags");
            // The state ID column is read as the RequestAuditType enum.
            approver.ApprovalState = ColumnReader<RequestAuditType>.Read(record, "RequestApproverStateID");
        }
    }

    internal class UserNameReader : RecordReader<string>
    {
        public override void ReadInstance(IDataRecord record, ref string userName)
        {
            userName = ColumnReader<string>.Read(record, "UserName");
        }
    }
}
