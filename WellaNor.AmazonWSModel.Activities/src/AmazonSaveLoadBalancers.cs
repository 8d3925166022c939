/*
 * Brings the stored load balancers of one region in line with a freshly fetched list, matching
 * balancers by Name. ExecuteSerialized runs under a lock and loads the region's stored balancers.
 * It calls AddOrUpdateLoadBalancers for each input balancer, then
 * RemoveDeletedElasticLoadBalancers, and sends everything in one SaveChanges. Updating a stored
 * balancer copies its scalar fields and resynchronises its subnet or availability zone links. It
 * also syncs its listeners, adding what is new and dropping what is gone. Everything stays queued
 * in the data context until the final save.
 */
using System;
using System.Activities;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Services.Client;
using System.Drawing;
using System.Globalization;
using System.Linq;
using WellaNor.Repository;
using WellaNor.AmazonWSModel.Activities.Presentation;
using WellaNor.Repository.Tracking;

namespace WellaNor.AmazonWSModel.Activities
{
    /// <summary>
    /// Saves loadbalancers to the DataHub. If an loadbalancers already exists, it will simply update the information associated with it. Else new loadbalancers will be created.
    /// </summary>
    [CdkVisible(false)]
    [ToolboxBitmap(typeof(AmazonSaveLoadBalancers), "Presentation.Amazon_Toolbox.bmp")]
    [Designer(typeof(AmazonSaveLoadBalancersDesigner))]
    public sealed class AmazonSaveLoadBalancers : CodeActivity
    {
        /// <summary>
        /// DataContext for all the AmazonWS objects to be persisted.
        /// </summary>
        [RequiredArgument]
        public InArgument<AmazonWSModelEntities> DataContext { get; set; }

        /// <summary>
        /// Region in Amazon containing the loadbalancers to persist.
        /// </summary>
        [RequiredArgument]
        public InArgument<Region> AmazonRegion { get; set; }

        /// <summary>
        /// Loadbalancers to be persisted.
        /// </summary>
        public InArgument<IEnumerable<ElasticLoadBalancer>> LoadBalancers { get; set; }

        private AmazonWSModelEntities dataContext;
        private Region region;
        /// <summary>
        /// Snapshot of the region's stored balancers, taken after the collection is loaded and not
        /// extended when new balancers are added.
        /// </summary>
        private List<ElasticLoadBalancer> existingLoadBalancers;
        private List<string> loadBalancerNames;
        // The fields above hold per-run state, so runs that share this activity are serialized.
        private readonly object syncRoot = new object();

        /// <summary/>
        /// <param name="context"/>
        protected override void Execute(CodeActivityContext context)
        {
            lock (this.syncRoot)
            {
                this.ExecuteSerialized(context);
            }
        }

        private void ExecuteSerialized(CodeActivityContext context)
        {
            region = AmazonRegion.Get(context);

            Logs.WriteTrace(string.Format(CultureInfo.InvariantCulture, AmazonStrings.TraceSaveActivityStart, GetType().Name, region.Name));
            //Add or Update Load Balancers
            dataContext = DataContext.Get(context);

            // Loads the region's balancer collection from the service so the snapshot on the next
            // line reflects what is stored.
            dataContext.LoadProperty(region, r => r.ElasticLoadBalancers);
            existingLoadBalancers = region.ElasticLoadBalancers.ToList();
            loadBalancerNames = new List<string>();
            LoadBalancers.Get(context).ToList().ForEach(x => AddOrUpdateLoadBalancers(x));
            RemoveDeletedElasticLoadBalancers();
            dataContext.SaveChanges();

            Logs.WriteTrace(string.Format(CultureInfo.InvariantCulture, AmazonStrings.TraceActivityEnd, GetType().Name));
        }

        private void AddOrUpdateLoadBalancers(ElasticLoadBalancer balancer)
        {
            if (!AmazonWSModelEntitiesExtensions.ValidateParametersNotNull("AddOrUpdateLoadBalancers", balancer))
                return;

            // The name is recorded before the lookup, so every non-null input balancer, new or
            // existing, keeps its stored counterpart from being deleted.
            loadBalancerNames.Add(balancer.Name);
            ElasticLoadBalancer existingBalancer = existingLoadBalancers.Where(v => v.Name == balancer.Name).FirstOrDefault();
            if (existingBalancer == null)
            {
                dataContext.AddElasticLoadBalancer(balancer.AvailabilityZones, balancer.Subnets, balancer.Listeners, region, balancer);
                return;
            }

            UpdateExistingLoadBalancer(existingBalancer, balancer);
        }

        private void RemoveDeletedElasticLoadBalancers()
        {
            foreach (ElasticLoadBalancer existingLoadBalancer in existingLoadBalancers)
            {
                if (!loadBalancerNames.Contains(existingLoadBalancer.Name))
                {
                    // Adding the name makes any later stored balancer with the same name pass the
                    // Contains check, so for duplicate names only the first one is deleted.
                    loadBalancerNames.Add(existingLoadBalancer.Name);
                    dataContext.DeleteElasticLoadBalancer(existingLoadBalancer);
                }
            }
        }

