// Stand-in for the AWS SDK for .NET version 1 (assembly AWSSDK): the Elastic Load Balancing client with the calls this
// product makes. Its load balancers live in the same in-memory cloud as the EC2 stand-in (account and region from the
// ServiceURL, elasticloadbalancing.REGION.amazonaws.com). Nothing in the project creates one, so the cloud holds none and
// register, deregister and health calls answer that no such load balancer exists.
using System;
using System.Collections.Generic;
using System.Linq;
using Amazon.ElasticLoadBalancing.Model;

namespace Amazon.ElasticLoadBalancing
{
    public class AmazonElasticLoadBalancingConfig
    {
        public string ServiceURL { get; set; } = "https://elasticloadbalancing.amazonaws.com";
    }

    public class AmazonElasticLoadBalancingException : Exception
    {
        public AmazonElasticLoadBalancingException(string message) : base(message)
        {
        }
    }

    public interface AmazonElasticLoadBalancing : IDisposable
    {
        DescribeLoadBalancersResponse DescribeLoadBalancers(DescribeLoadBalancersRequest request);
        DescribeInstanceHealthResponse DescribeInstanceHealth(DescribeInstanceHealthRequest request);
        RegisterInstancesWithLoadBalancerResponse RegisterInstancesWithLoadBalancer(RegisterInstancesWithLoadBalancerRequest request);
        DeregisterInstancesFromLoadBalancerResponse DeregisterInstancesFromLoadBalancer(DeregisterInstancesFromLoadBalancerRequest request);
    }

    public class AmazonElasticLoadBalancingClient : AmazonElasticLoadBalancing
    {
        readonly Cloud cloud;
        bool disposed;

        public AmazonElasticLoadBalancingClient(string awsAccessKeyId, string awsSecretAccessKey, AmazonElasticLoadBalancingConfig config)
        {
            // The secret key is ignored, so any secret works here, unlike the real client, which
            // signs every request with it and fails when the secret is wrong.
            cloud = Cloud.Of(awsAccessKeyId, config.ServiceURL);
        }

        public void Dispose()
        {
            disposed = true;
        }

        T Call<T>(string loadBalancerName, Func<LoadBalancerDescription, T> call)
        {
            if (disposed)
            {
                throw new ObjectDisposedException(GetType().Name);
            }

            lock (cloud)
            {
                LoadBalancerDescription balancer = null;
                if (loadBalancerName != null && !cloud.LoadBalancers.TryGetValue(loadBalancerName, out balancer))
                {
                    throw new AmazonElasticLoadBalancingException("There is no ACTIVE Load Balancer named '" + loadBalancerName + "'");
                }

                return call(balancer);
            }
        }

        List<Instance> Registered(LoadBalancerDescription balancer, List<Instance> instances, bool register)
        {
            foreach (var id in instances.Select(i => i.InstanceId))
            {
                if (!cloud.Instances.Any(i => i.InstanceId == id && i.InstanceState.Code != 48))
                {
                    throw new AmazonElasticLoadBalancingException("EC2 instance " + id + " is not valid.");
                }

                balancer.Instances.RemoveAll(i => i.InstanceId == id);
                if (register)
                {
                    balancer.Instances.Add(new Instance { InstanceId = id });
                }
            }

            return balancer.Instances.ToList();
        }

        public DescribeLoadBalancersResponse DescribeLoadBalancers(DescribeLoadBalancersRequest request)
        {
            return Call(null, b => new DescribeLoadBalancersResponse { DescribeLoadBalancersResult = new DescribeLoadBalancersResult { LoadBalancerDescriptions = cloud.LoadBalancers.Values.ToList() } });
        }

        public DescribeInstanceHealthResponse DescribeInstanceHealth(DescribeInstanceHealthRequest request)
        {
            return Call(request.LoadBalancerName, b => new DescribeInstanceHealthResponse
            {
                DescribeInstanceHealthResult = new DescribeInstanceHealthResult
                {
                    InstanceStates = b.Instances.Where(i => request.Instances.Count == 0 || request.Instances.Any(r => r.InstanceId == i.InstanceId)).Select(i =>
                    {
                        // An instance counts as InService only when its EC2 state code is 16
                        // (running); the health check settings of the load balancer are never
                        // used, unlike the real service, which judges health by that check.
                        var running = cloud.Instances.Any(c => c.InstanceId == i.InstanceId && c.InstanceState.Code == 16);
                        return new InstanceState { InstanceId = i.InstanceId, State = running ? "InService" : "OutOfService", ReasonCode = running ? "N/A" : "Instance", Description = running ? "N/A" : "Instance is in " + cloud.Instances.First(c => c.InstanceId == i.InstanceId).InstanceState.Name + " state." };
                    }).ToList()
                }
            });
        }

