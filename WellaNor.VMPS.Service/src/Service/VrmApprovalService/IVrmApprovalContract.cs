namespace WellaNor.VMPS.Service.VrmApprovalService
{
    using System;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.wellanor.com/VrmApprovalService", ConfigurationName="VrmApprovalService.IVrmApprovalContract")]
    public interface IVrmApprovalContract
    {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.wellanor.com/VrmApprovalService/IVrmApprovalContract/ApproveRequest", ReplyAction="http://www.wellanor.com/VrmApprovalService/IVrmApprovalContract/ApproveRequestR" +
            "esponse")]
        void ApproveRequest(System.Guid RequestId, string UserName, string Message);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.wellanor.com/VrmApprovalService/IVrmApprovalContract/RejectRequest", ReplyAction="http://www.wellanor.com/VrmApprovalService/IVrmApprovalContract/RejectRequestRe" +
            "sponse")]
        void RejectRequest(System.Guid RequestId, string UserName, string Message);
    }
}
