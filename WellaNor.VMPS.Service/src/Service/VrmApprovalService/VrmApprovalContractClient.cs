using System;
using System.ServiceModel;

namespace WellaNor.VMPS.Service.VrmApprovalService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class VrmApprovalContractClient : System.ServiceModel.ClientBase<IVrmApprovalContract>, IVrmApprovalContract {
        
        public VrmApprovalContractClient() {
        }
        
        public VrmApprovalContractClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public VrmApprovalContractClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public VrmApprovalContractClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public VrmApprovalContractClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public void ApproveRequest(System.Guid RequestId, string UserName, string Message) {
            base.Channel.ApproveRequest(RequestId, UserName, Message);
        }
        
        public void RejectRequest(System.Guid RequestId, string UserName, string Message) {
            base.Channel.RejectRequest(RequestId, UserName, Message);
        }
    }
}
