using System.Data;
using WellaNor.Common.Enums;
using WellaNor.VMPS.Model;


namespace WellaNor.VMPS.DataAccess
{
    /// <summary>
    /// Reuses the passed approver without comparing any key, so every row overwrites the same
    /// instance's fields.
    /// </summary>
    internal class RequestApproverReader : RecordReader<RequestApprover>
    {
        public override void ReadInstance(IDataRecord record, ref RequestApprover approver)
        {
            if (approver == null)
            {
                approver = new RequestApprover();
            }
            approver.User = ColumnReader<string>.Read(record, "UserName");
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
