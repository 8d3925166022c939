using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using WellaNor.ManagementModel;
using WellaNor.Repository.Tracking;

namespace WellaNor.AmazonWSModel
{
    /// <summary>
    /// Adds the Amazon model's entities to the data context with the links to their parents, and removes them. Nothing
    /// is saved here: the caller's SaveChanges sends the changes.
    /// </summary>
    public static class AmazonWSModelEntitiesExtensions
    {
        /// <summary>
        /// False (and a debug entry naming the method) when any parameter is null.
        /// </summary>
        public static bool ValidateParametersNotNull(string methodName, params object[] parameters)
        {
            // A null array, as when null is passed as the only argument, fails the same way as a
            // null element, so callers need no check of their own.
            if (parameters == null || parameters.Any(p => p == null))
            {
                Logs.WriteDebugFormatted("{0}: a required parameter is null.", methodName);
                return false;
            }

            return true;
        }

        public static void AddRegion(this AmazonWSModelEntities context, AccessKey accessKey, Region region)
        {
            // On failure these methods only log and return: nothing is added, and the caller gets
            // no exception.
            if (ValidateParametersNotNull("AddRegion", accessKey, region))
            {
                context.AddToRegions(region);
                // The link is what the context records for the relation; adding to
                // accessKey.Regions keeps the loaded access key in step without a reload.
                context.SetLink(region, r => r.AccessKey, accessKey);
                accessKey.Regions.Add(region);
            }
        }

        /// <summary>
        /// Deletes the region and the management host that stands for it.
        /// </summary>
        public static void DeleteRegion(this AmazonWSModelEntities context, Region region, ManagementModelEntities managementContext)
        {
            if (ValidateParametersNotNull("DeleteRegion", region, managementContext))
            {
                // The two contexts save separately, so the host is removed only when the caller
                // also saves managementContext.
                context.DeleteObject(region);
                var host = managementContext.Hosts.Where(h => h.HostID == region.HostId).FirstOrDefault();
                // A region without a matching host is still deleted.
                if (host != null)
                {
                    managementContext.DeleteObject(host);
                }
            }
        }

        public static void AddAvailabilityZone(this AmazonWSModelEntities context, Region region, AvailabilityZone availabilityZone)
        {
            if (ValidateParametersNotNull("AddAvailabilityZone", region, availabilityZone))
            {
                context.AddToAvailabilityZones(availabilityZone);
                context.SetLink(availabilityZone, z => z.Region, region);
                region.AvailabilityZones.Add(availabilityZone);
            }
        }

        public static void DeleteAvailabilityZone(this AmazonWSModelEntities context, Region region, AvailabilityZone availabilityZone)
        {
            if (ValidateParametersNotNull("DeleteAvailabilityZone", region, availabilityZone))
            {
                context.DeleteObject(availabilityZone);
            }
        }

        public static void AddKeyPair(this AmazonWSModelEntities context, Region region, KeyPair keyPair)
        {
            if (ValidateParametersNotNull("AddKeyPair", region, keyPair))
            {
                context.AddToKeyPairs(keyPair);
                context.SetLink(keyPair, k => k.Region, region);
                region.KeyPairs.Add(keyPair);
                // The reference is set as well as linked, so code reading keyPair.Region before a
                // save sees the region.
                keyPair.Region = region;
            }
        }

        /// <summary>
        /// Marks the key pair deleted; the row stays, since instances and reservations still name it.
        /// </summary>
        public static void DeleteKeyPair(this AmazonWSModelEntities context, Region region, KeyPair keyPair)
        {
            if (ValidateParametersNotNull("DeleteKeyPair", region, keyPair))
            {
                keyPair.IsDeleted = true;
                // Clearing IsBeingDeleted means the pair no longer shows as pending deletion once
                // it is marked deleted.
                keyPair.IsBeingDeleted = false;
                context.UpdateObject(keyPair);
            }
        }

        /// <summary>
        /// A group of a virtual private cloud is linked to it, any other to the region.
        /// </summary>
        public static void AddSecurityGroup(this AmazonWSModelEntities context, Region region, SecurityGroup securityGroup)
        {
            if (ValidateParametersNotNull("AddSecurityGroup", region, securityGroup))
            {
                context.AddToSecurityGroups(securityGroup);
                // A group in a cloud gets no region link and is not added to
                // region.SecurityGroups, so that collection holds only groups outside a cloud.
                if (securityGroup.VirtualPrivateCloud != null)
                {
                    context.SetLink(securityGroup, g => g.VirtualPrivateCloud, securityGroup.VirtualPrivateCloud);
                }
                else
                {
                    context.SetLink(securityGroup, g => g.Region, region);
                    region.SecurityGroups.Add(securityGroup);
                }
            }
        }

        public static void DeleteSecurityGroup(this AmazonWSModelEntities context, Region region, SecurityGroup securityGroup)
        {
            if (ValidateParametersNotNull("DeleteSecurityGroup", region, securityGroup))
            {
                context.DeleteObject(securityGroup);
            }
        }

