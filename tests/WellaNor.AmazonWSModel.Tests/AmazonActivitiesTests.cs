using System;
using System.Activities;
using System.Collections.Generic;
using System.Data.Services.Client;
using System.Linq;
using Amazon;
using Amazon.EC2;
using Amazon.EC2.Model;
using WellaNor.AmazonWSModel.Activities;
using WellaNor.AmazonWSModel.Interface;
using WellaNor.ManagementModel;
using Xunit;

public class AmazonActivitiesTests
{
    // Each test has its own account in the in-memory cloud.
    static AmazonEC2 Client(string account)
    {
        // The account name is passed as the access key, so each test sees only its own instances
        // and key pairs.
        return AWSClientFactory.CreateAmazonEC2Client(account, "secret", new AmazonEC2Config().WithServiceURL("https://ec2.eu-west-1.amazonaws.com"));
    }

    static string Launch(AmazonEC2 client)
    {
        client.CreateKeyPair(new CreateKeyPairRequest { KeyName = "kp" });
        // The key pair must exist before an instance can be launched with it.
        return client.RunInstances(new RunInstancesRequest { ImageId = "ami-1", MinCount = 1, MaxCount = 1, KeyName = "kp" }).RunInstancesResult.Reservation.RunningInstance[0].InstanceId;
    }

    static IDictionary<string, object> Run(Activity activity, AmazonEC2 client, params object[] nameValues)
    {
        var inputs = new Dictionary<string, object> { { "Client", client } };
        // nameValues alternates input name and value. An odd count throws
        // IndexOutOfRangeException.
        for (int i = 0; i < nameValues.Length; i += 2)
        {
            inputs[(string)nameValues[i]] = nameValues[i + 1];
        }

        return WorkflowInvoker.Invoke(activity, inputs);
    }

    [Fact]
    public void ALaunchedInstanceRunsStopsAndStartsThroughTheActivities()
    {
        var client = Client("instances");
        var id = Launch(client);
        var services = new AmazonEC2Services(client);
        var vm = new VirtualMachine { VirtualMachineID = Guid.NewGuid(), VirtualMachineName = "web01" };

        // A 10 ms polling interval keeps the wait short. TimedOut false means the instance was
        // seen running.
        Assert.False((bool)Run(new AmazonWaitForInstanceToStart(), client, "InstanceId", id, "PollingInterval", TimeSpan.FromMilliseconds(10))["TimedOut"]);
        Assert.Equal(AmazonInstanceStates.Running, (AmazonInstanceStates)Run(new AmazonGetInstanceState(), client, "InstanceId", id)["Result"]);

        // The stop and start reach Amazon; their audit entries then fail at the repository, which is not here.
        Assert.Throws<DataServiceRequestException>(() => Run(new AmazonStopInstance(), client, "InstanceId", id, "Force", false, "VirtualMachine", vm));
        // The activity threw after the stop, so the state is read directly through the services.
        Assert.Equal(AmazonInstanceStates.Stopped, services.GetAmazonInstanceState(id));
        Assert.Throws<DataServiceRequestException>(() => Run(new AmazonStartInstance(), client, "InstanceId", id, "VirtualMachine", vm));
        Assert.Equal(AmazonInstanceStates.Running, services.GetAmazonInstanceState(id));
    }

    [Fact]
    public void CollectKeyPairsListsTheAccountsPairs()
    {
        var client = Client("keypairs");
        var created = new[] { "a", "b" }.Select(n => client.CreateKeyPair(new CreateKeyPairRequest { KeyName = n }).CreateKeyPairResult.KeyPair).ToList();

        var pairs = ((IEnumerable<WellaNor.AmazonWSModel.KeyPair>)Run(new AmazonCollectKeyPairs(), client)["Result"]).ToList();

        // Names and fingerprints must come back in creation order.
        Assert.Equal(created.Select(k => k.KeyName + k.KeyFingerprint), pairs.Select(k => k.Name + k.Fingerprint));
        Assert.All(pairs, k => Assert.False(k.IsBeingCreated));
    }

    [Fact]
    public void FailuresStopOrAreReported()
    {
        var client = Client("failures");
        var vm = new VirtualMachine { VirtualMachineID = Guid.NewGuid(), VirtualMachineName = "gone" };

        // An unknown instance fails at Amazon, before any audit entry.
        var stop = Assert.Throws<AmazonEC2Exception>(() => Run(new AmazonStopInstance(), client, "InstanceId", "i-missing", "Force", true, "VirtualMachine", vm));
        Assert.Equal("InvalidInstanceID.NotFound", stop.ErrorCode);

        // A polling interval longer than the timeout is a time-out without polling (the instance is not even looked up).
        Assert.True((bool)Run(new AmazonWaitForInstanceToStart(), client, "InstanceId", "i-missing", "PollingInterval", TimeSpan.FromMinutes(2), "Timeout", TimeSpan.FromMinutes(1))["TimedOut"]);

        // A load balancer Amazon doesn't know yields no states instead of failing the collection.
        var elb = AWSClientFactory.CreateAmazonElasticLoadBalancingClient("failures", "secret", new Amazon.ElasticLoadBalancing.AmazonElasticLoadBalancingConfig());
        // A load-balancing client for the same account, invoked directly because Run only takes an
        // EC2 client.
        var states = WorkflowInvoker.Invoke(new AmazonCollectElasticLoadBalancerInstanceStates(), new Dictionary<string, object>
        {
            { "Client", elb }, { "ElasticLoadBalancers", new List<WellaNor.AmazonWSModel.ElasticLoadBalancer> { new WellaNor.AmazonWSModel.ElasticLoadBalancer { Name = "web" } } }
        })["Result"];
        Assert.Empty((List<WellaNor.AmazonWSModel.ElasticLoadBalancerInstanceState>)states);
    }
}
