using System;
using System.Collections.Generic;
using System.Threading;
using WellaNor.Common.WorkItems;
using WellaNor.Repository.Tracking;
using WellaNor.Vrm.Agent.Common.Contracts;
using WellaNor.Vrm.Agent.Common.Model;
using WellaNor.Vrm.Agent.Common.Utils;
using WellaNor.Vrm.Agent.Core.VMPSAgentService;

namespace WellaNor.Vrm.Agent.Core.Communication
{
    /// <summary>
    /// Wraps the server web service. Work item results are retried until accepted. Pings and state
    /// reports are sent once and dropped on failure. Work item and host lookups fall back to null
    /// or an empty array, while state report lookups throw.
    /// </summary>
    public class VRMCommunication : IVRMCommunication
    {
        public Dictionary<string, object> Properties { get; set; }

        // Support for VRM communication based on Web Service Proxy
        public VRMCommunication(Dictionary<string, object> AgentProperties)
        {
            Properties = AgentProperties;
        }

        /***********************************************
         * These calls are placed to support old ways of invoking Agent functionality
         * NEVER user this Empty constructor as this is obsolete and will soon be removed
         *
         * ONLY Included to support console program compilability
         ***********************************************/
        // To Support Console Program
        public VRMCommunication()
        {
        }



        #region WorkItem Response

        /// <summary>
        /// Sends WorkItem Response To VRM
        /// The response is received by ProxyAgentService defined in VMPS Agent WS
        /// </summary>
        /// <param name="message"> WorkItem(response) serialized into an xml-message </param>
        /// <param name="WorkitemID"> The ID of WorkItem </param>
        private void SendWorkitemResponse(string message, Guid WorkitemID)
        {
            // 30000 ms, so one retry every 30 s.
            int delay = 30000;
            // On the first proxy request in the process, Properties must hold VRMUrl. With the
            // parameterless constructor Properties is null, and that first request fails.
            ProxyAgentService proxy = VMPSProxyFactory.GetProxy(Properties);

            Logs.WriteInfo("Sending Request to " + proxy.Url);

            // Never gives up. The calling thread blocks for as long as the server refuses or is
            // unreachable, and the same serialized message is resent each time.
            while (true)
            {
                try
                {
                    // The full message is logged on every attempt, not just the first.
                    Logs.WriteInfo(string.Format("WorkitemResponse [{0}]", message));
                    proxy.WorkItemComplete(message);
                    Logs.WriteDebug(string.Format("Workitem Sent Succesfully : [{0}]", WorkitemID));
                    break;
                }
                catch (Exception ex)
                {
                    Logs.WriteException(string.Format("Workitem Response Failure : [{0}] :", WorkitemID), ex);

                    Thread.Sleep(delay);
                }
            }
        }

        /// <summary>
        /// Sends WorkItem Response To VRM
        /// The response is received by ProxyAgentService defined in VMPS Agent WS
        /// </summary>
        /// <param name="workItemResponse"> The WorkItem to send to VRM </param>
        public void SendWorkitemResponse(WorkItemResponse workItemResponse)
        {
            // A null response, or one with a null or empty TaskType, is logged and not sent. No
            // exception reaches the caller.
            if (workItemResponse != null)
            {
                if (!string.IsNullOrEmpty(workItemResponse.TaskType))
                {
                    var message = WorkItemResponseSerializer.Serialize(workItemResponse);
                    SendWorkitemResponse(message, workItemResponse.WorkItemID);
                }
                else
                {
                    Logs.WriteError("Failed to send WorkitemResponse - TaskType is null");
                }
            }
            else
            {
                Logs.WriteError("Failed to send WorkitemResponse - null response");
            }
        }

        #endregion

        #region Ping Response

        /// <summary>
        /// Sends Ping Response To VRM
        /// The response is received by ProxyAgentService defined in VMPS Agent WS
        /// </summary>
        /// <param name="message"> The serialized PingReport To Send To VRM </param>
        private void SendPingResponse(string message)
        {
            ProxyAgentService proxy = VMPSProxyFactory.GetProxy(Properties);
            // Sent once. On failure the ping is logged and lost, unlike work item results.
            try
            {
                proxy.SendPingResponse(message);
                Logs.WriteDebug(string.Format("Ping Sent Succesfully : [{0}]", message));
            }
            catch (Exception ex)
            {
                Logs.WriteException(string.Format("Ping Failure : "), ex);
            }
        }