        public static void AddVirtualPrivateCloud(this AmazonWSModelEntities context, Region region, VirtualPrivateCloud virtualPrivateCloud)
        {
            if (ValidateParametersNotNull("AddVirtualPrivateCloud", region, virtualPrivateCloud))
            {
                context.AddToVirtualPrivateClouds(virtualPrivateCloud);
                context.SetLink(virtualPrivateCloud, v => v.Region, region);
                region.VirtualPrivateClouds.Add(virtualPrivateCloud);
            }
        }

        public static void DeleteVirtualPrivateCloud(this AmazonWSModelEntities context, Region region, VirtualPrivateCloud virtualPrivateCloud)
        {
            if (ValidateParametersNotNull("DeleteVirtualPrivateCloud", region, virtualPrivateCloud))
            {
                context.DeleteObject(virtualPrivateCloud);
            }
        }

        public static void AddSubnet(this AmazonWSModelEntities context, Subnet subnet)
        {
            if (ValidateParametersNotNull("AddSubnet", subnet))
            {
                context.AddToSubnets(subnet);
                // Either parent may be missing; only the parents that are set get linked.
                if (subnet.AvailabilityZone != null)
                {
                    context.SetLink(subnet, s => s.AvailabilityZone, subnet.AvailabilityZone);
                }

                if (subnet.VirtualPrivateCloud != null)
                {
                    context.SetLink(subnet, s => s.VirtualPrivateCloud, subnet.VirtualPrivateCloud);
                }
            }
        }

        public static void DeleteSubnet(this AmazonWSModelEntities context, Subnet subnet)
        {
            if (ValidateParametersNotNull("DeleteSubnet", subnet))
            {
                context.DeleteObject(subnet);
            }
        }

        public static void AddElasticIpAddress(this AmazonWSModelEntities context, Region region, Instance instance, ElasticIpAddress address)
        {
            if (ValidateParametersNotNull("AddElasticIpAddress", region, address))
            {
                context.AddToElasticIpAddresses(address);
                context.SetLink(address, a => a.Region, region);
                // A null instance is allowed, and the address is then stored unattached.
                if (instance != null)
                {
                    context.SetLink(address, a => a.Instance, instance);
                }
            }
        }

        public static void AddElasticBlockStorageVolume(this AmazonWSModelEntities context, AvailabilityZone availabilityZone, Instance instance, ElasticBlockStorageVolume volume)
        {
            if (ValidateParametersNotNull("AddElasticBlockStorageVolume", availabilityZone, volume))
            {
                context.AddToElasticBlockStorageVolumes(volume);
                context.SetLink(volume, v => v.AvailabilityZone, availabilityZone);
                // A null instance is allowed, and the volume is then stored unattached.
                if (instance != null)
                {
                    context.SetLink(volume, v => v.Instance, instance);
                }
            }
        }

        /// <summary>
        /// Adds the balancer with its listeners and its links to the region and to the zones or subnets given (either may be null).
        /// </summary>
        public static void AddElasticLoadBalancer(this AmazonWSModelEntities context, ICollection<AvailabilityZone> availabilityZones, ICollection<Subnet> subnets, ICollection<Listener> listeners, Region region, ElasticLoadBalancer balancer)
        {
            if (ValidateParametersNotNull("AddElasticLoadBalancer", region, balancer))
            {
                context.AddToElasticLoadBalancers(balancer);
                // Null collections count as empty. Zones and subnets become collection links of
                // the balancer, and each listener is added and linked through AddListener.
                context.SetLink(balancer, b => b.Region, region);
                (availabilityZones ?? new AvailabilityZone[0]).ToList().ForEach(z => context.AddLink(balancer, b => b.AvailabilityZones, z));
                (subnets ?? new Subnet[0]).ToList().ForEach(s => context.AddLink(balancer, b => b.Subnets, s));
                (listeners ?? new Listener[0]).ToList().ForEach(l => context.AddListener(balancer, l));
            }
        }

        /// <summary>
        /// Deletes the balancer and its listeners, which belong to it alone.
        /// </summary>
        public static void DeleteElasticLoadBalancer(this AmazonWSModelEntities context, ElasticLoadBalancer balancer)
        {
            if (ValidateParametersNotNull("DeleteElasticLoadBalancer", balancer))
            {
                // Without this load, a balancer fetched without its listeners would have an empty
                // collection and none of its listeners would be deleted.
                context.LoadProperty(balancer, b => b.Listeners);
                // The listeners are copied to a list first, so the delete calls do not run while
                // the loop is enumerating the live collection.
                balancer.Listeners.ToList().ForEach(context.DeleteObject);
                context.DeleteObject(balancer);
            }
        }

        public static void AddListener(this AmazonWSModelEntities context, ElasticLoadBalancer balancer, Listener listener)
        {
            if (ValidateParametersNotNull("AddListener", balancer, listener))
            {
                context.AddToListeners(listener);
                context.SetLink(listener, l => l.ElasticLoadBalancer, balancer);
            }
        }

