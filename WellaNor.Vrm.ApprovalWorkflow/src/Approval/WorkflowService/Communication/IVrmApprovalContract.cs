/*
 * WCF service contract for deciding an approval request: each operation takes the request's Guid,
 * the acting user's name and a free-text message.
 */
using System;
using System.ServiceModel;

namespace WellaNor.Approval.WorkflowService.Communication
{
    [ServiceContract(Namespace = "http://www.wellanor.com/VrmApprovalService")]
    public interface IVrmApprovalContract
    {
        [OperationContract]
        void ApproveRequest(Guid RequestId, string UserName, String Message);
        [OperationContract]
        void RejectRequest(Guid RequestId, string UserName, String Message);
    }
}
