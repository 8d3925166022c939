using System;
using System.ServiceModel;

namespace WellaNor.VMPS.Contracts
{
    /// <summary>
    /// What the agents call on the manager: work items out, responses, host reports and pings in.
    /// </summary>
    [ServiceContract(Name = "VMPSProxyAgent", Namespace = "http://microsoft.com/VMPS")]
    public interface IVMPSProxyAgent
    {
        [OperationContract]
        string GetWorkItem(string agentID);

        [OperationContract]
        void WorkItemComplete(string response);

        [OperationContract]
        string GetHostStatus(string hostName);

        [OperationContract]
        void SendHostUpdate(string message);

        [OperationContract]
        void SendPingResponse(string message);

        [OperationContract]
        [ServiceKnownType(typeof(string[]))]
        void SendCustomResponse(Guid id, object customResponse);

        [OperationContract]
        string[] GetHostsManagedByAgent(string proxyAgentId);
    }
}
