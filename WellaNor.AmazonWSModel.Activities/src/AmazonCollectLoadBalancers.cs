/*
 * Reads the load balancers for one region and builds repository ElasticLoadBalancer objects linked
 * to subnets and availability zones that are already stored for that region. Execute loads the
 * region's subnets and zones from the data context once, and then hands those lists to GetSubnets
 * and GetAvailabilityZones for each balancer. Those two helpers set at most one of the balancer's
 * two links. GetListeners copies the listener settings. The projection is materialized before it
 * is assigned to Result, so the lookups run once for each balancer.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Drawing;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Activities;
using WellaNor.Repository;
using WellaNor.Repository.Tracking;
using Amazon.ElasticLoadBalancing;
using Amazon.ElasticLoadBalancing.Model;
using WellaNor.AmazonWSModel.Activities.Presentation;

namespace WellaNor.AmazonWSModel.Activities
{
    [Designer(typeof(AmazonCollectLoadBalancersDesigner))]
    [ToolboxBitmap(typeof(AmazonCollectLoadBalancers), "Presentation.Amazon_Toolbox.bmp")]
    [CdkVisible(false)]
    public sealed class AmazonCollectLoadBalancers : CodeActivity
    {
        [RequiredArgument]
        public InArgument<AmazonWSModelEntities> DataContext { get; set; }

        [RequiredArgument]
        public InArgument<AmazonElasticLoadBalancing> Client { get; set; }

        [RequiredArgument]
        public InArgument<Region> AmazonRegion { get; set; }

        public OutArgument<IEnumerable<ElasticLoadBalancer>> Result { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            Logs.WriteTrace(String.Format(CultureInfo.InvariantCulture, AmazonStrings.TraceActivityStart, GetType().Name));

            AmazonWSModelEntities dataContext = DataContext.Get(context);
            Region region = AmazonRegion.Get(context);

            AmazonElasticLoadBalancing elb = Client.Get(context);

            DescribeLoadBalancersResponse response = elb.DescribeLoadBalancers(new DescribeLoadBalancersRequest());
            // Subnets are filtered through their zone's region, and zones directly by region Id.
            // This keeps matches within the region being collected.
            List<Subnet> existingSubnets = dataContext.Subnets.Where(v => v.AvailabilityZone.Region.Id == region.Id).ToList();
            List<AvailabilityZone> existingAvailabilityZones = dataContext.AvailabilityZones.Where(v => v.Region.Id == region.Id).ToList();

            // The query is materialized here, so the helpers run once, against this run's lookups.
            IEnumerable<ElasticLoadBalancer> balancers = (from balancer in response.DescribeLoadBalancersResult.LoadBalancerDescriptions
                                                         select new ElasticLoadBalancer
                                                         {
                                                             Name = balancer.LoadBalancerName,
                                                             CanonicalHostedZoneName = balancer.CanonicalHostedZoneName,
                                                             CanonicalHostedZoneNameID = balancer.CanonicalHostedZoneNameID,
                                                             CreatedTime = balancer.CreatedTime.ToUniversalTime(),
                                                             DNSName = balancer.DNSName,
                                                             HealthyThreshold = balancer.HealthCheck.HealthyThreshold,
                                                             Interval = balancer.HealthCheck.Interval,
                                                             Target = balancer.HealthCheck.Target,
                                                             Timeout = balancer.HealthCheck.Timeout,
                                                             UnhealthyThreshold = balancer.HealthCheck.UnhealthyThreshold,
                                                             Subnets = GetSubnets(balancer, existingSubnets),
                                                             AvailabilityZones = GetAvailabilityZones(balancer, existingAvailabilityZones),
                                                             Listeners = GetListeners(balancer),
                                                             Region = region,
                                                         }).ToList();

            Result.Set(context, balancers);

            // Count() reads the materialized list.
            Logs.
                WriteTrace(String.Format(CultureInfo.InvariantCulture, AmazonStrings.TraceCollectActivityEnd, GetType().Name, balancers.Count()));
        }

        /// <summary>
        /// Maps the balancer's subnet ids to stored Subnet entities. It returns null when the
        /// balancer lists no subnets. Ids that have no stored match are skipped silently. For
        /// example, ids ["a","b"] with only "a" stored give a collection holding one subnet.
        /// </summary>
        private Collection<Subnet> GetSubnets(LoadBalancerDescription balancer, List<Subnet> existingSubnets)
        {
            Collection<Subnet> subnets = null;
            if (balancer.Subnets.Count > 0)
            {
                subnets = new Collection<Subnet>();
                foreach (string balancerSubnet in balancer.Subnets)
                {
                    // Uses the first match by AmazonSubnetId. It runs against the in-memory list,
                    // not the database.
                    Subnet subnet = existingSubnets.Where(v => v.AmazonSubnetId == balancerSubnet).FirstOrDefault();
                    if (subnet != null)
                    {
                        subnets.Add(subnet);
                    }
                }
            }
            return subnets;
        }

        /// <summary>
        /// Maps zone names to stored AvailabilityZone entities, but only when the balancer has no
        /// subnets. A balancer with subnets therefore gets null zones, and a balancer with neither
        /// gets null for both. Names that are not stored are skipped.
        /// </summary>
        private Collection<AvailabilityZone> GetAvailabilityZones(LoadBalancerDescription balancer, List<AvailabilityZone> existingAvailabilityZones)
        {
            Collection<AvailabilityZone> zones = null;
            if (balancer.AvailabilityZones.Count > 0 && balancer.Subnets.Count == 0)
            {
                zones = new Collection<AvailabilityZone>();
                foreach (string balancerZone in balancer.AvailabilityZones)
                {
                    AvailabilityZone zone = existingAvailabilityZones.Where(v => v.Name == balancerZone).FirstOrDefault();
                    if (zone != null)
                    {
                        zones.Add(zone);
                    }
                }
            }
            return zones;
        }

        /// <summary>
        /// Always returns a collection, which is empty when there are no listener descriptions,
        /// unlike the null that the two lookup helpers return. It copies each listener's ports,
        /// protocols and certificate id.
        /// </summary>
        private Collection<Listener> GetListeners(LoadBalancerDescription balancer)
        {
            Collection<Listener> listeners = new Collection<Listener>();
            if (balancer.ListenerDescriptions.Count > 0)
            {
                foreach (Amazon.ElasticLoadBalancing.Model.ListenerDescription balancerListener in balancer.ListenerDescriptions)
                {
                    Listener listener = new Listener
                                        {
                                            InstancePort = balancerListener.Listener.InstancePort,
                                            InstanceProtocol = balancerListener.Listener.InstanceProtocol,
                                            LoadBalancerPort = balancerListener.Listener.LoadBalancerPort,
                                            LoadBalancerProtocol = balancerListener.Listener.Protocol,
                                            SSLCertificate = balancerListener.Listener.SSLCertificateId,
                                        };
                    listeners.Add(listener);
                }
            }
            return listeners;
        }
    }
}
