using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.Xml.Linq;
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

    [OperationContract]
    string GetHostStatus(string hostName);

    [OperationContract]
    void SendHostUpdate(string message);

    [OperationContract]
    string[] GetHostsManagedByAgent(string proxyAgentId);
}

/// <summary>
/// Single instance, so every call reaches the test's own manager object and its queues.
/// </summary>
[ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
public class Manager : IManager
{
    public readonly ConcurrentQueue<string> WorkItems = new ConcurrentQueue<string>();
    /// <summary>
    /// Blocking collections let a test wait for a response or an update instead of polling.
    /// </summary>
    public readonly BlockingCollection<string> Responses = new BlockingCollection<string>();
    public readonly BlockingCollection<string> HostUpdates = new BlockingCollection<string>();
    public string[] Hosts = new string[0];

    public string GetWorkItem(string agentID)
    {
        string item;
        // Only agent1 is given work, so agent2's polling never takes the queued item.
        return agentID == "agent1" && WorkItems.TryDequeue(out item) ? item : null;
    }

    public void WorkItemComplete(string response)
    {
        Responses.Add(response);
    }

    public string GetHostStatus(string hostName)
    {
        return "<statusReport />";
    }

    public void SendHostUpdate(string message)
    {
        HostUpdates.Add(message);
    }

    public string[] GetHostsManagedByAgent(string proxyAgentId)
    {
        return Hosts;
    }
}

public class WorkItemLoopTests
{
    // The agents for the tests, built before any call to the manager: the process keeps one manager proxy with the
    // first agent's address, and once Mono's web-service client has run the process reads no settings from its config.
    private static readonly string cache = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
    /// <summary>
    /// Both agents share one address and one cache file. The test that starts the manager's host
    /// must reuse them.
    /// </summary>
    private static readonly string url = FreeUrl();
    /// <summary>
    /// agent1 polls every 100 ms and takes one item at a time.
    /// </summary>
    private static readonly Host agent = new Host(new Dictionary<string, object>
    {
        { "AgentName", "agent1" }, { "VRMUrl", url }, { "WorkItemCacheFile", cache }, { "ExecuteWorkitemRetrieval", true },
        { "WorkItemTimerInterval", TimeSpan.FromMilliseconds(100) }, { "WorkitemRetrievalCount", 1 }, { "ActiveQueueSize", 1 }
    });
    /// <summary>
    /// agent2's one-hour timer means a Stop that returns within 5 s did not wait out the interval.
    /// </summary>
    private static readonly Host stopping = new Host(new Dictionary<string, object>
    {
        { "AgentName", "agent2" }, { "VRMUrl", url }, { "WorkItemCacheFile", cache }, { "ExecuteTaskRetrieval", false },
        { "ExecuteWorkitemRetrieval", true }, { "WorkItemTimerInterval", TimeSpan.FromHours(1) }
    });

    /// <summary>
    /// Port 0 makes the OS pick a free port. The listener is stopped again so that ServiceHost can
    /// bind that port.
    /// </summary>
    private static string FreeUrl()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        string url = string.Format("http://localhost:{0}/VMPS2", ((IPEndPoint)listener.LocalEndpoint).Port);
        listener.Stop();
        return url;
    }

    private class Host : VRMCoreAgent
    {
        public Host(Dictionary<string, object> properties)
        {
            // The properties are set before ExecuteImpl, because OnBeforeStart is empty and
            // configures nothing.
            AgentConfig.Properties = properties;
            ExecuteImpl();
            SendPropertiesToListener(properties);
        }

        public void SendStateReports()
        {
            ValidateStateReport();
        }

        // The constructor has configured the agent.
        protected override void OnBeforeStart()
        {
        }
    }

    [Fact]
    public void TheLoopHandsTheManagersWorkItemToTheTestAgentAndReturnsItsResponse()
    {
        var manager = new Manager();
        var item = new WorkItem { WorkItemID = Guid.NewGuid(), TaskType = "CreateVM" };
        item["VirtualMachine.Admin.Name"] = "vm1";
        manager.WorkItems.Enqueue(WorkitemSerializer.Serialize(item));

        using (var service = new ServiceHost(manager, new Uri(url)))
        {
            service.AddServiceEndpoint(typeof(IManager), new BasicHttpBinding(), string.Empty);
            service.Open();
            // Start only after the service is open, so the first poll finds the manager.
            agent.ExecuteAgentServices(agent.AgentRuntimeServices);

            string sent;
            // The 30 s bound keeps a lost response from hanging the test.
            Assert.True(manager.Responses.TryTake(out sent, TimeSpan.FromSeconds(30)));
            WorkItemResponse response = WorkItemResponseSerializer.Deserialize(sent);
            Assert.Equal(item.WorkItemID, response.WorkItemID);
            Assert.True(response.Succeeded);
            Assert.Equal("agent1", response["VirtualMachine.Admin.AgentID"]);
            // Once completed, the item is removed from the cache file.
            Assert.DoesNotContain(item.WorkItemID.ToString(), File.ReadAllText(cache));
        }
    }

    [Fact]
    public void StopEndsThePollingAndReturnsWithoutWaitingOutItsTimeout()
    {
        stopping.Start();

        Assert.True(stopping.Stop(true, TimeSpan.FromSeconds(5)));
        Assert.False(stopping.AgentPollingServices.Single().Timer.Enabled);
    }

    [Fact]
    public void AHostTheHypervisorDoesNotKnowLeavesTheStateReportsOfTheHostsAfterIt()
    {
        var manager = new Manager { Hosts = new[] { "unknown host", "Test Host" } };

        using (var service = new ServiceHost(manager, new Uri(url)))
        {
            service.AddServiceEndpoint(typeof(IManager), new BasicHttpBinding(), string.Empty);
            service.Open();
            agent.SendStateReports();

            string sent;
            // Taken without a timeout, so the report must already be sent when SendStateReports
            // returns.
            Assert.True(manager.HostUpdates.TryTake(out sent));
            Assert.Equal("Test Host", (string)XElement.Parse(sent).Attribute("host"));
            // The unknown host sends nothing, but it must not stop the report for the host after
            // it.
            Assert.Empty(manager.HostUpdates);
        }
    }
}
