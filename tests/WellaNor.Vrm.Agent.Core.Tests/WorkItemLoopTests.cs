using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using WellaNor.Common.WorkItems;
using WellaNor.Vrm.Agent.Core;
using Xunit;

// The manager's side of its ProxyAgent service (046), as the agent host's web client calls it.
[ServiceContract(Name = "VMPSProxyAgent", Namespace = "http://microsoft.com/VMPS")]
public interface IManager
{
    [OperationContract]
    string GetWorkItem(string agentID);

    [OperationContract]
    void WorkItemComplete(string response);
}

[ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
public class Manager : IManager
{
    public readonly ConcurrentQueue<string> WorkItems = new ConcurrentQueue<string>();
    public readonly BlockingCollection<string> Responses = new BlockingCollection<string>();

    public string GetWorkItem(string agentID)
    {
        string item;
        return agentID == "agent1" && WorkItems.TryDequeue(out item) ? item : null;
    }

    public void WorkItemComplete(string response)
    {
        Responses.Add(response);
    }
}

public class WorkItemLoopTests
{
    private class Host : VRMCoreAgent
    {
        public Host(Dictionary<string, object> properties)
        {
            AgentConfig.Properties = properties;
            ExecuteImpl();
            SendPropertiesToListener(properties);
        }
    }

    [Fact]
    public void TheLoopHandsTheManagersWorkItemToTheTestAgentAndReturnsItsResponse()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        string url = string.Format("http://localhost:{0}/VMPS2", ((IPEndPoint)listener.LocalEndpoint).Port);
        listener.Stop();
        var manager = new Manager();
        var item = new WorkItem { WorkItemID = Guid.NewGuid(), TaskType = "CreateVM" };
        item["VirtualMachine.Admin.Name"] = "vm1";
        manager.WorkItems.Enqueue(WorkitemSerializer.Serialize(item));
        string cache = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");

        using (var service = new ServiceHost(manager, new Uri(url)))
        {
            service.AddServiceEndpoint(typeof(IManager), new BasicHttpBinding(), string.Empty);
            service.Open();
            var agent = new Host(new Dictionary<string, object>
            {
                { "AgentName", "agent1" }, { "VRMUrl", url }, { "WorkItemCacheFile", cache }, { "ExecuteWorkitemRetrieval", true },
                { "WorkItemTimerInterval", TimeSpan.FromMilliseconds(100) }, { "WorkitemRetrievalCount", 1 }, { "ActiveQueueSize", 1 }
            });
            agent.ExecuteAgentServices(agent.AgentRuntimeServices);

            string sent;
            Assert.True(manager.Responses.TryTake(out sent, TimeSpan.FromSeconds(30)));
            WorkItemResponse response = WorkItemResponseSerializer.Deserialize(sent);
            Assert.Equal(item.WorkItemID, response.WorkItemID);
            Assert.True(response.Succeeded);
            Assert.Equal("agent1", response["VirtualMachine.Admin.AgentID"]);
            Assert.DoesNotContain(item.WorkItemID.ToString(), File.ReadAllText(cache));
        }
    }
}