        /// <summary>
        /// Sends Ping Response To VRM
        /// The response is received by ProxyAgentService defined in VMPS Agent WS
        /// </summary>
        /// <param name="report"> The PingReport To Send To VRM </param>
        public void SendPingResponse(PingReport report)
        {
            var message = PingReportSerializer.Serialize(report);
            SendPingResponse(message);
        }
        #endregion

        #region Host Report

        /// <summary>
        /// Requests HostReport From VRM
        /// The request is received by ProxyAgentService defined in VMPS Agent WS
        /// </summary>
        /// <param name="hostname"> Name of the host to request </param>
        /// <returns> The serialized HostReport </returns>
        public StateReport GetStateReport(string hostname)
        {
            ProxyAgentService proxy = VMPSProxyFactory.GetProxy(Properties);

            // No catch here, so service and deserialization errors reach the caller.
            string serializedResult = proxy.GetHostStatus(hostname);
            Logs.WriteDebug(string.Format("HostReport Received: [{0}]", serializedResult));

            return StateReportSerializer.Deserialize(hostname, serializedResult);
        }

        #endregion

        #region WorkItem Request

        /// <summary>
        /// Requests WorkItem From VRM
        /// The request is received by ProxyAgentService defined in VMPS Agent WS
        /// </summary>
        /// <param name="AgentName"> Name of the agent </param>
        /// <returns> The requested WorkItem </returns>
        public WorkItem GetWorkitem(string AgentName)
        {
            ProxyAgentService proxy = VMPSProxyFactory.GetProxy(Properties);
            string workitemstring = string.Empty;
            WorkItem workItem = null;
            try
            {
                workitemstring = proxy.GetWorkItem(AgentName);
                workItem = WorkitemSerializer.Deserialize(workitemstring);
            }
            catch (Exception ex)
            {
                Logs.WriteException("Retrieving Work from VRM : ", ex);
                // When the service call fails, the caller gets null after this 10 s pause. A
                // caller polling in a loop is therefore throttled while the server is unreachable.
                Thread.Sleep(10000);
            }

            return workItem;
        }

        #endregion

        #region HostReport Response

        /// <summary>
        /// Sends HostReport Response To VRM
        /// The response is received by ProxyAgentService defined in VMPS Agent WS
        /// </summary>
        /// <param name="message"> The serialized HostReport To Send To VRM </param>
        public void SendStateReport(string message)
        {
            ProxyAgentService proxy = VMPSProxyFactory.GetProxy(Properties);
            // Sent once. On failure the report is logged and lost.
            try
            {
                proxy.SendHostUpdate(message);
                Logs.WriteDebug(string.Format("HostReport Sent Succesfully : [{0}]", message));
            }
            catch (Exception ex)
            {
                Logs.WriteException(string.Format("HostReport Response Failure : "), ex);
            }
        }

        /// <summary>
        /// Sends HostReport Response To VRM
        /// The response is received by ProxyAgentService defined in VMPS Agent WS
        /// </summary>
        /// <param name="report"> The HostReport To Send To VRM </param>
        public void SendStateReport(StateReport report)
        {
            var message = StateReportSerializer.Serialize(report);
            SendStateReport(message);
        }
        #endregion

        #region Host Lists

        /// <summary>
        /// Requests Hosts List From VRM Based OnAgent Type 
        /// The request is received by ProxyAgentService defined in VMPS Agent WS
        /// </summary>
        /// <param name="proxyAgentId"> The agent proxy id for the agent requesting the hosts list </param>
        /// <returns>
        /// Array of Hosts that this agent is responsible for
        /// 1) Checks agent type
        /// 2) Based on type does lookup
        /// </returns>
        public string[] GetHostsManagedByAgent(string proxyAgentId)
        {
            try
            {
                ProxyAgentService proxy = VMPSProxyFactory.GetProxy(Properties);

                return proxy.GetHostsManagedByAgent(proxyAgentId);
            }
            catch (Exception ex)
            {
                // On any failure an empty array is returned. Callers cannot tell a failed lookup
                // from an agent with no hosts.
                const string error = "GetHostsManagedByAgent failed:\n";
                Logs.WriteError(error, ex);
                return new string[] { };
            }
        }

        #endregion
    }
}