        private void UpdateExistingLoadBalancer(ElasticLoadBalancer existingBalancer, ElasticLoadBalancer freshBalancer)
        {
            existingBalancer.CanonicalHostedZoneName = freshBalancer.CanonicalHostedZoneName;
            existingBalancer.CanonicalHostedZoneNameID = freshBalancer.CanonicalHostedZoneNameID;
            // The creation time is stored in UTC.
            existingBalancer.CreatedTime = freshBalancer.CreatedTime.ToUniversalTime();
            existingBalancer.DNSName = freshBalancer.DNSName;
            existingBalancer.HealthyThreshold = freshBalancer.HealthyThreshold;
            existingBalancer.Interval = freshBalancer.Interval;
            existingBalancer.Target = freshBalancer.Target;
            existingBalancer.Timeout = freshBalancer.Timeout;
            existingBalancer.TotalHealthyInstances = freshBalancer.TotalHealthyInstances;
            existingBalancer.TotalManagedInstances = freshBalancer.TotalManagedInstances;
            existingBalancer.UnhealthyThreshold = freshBalancer.UnhealthyThreshold;

            // Both link collections are loaded first because the branches below compare against
            // them and unlink their current members.
            dataContext.LoadProperty(existingBalancer, v => v.Subnets);
            dataContext.LoadProperty(existingBalancer, v => v.AvailabilityZones);
            // Subnets take precedence. If the fresh balancer lists any subnet, its subnet links
            // are synchronised and every availability zone link is removed. The next branch does
            // the reverse. If both fresh lists are empty, neither link set is touched.
            if (freshBalancer.Subnets.Count > 0)
            {
                List<Subnet> links = existingBalancer.Subnets.ToList();
                foreach (Subnet subnet in freshBalancer.Subnets)
                {
                    // Remove returns false when the fresh subnet is not among the loaded links, so
                    // it is linked; entries left in links afterwards are unlinked. For example,
                    // with loaded {A, B} and fresh {B, C}, B is removed from the list, C is linked
                    // and A is unlinked.
                    if (links.Remove(subnet) == false) // Is a new link
                        dataContext.AddLink(existingBalancer, v => v.Subnets, subnet);
                }
                links.ForEach(v => dataContext.DeleteLink(existingBalancer, e => e.Subnets, v));

                List<AvailabilityZone> zones = existingBalancer.AvailabilityZones.ToList();
                zones.ForEach(v => dataContext.DeleteLink(existingBalancer, e => e.AvailabilityZones, v));
            }
            else if (freshBalancer.AvailabilityZones.Count > 0)
            {
                List<AvailabilityZone> links = existingBalancer.AvailabilityZones.ToList();
                foreach (AvailabilityZone zone in freshBalancer.AvailabilityZones)
                {
                    if (links.Remove(zone) == false) // Is a new link
                        dataContext.AddLink(existingBalancer, v => v.AvailabilityZones, zone);
                }
                links.ForEach(v => dataContext.DeleteLink(existingBalancer, e => e.AvailabilityZones, v));

                List<Subnet> subnets = existingBalancer.Subnets.ToList();
                subnets.ForEach(v => dataContext.DeleteLink(existingBalancer, e => e.Subnets, v));
            }

            dataContext.LoadProperty(existingBalancer, v => v.Listeners);
            UpdateListeners(existingBalancer, freshBalancer);

            dataContext.UpdateObject(existingBalancer);
        }

        void UpdateListeners(ElasticLoadBalancer existingBalancer, ElasticLoadBalancer freshBalancer)
        {
            // Listeners are matched on all five of ports, protocols and certificate, so a listener
            // that differs in any of them counts as one removed and one added. For example,
            // existing 80 to 80 and fresh 80 to 8080 leads to AddListener for the fresh one and
            // deletion of the old one below.
            List<Listener> links = existingBalancer.Listeners.ToList();
            foreach (Listener newListener in freshBalancer.Listeners)
            {
                Listener foundListener = links.Where(v => v.InstancePort == newListener.InstancePort
                                        && v.InstanceProtocol == newListener.InstanceProtocol
                                        && v.LoadBalancerPort == newListener.LoadBalancerPort
                                        && v.LoadBalancerProtocol == newListener.LoadBalancerProtocol
                                        && v.SSLCertificate == newListener.SSLCertificate).FirstOrDefault();
                if (foundListener != null)
                    links.Remove(foundListener);
                else
                    dataContext.AddListener(existingBalancer, newListener);
            }
            foreach (Listener link in links)
            {
                // Unmatched listeners are deleted as objects, not just unlinked from the balancer.
                dataContext.DeleteObject(link);
            }
        }
    }
}
