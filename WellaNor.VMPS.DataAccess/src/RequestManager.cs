using System;
using System.Data;
using System.Data.SqlClient;
using WellaNor.VMPS.Model;

namespace WellaNor.VMPS.DataAccess
{
    internal partial class RequestManager<T>
    {
        #region ReadInstance

        /// <summary>
        /// Reads the request row, then its approvers and properties with one more query each.
        /// Subclasses make their own instance first, as the cast works only when T is Request.
        /// </summary>
        public override void ReadInstance(IDataRecord record, ref T request)
        {
            if (null == request || request.ID != ColumnReader<Guid>.Read(record, "RequestID"))
            {
                request = (T)new Request();
                request.ID = ColumnReader<Guid>.Read(record, "RequestID");
            }
            request.Type = ColumnReader<RequestType>.Read(record, "RequestTypeID");
            request.Description = ColumnReader<string>.Read(record, "RequestDescription");
            request.Reason = ColumnReader<string>.Read(record, "RequestComments");
            request.User = ColumnReader<string>.Read(record, "RequestUser");
            request.GroupID = ColumnReader<Guid>.Read(record, "GroupID");
            request.GroupName = ColumnReader<string>.Read(record, "GroupName");
            request.HostID = ColumnReader<Guid>.Read(record, "HostID");
            request.VirtualMachineID = ColumnReader<Guid>.Read(record, "VirtualMachineID");
            request.VirtualMachineTemplateID = ColumnReader<Guid>.Read(record, "VirtualMachineTemplateID");
            request.WorkflowID = ColumnReader<Guid>.Read(record, "WorkflowID");
            request.State.Name = ColumnReader<string>.Read(record, "RequestState");
            request.RequestDate = ColumnReader<DateTime?>.Read(record, "RequestDate");

            request.Approvers = ConnectionFactory<RequestApprover>.ExecuteReader(new RequestApproverReader(),
                "usp_SelectRequestApprovers", new SqlParameter("@RequestID", request.ID));
            LoadProperties(request);
        }
        #endregion

        #region BindParameters

        /// <summary>
        /// The request date is not bound; the procedure sets it when the row is made.
        /// </summary>
        protected override SqlParameter[] BindParameters(T request)
        {
            return new SqlParameter[] {
                BindId(request.ID),
                new SqlParameter("@RequestTypeID", request.Type),
                new SqlParameter("@RequestDescription", request.Description),
                new SqlParameter("@RequestComments", request.Reason),
                new SqlParameter("@RequestUser", request.User),
                new SqlParameter("@GroupID", request.GroupID),
                new SqlParameter("@HostID", request.HostID),
                new SqlParameter("@VirtualMachineID", request.VirtualMachineID),
                new SqlParameter("@VirtualMachineTemplateID", request.VirtualMachineTemplateID),
                new SqlParameter("@WorkflowID", request.WorkflowID),
                new SqlParameter("@RequestState", request.State.Name),
            };
        }
        #endregion
    }

    internal partial class RequestWithAuditManager<T>
    {
        /// <summary>
        /// Saves every audit entry of the request under its ID; the procedure inserts the new ones
        /// and rewrites those already stored.
        /// </summary>
        void AddAuditEntries(T request)
        {
            foreach (RequestAudit audit in request.AuditEntries)
            {
                audit.RequestID = request.ID;
                DaoFactory.GetRequestAuditDao().Update(audit);
            }
        }
    }
}