        public RegisterInstancesWithLoadBalancerResponse RegisterInstancesWithLoadBalancer(RegisterInstancesWithLoadBalancerRequest request)
        {
            return Call(request.LoadBalancerName, b => new RegisterInstancesWithLoadBalancerResponse { RegisterInstancesWithLoadBalancerResult = new RegisterInstancesWithLoadBalancerResult { Instances = Registered(b, request.Instances, true) } });
        }

        public DeregisterInstancesFromLoadBalancerResponse DeregisterInstancesFromLoadBalancer(DeregisterInstancesFromLoadBalancerRequest request)
        {
            return Call(request.LoadBalancerName, b => new DeregisterInstancesFromLoadBalancerResponse { DeregisterInstancesFromLoadBalancerResult = new DeregisterInstancesFromLoadBalancerResult { Instances = Registered(b, request.Instances, false) } });
        }
    }
}

namespace Amazon.ElasticLoadBalancing.Model
{
    public class Instance
    {
        public string InstanceId { get; set; }

        public Instance WithInstanceId(string instanceId)
        {
            InstanceId = instanceId;
            return this;
        }
    }

    public class InstanceState
    {
        public string InstanceId { get; set; }
        public string State { get; set; }
        public string ReasonCode { get; set; }
        public string Description { get; set; }
    }

    public class HealthCheck
    {
        public string Target { get; set; }
        public int Interval { get; set; }
        public int Timeout { get; set; }
        public int UnhealthyThreshold { get; set; }
        public int HealthyThreshold { get; set; }
    }

    public class Listener
    {
        public string Protocol { get; set; }
        public int LoadBalancerPort { get; set; }
        public string InstanceProtocol { get; set; }
        public int InstancePort { get; set; }
        public string SSLCertificateId { get; set; }
    }

    public class ListenerDescription
    {
        public Listener Listener { get; set; }
    }

    public class LoadBalancerDescription
    {
        public string LoadBalancerName { get; set; }
        public string DNSName { get; set; }
        public string CanonicalHostedZoneName { get; set; }
        public string CanonicalHostedZoneNameID { get; set; }
        public DateTime CreatedTime { get; set; }
        public HealthCheck HealthCheck { get; set; }
        public List<ListenerDescription> ListenerDescriptions { get; set; } = new List<ListenerDescription>();
        public List<string> AvailabilityZones { get; set; } = new List<string>();
        public List<string> Subnets { get; set; } = new List<string>();
        public List<Instance> Instances { get; set; } = new List<Instance>();
    }

    public class DescribeLoadBalancersRequest
    {
    }

    public class DescribeLoadBalancersResult
    {
        public List<LoadBalancerDescription> LoadBalancerDescriptions { get; set; }
    }

    public class DescribeLoadBalancersResponse
    {
        public DescribeLoadBalancersResult DescribeLoadBalancersResult { get; set; }
    }

    public class DescribeInstanceHealthRequest
    {
        public DescribeInstanceHealthRequest(string loadBalancerName)
        {
            LoadBalancerName = loadBalancerName;
        }

        public string LoadBalancerName { get; set; }
        public List<Instance> Instances { get; set; } = new List<Instance>();
    }

    public class DescribeInstanceHealthResult
    {
        public List<InstanceState> InstanceStates { get; set; }
    }

    public class DescribeInstanceHealthResponse
    {
        public DescribeInstanceHealthResult DescribeInstanceHealthResult { get; set; }
    }

    public class RegisterInstancesWithLoadBalancerRequest
    {
        public string LoadBalancerName { get; set; }
        public List<Instance> Instances { get; set; } = new List<Instance>();
    }

    public class RegisterInstancesWithLoadBalancerResult
    {
        public List<Instance> Instances { get; set; }
    }

    public class RegisterInstancesWithLoadBalancerResponse
    {
        public RegisterInstancesWithLoadBalancerResult RegisterInstancesWithLoadBalancerResult { get; set; }
    }

    public class DeregisterInstancesFromLoadBalancerRequest
    {
        public string LoadBalancerName { get; set; }
        public List<Instance> Instances { get; set; } = new List<Instance>();
    }

    public class DeregisterInstancesFromLoadBalancerResult
    {
        public List<Instance> Instances { get; set; }
    }

    public class DeregisterInstancesFromLoadBalancerResponse
    {
        public DeregisterInstancesFromLoadBalancerResult DeregisterInstancesFromLoadBalancerResult { get; set; }
    }
}
