namespace WellaNor.IloModel.TestAgent.AgentService {
    using System;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class VMPSProxyAgentClient : System.ServiceModel.ClientBase<WellaNor.IloModel.TestAgent.AgentService.VMPSProxyAgent>, WellaNor.IloModel.TestAgent.AgentService.VMPSProxyAgent {
        
        public VMPSProxyAgentClient() {
        }
        
        public VMPSProxyAgentClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public VMPSProxyAgentClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public VMPSProxyAgentClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public VMPSProxyAgentClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public string GetWorkItem(string agentID) {
            return base.Channel.GetWorkItem(agentID);
        }
        
        public void WorkItemComplete(string response) {
            base.Channel.WorkItemComplete(response);
        }
        
        public string GetHostStatus(string hostName) {
            return base.Channel.GetHostStatus(hostName);
        }
        
        public void SendHostUpdate(string message) {
            base.Channel.SendHostUpdate(message);
        }
        
        public void SendPingResponse(string message) {
            base.Channel.SendPingResponse(message);
        }
        
        public void SendCustomResponse(System.Guid id, object customResponse) {
            base.Channel.SendCustomResponse(id, customResponse);
        }

        public string[] GetHostsManagedByAgent(string proxyAgentId)
        {
            return base.Channel.GetHostsManagedByAgent(proxyAgentId);
        }
    }
}
