using System.Linq;
using Amazon.ElasticLoadBalancing;
using Amazon.ElasticLoadBalancing.Model;

namespace WellaNor.AmazonWSModel.Interface
{
    using Instance = Amazon.ElasticLoadBalancing.Model.Instance;

    /// <summary>
    /// Registers instances with Elastic Load Balancers and reads their health there.
    /// </summary>
    public static class AmazonLoadBalancingServices
    {
        /// <summary>
        /// True when the balancer lists the instance after registering it.
        /// </summary>
        public static bool RegisterInstanceWithLoadBalancer(AmazonElasticLoadBalancing client, Instance instance, string loadBalancerName)
        {
            var request = new RegisterInstancesWithLoadBalancerRequest { LoadBalancerName = loadBalancerName };
            request.Instances.Add(instance);
            return client.RegisterInstancesWithLoadBalancer(request).RegisterInstancesWithLoadBalancerResult.Instances.Any(i => i.InstanceId == instance.InstanceId);
        }

        /// <summary>
        /// True when the balancer no longer lists the instance.
        /// </summary>
        public static bool DeregisterInstanceFromLoadBalancer(AmazonElasticLoadBalancing client, Instance instance, string loadBalancerName)
        {
            var request = new DeregisterInstancesFromLoadBalancerRequest { LoadBalancerName = loadBalancerName };
            request.Instances.Add(instance);
            return !client.DeregisterInstancesFromLoadBalancer(request).DeregisterInstancesFromLoadBalancerResult.Instances.Any(i => i.InstanceId == instance.InstanceId);
        }

        /// <summary>
        /// The instance's state at the balancer; null when the balancer does not report it.
        /// </summary>
        public static InstanceState GetInstanceState(AmazonElasticLoadBalancing client, Instance instance, string loadBalancerName)
        {
            var request = new DescribeInstanceHealthRequest(loadBalancerName);
            request.Instances.Add(instance);
            return client.DescribeInstanceHealth(request).DescribeInstanceHealthResult.InstanceStates.FirstOrDefault(s => s.InstanceId == instance.InstanceId);
        }
    }
}