        /// <summary>
        /// Adds a collected state (which names its balancer) for the stored instance.
        /// </summary>
        public static void AddElasticLoadBalancerInstanceState(this AmazonWSModelEntities context, ElasticLoadBalancerInstanceState instanceState, Instance instance)
        {
            if (ValidateParametersNotNull("AddElasticLoadBalancerInstanceState", instanceState, instance))
            {
                // instanceState.ElasticLoadBalancer must already be set. If it is null, the
                // overload logs and adds nothing.
                context.AddElasticLoadBalancerInstanceState(instance, instanceState.ElasticLoadBalancer, instanceState);
            }
        }

        public static void AddElasticLoadBalancerInstanceState(this AmazonWSModelEntities context, Instance instance, ElasticLoadBalancer balancer, ElasticLoadBalancerInstanceState instanceState)
        {
            if (ValidateParametersNotNull("AddElasticLoadBalancerInstanceState", instance, balancer, instanceState))
            {
                // Both references are assigned as well as linked, so the state reads correctly
                // before the save.
                instanceState.Instance = instance;
                instanceState.ElasticLoadBalancer = balancer;
                context.AddToElasticLoadBalancerInstanceStates(instanceState);
                context.SetLink(instanceState, s => s.Instance, instance);
                context.SetLink(instanceState, s => s.ElasticLoadBalancer, balancer);
            }
        }

        public static void DeleteInstance(this AmazonWSModelEntities context, Instance instance)
        {
            if (ValidateParametersNotNull("DeleteInstance", instance))
            {
                context.DeleteObject(instance);
            }
        }

        /// <summary>
        /// The instance with this Amazon id in the access key's region (through its zone or its subnet's zone), with the
        /// expanded property loaded; null when there is none.
        /// </summary>
        public static Instance GetInstance(this AmazonWSModelEntities context, Expression<Func<Instance, object>> expand, string instanceId, string accessKeyId, string regionName)
        {
            // An instance is matched through its own zone or through its subnet's zone. In both
            // cases the region name and the access key must match as well as the Amazon id. The
            // first match wins.
            return context.Instances.Expand(expand)
                .Where(i => i.AmazonInstanceId == instanceId
                    && ((i.AvailabilityZone.Region.Name == regionName && i.AvailabilityZone.Region.AccessKey.AmazonAccessKeyID == accessKeyId)
                        || (i.Subnet.AvailabilityZone.Region.Name == regionName && i.Subnet.AvailabilityZone.Region.AccessKey.AmazonAccessKeyID == accessKeyId)))
                .FirstOrDefault();
        }

        /// <summary>
        /// The volume with this Amazon id in the access key's region, with the expanded property loaded; null when there is none.
        /// </summary>
        public static ElasticBlockStorageVolume GetVolume(this AmazonWSModelEntities context, string volumeId, Expression<Func<ElasticBlockStorageVolume, object>> expand, string accessKeyId, string regionName)
        {
            // This is the same match as in GetInstance, but only through the volume's zone.
            return context.ElasticBlockStorageVolumes.Expand(expand)
                .Where(v => v.AmazonEbsVolumeId == volumeId && v.AvailabilityZone.Region.Name == regionName && v.AvailabilityZone.Region.AccessKey.AmazonAccessKeyID == accessKeyId)
                .FirstOrDefault();
        }

        /// <summary>
        /// Deletes the Amazon reservations and blueprints whose management reservation or blueprint is gone, and saves.
        /// </summary>
        public static void ValidateReservationsAndBlueprints(this AmazonWSModelEntities context, ManagementModelEntities managementContext)
        {
            // The ids are gathered in memory, so the Contains tests below run locally. Each set is
            // loaded whole.
            var reservationIds = managementContext.HostReservations.ToList().Select(r => r.HostReservationID).ToList();
            var templateIds = managementContext.VirtualMachineTemplates.ToList().Select(t => t.VirtualMachineTemplateID).ToList();
            // A row counts as orphaned when its management id is absent. With no management
            // reservations at all, every Amazon reservation is deleted.
            context.AmazonHostReservations.ToList().Where(r => !reservationIds.Contains(r.HostReservationId)).ToList().ForEach(context.DeleteObject);
            context.AmazonVirtualMachineTemplates.ToList().Where(t => !templateIds.Contains(t.VirtualMachineTemplateId)).ToList().ForEach(context.DeleteObject);
            // Unlike the other methods here, this one saves its own changes.
            context.SaveChanges();
        }

        /// <summary>
        /// The address to connect to a cloud machine: its elastic IP, else its DNS name, else the instance's private IP.
        /// </summary>
        public static string GetConnectionAddress(this AmazonWSModelEntities context, VirtualMachine machine)
        {
            // Only the first instance of the machine is used.
            var instance = context.Instances.Expand(i => i.ElasticIpAddress).Where(i => i.VirtualMachineId == machine.VirtualMachineID).FirstOrDefault();
            if (instance != null && instance.ElasticIpAddress != null)
            {
                return instance.ElasticIpAddress.Address;
            }

            // A null or empty DNS name falls back to the private IP only when an instance exists.
            // Without an instance the DNS name is returned as it is, even if null or empty.
            return string.IsNullOrEmpty(machine.VMDNSName) && instance != null ? instance.PrivateIPAddress : machine.VMDNSName;
        }
    }
}
