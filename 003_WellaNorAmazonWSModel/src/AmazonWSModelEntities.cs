using System.Data.Metadata.Edm;
using System.Data.Objects.DataClasses;
using WellaNor.AmazonWSModel;

[assembly: EdmSchema]
[assembly: EdmRelationship("WellaNor.AmazonWSModel", "AmazonHostReservationKeyPair", "AmazonHostReservation", RelationshipMultiplicity.Many, typeof(AmazonHostReservation), "KeyPair", RelationshipMultiplicity.ZeroOrOne, typeof(KeyPair))]
[assembly: EdmRelationship("WellaNor.AmazonWSModel", "AvailabilityZoneElasticBlockStorageVolume", "AvailabilityZone", RelationshipMultiplicity.ZeroOrOne, typeof(AvailabilityZone), "ElasticBlockStorageVolume", RelationshipMultiplicity.Many, typeof(ElasticBlockStorageVolume))]
[assembly: EdmRelationship("WellaNor.AmazonWSModel", "AvailabilityZoneRegion", "AvailabilityZone", RelationshipMultiplicity.Many, typeof(AvailabilityZone), "Region", RelationshipMultiplicity.ZeroOrOne, typeof(Region))]
[assembly: EdmRelationship("WellaNor.AmazonWSModel", "AvailabilityZoneSubnet", "AvailabilityZone", RelationshipMultiplicity.ZeroOrOne, typeof(AvailabilityZone), "Subnet", RelationshipMultiplicity.Many, typeof(Subnet))]
[assembly: EdmRelationship("WellaNor.AmazonWSModel", "CloudBlueprintImage", "CloudBlueprint", RelationshipMultiplicity.Many, typeof(AmazonVirtualMachineTemplate), "Image", RelationshipMultiplicity.ZeroOrOne, typeof(Image))]
[assembly: EdmRelationship("WellaNor.AmazonWSModel", "CloudBlueprintInstanceType", "CloudBlueprint", RelationshipMultiplicity.Many, typeof(AmazonVirtualMachineTemplate), "InstanceType", RelationshipMultiplicity.Many, typeof(InstanceType))]
[assembly: EdmRelationship("WellaNor.AmazonWSModel", "CloudReservationAvailabilityZone", "AvailabilityZone", RelationshipMultiplicity.Many, typeof(AvailabilityZone), "CloudReservation", RelationshipMultiplicity.Many, typeof(AmazonHostReservation))]
[assembly: EdmRelationship("WellaNor.AmazonWSModel", "CloudReservationElasticLoadBalancer", "CloudReservation", RelationshipMultiplicity.Many, typeof(AmazonHostReservation), "ElasticLoadBalancer", RelationshipMultiplicity.Many, typeof(ElasticLoadBalancer))]
[assembly: EdmRelationship("WellaNor.AmazonWSModel", "CloudReservationSecurityGroup", "CloudReservation", RelationshipMultiplicity.Many, typeof(AmazonHostReservation), "SecurityGroup", RelationshipMultiplicity.Many, typeof(SecurityGroup))]
[assembly: EdmRelationship("WellaNor.AmazonWSModel", "CloudReservationSubnet", "CloudReservation", RelationshipMultiplicity.Many, typeof(AmazonHostReservation), "Subnet", RelationshipMultiplicity.Many, typeof(Subnet))]
[assembly: EdmRelationship("WellaNor.AmazonWSModel", "ElasticIpAddressRegion", "ElasticIpAddress", RelationshipMultiplicity.Many, typeof(ElasticIpAddress), "Region", RelationshipMultiplicity.ZeroOrOne, typeof(Region))]
[assembly: EdmRelationship("WellaNor.AmazonWSModel", "ElasticLoadBalancerAvailabilityZone", "AvailabilityZone", RelationshipMultiplicity.Many, typeof(AvailabilityZone), "ElasticLoadBalancer", RelationshipMultiplicity.Many, typeof(ElasticLoadBalancer))]
[assembly: EdmRelationship("WellaNor.AmazonWSModel", "ElasticLoadBalancerElasticLoadBalancerInstanceState", "ElasticLoadBalancer", RelationshipMultiplicity.ZeroOrOne, typeof(ElasticLoadBalancer), "ElasticLoadBalancerInstanceState", RelationshipMultiplicity.Many, typeof(ElasticLoadBalancerInstanceState))]
[assembly: EdmRelationship("WellaNor.AmazonWSModel", "ElasticLoadBalancerSubnet", "ElasticLoadBalancer", RelationshipMultiplicity.Many, typeof(ElasticLoadBalancer), "Subnet", RelationshipMultiplicity.Many, typeof(Subnet))]
[assembly: EdmRelationship("WellaNor.AmazonWSModel", "InstanceAvailabilityZone", "AvailabilityZone", RelationshipMultiplicity.ZeroOrOne, typeof(AvailabilityZone), "Instance", RelationshipMultiplicity.Many, typeof(Instance))]
[assembly: EdmRelationship("WellaNor.AmazonWSModel", "InstanceElasticBlockStorageVolume", "ElasticBlockStorageVolume", RelationshipMultiplicity.Many, typeof(ElasticBlockStorageVolume), "Instance", RelationshipMultiplicity.ZeroOrOne, typeof(Instance))]
[assembly: EdmRelationship("WellaNor.AmazonWSModel", "InstanceElasticIpAddress", "ElasticIpAddress", RelationshipMultiplicity.ZeroOrOne, typeof(ElasticIpAddress), "Instance", RelationshipMultiplicity.ZeroOrOne, typeof(Instance))]
[assembly: EdmRelationship("WellaNor.AmazonWSModel", "InstanceElasticLoadBalancerInstanceState", "ElasticLoadBalancerInstanceState", RelationshipMultiplicity.Many, typeof(ElasticLoadBalancerInstanceState), "Instance", RelationshipMultiplicity.ZeroOrOne, typeof(Instance))]
[assembly: EdmRelationship("WellaNor.AmazonWSModel", "InstanceKeyPair", "Instance", RelationshipMultiplicity.Many, typeof(Instance), "KeyPair", RelationshipMultiplicity.ZeroOrOne, typeof(KeyPair))]
[assembly: EdmRelationship("WellaNor.AmazonWSModel", "InstanceSecurityGroup", "Instance", RelationshipMultiplicity.Many, typeof(Instance), "SecurityGroup", RelationshipMultiplicity.Many, typeof(SecurityGroup))]
[assembly: EdmRelationship("WellaNor.AmazonWSModel", "InstanceSubnet", "Instance", RelationshipMultiplicity.Many, typeof(Instance), "Subnet", RelationshipMultiplicity.ZeroOrOne, typeof(Subnet))]
[assembly: EdmRelationship("WellaNor.AmazonWSModel", "KeyPairRegion", "KeyPair", RelationshipMultiplicity.Many, typeof(KeyPair), "Region", RelationshipMultiplicity.ZeroOrOne, typeof(Region))]
[assembly: EdmRelationship("WellaNor.AmazonWSModel", "ListenersElasticLoadBalancer", "ElasticLoadBalancer", RelationshipMultiplicity.ZeroOrOne, typeof(ElasticLoadBalancer), "Listeners", RelationshipMultiplicity.Many, typeof(Listener))]
[assembly: EdmRelationship("WellaNor.AmazonWSModel", "RegionAccessKey", "AccessKey", RelationshipMultiplicity.ZeroOrOne, typeof(AccessKey), "Region", RelationshipMultiplicity.Many, typeof(Region))]
[assembly: EdmRelationship("WellaNor.AmazonWSModel", "RegionElasticLoadBalancer", "ElasticLoadBalancer", RelationshipMultiplicity.Many, typeof(ElasticLoadBalancer), "Region", RelationshipMultiplicity.ZeroOrOne, typeof(Region))]
[assembly: EdmRelationship("WellaNor.AmazonWSModel", "RegionImage", "Image", RelationshipMultiplicity.Many, typeof(Image), "Region", RelationshipMultiplicity.Many, typeof(Region))]
[assembly: EdmRelationship("WellaNor.AmazonWSModel", "RegionVirtualPrivateCloud", "Region", RelationshipMultiplicity.ZeroOrOne, typeof(Region), "VirtualPrivateCloud", RelationshipMultiplicity.Many, typeof(VirtualPrivateCloud))]
[assembly: EdmRelationship("WellaNor.AmazonWSModel", "SecurityGroupRegion", "Region", RelationshipMultiplicity.ZeroOrOne, typeof(Region), "SecurityGroup", RelationshipMultiplicity.Many, typeof(SecurityGroup))]
[assembly: EdmRelationship("WellaNor.AmazonWSModel", "VirtualPrivateCloudSecurityGroup", "SecurityGroup", RelationshipMultiplicity.Many, typeof(SecurityGroup), "VirtualPrivateCloud", RelationshipMultiplicity.ZeroOrOne, typeof(VirtualPrivateCloud))]
[assembly: EdmRelationship("WellaNor.AmazonWSModel", "VirtualPrivateCloudSubnet", "Subnet", RelationshipMultiplicity.Many, typeof(Subnet), "VirtualPrivateCloud", RelationshipMultiplicity.ZeroOrOne, typeof(VirtualPrivateCloud))]

namespace WellaNor.AmazonWSModel
{
    using System.Data.EntityClient;
    using System.Data.Objects;

    /// <summary>
    /// Object context of the Amazon model (AmazonWSModel.edmx): the regions, key pairs, images, instances, volumes,
    /// addresses, networks and load balancers collected from Amazon, and the Amazon side of reservations and blueprints.
    /// </summary>
    public class AmazonWSModelEntities : ObjectContext
    {
        public AmazonWSModelEntities()
            : base("name=AmazonWSModelEntities", "AmazonWSModelEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = false;
        }

        public AmazonWSModelEntities(string connectionString)
            : base(connectionString, "AmazonWSModelEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = false;
        }

        public AmazonWSModelEntities(EntityConnection connection)
            : base(connection, "AmazonWSModelEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = false;
        }

        public ObjectSet<AccessKey> AccessKeys
        {
            get { return _AccessKeys ?? (_AccessKeys = CreateObjectSet<AccessKey>("AccessKeys")); }
        }
        private ObjectSet<AccessKey> _AccessKeys;

        public ObjectSet<AmazonHostReservation> AmazonHostReservations
        {
            get { return _AmazonHostReservations ?? (_AmazonHostReservations = CreateObjectSet<AmazonHostReservation>("AmazonHostReservations")); }
        }
        private ObjectSet<AmazonHostReservation> _AmazonHostReservations;

        public ObjectSet<AmazonVirtualMachineTemplate> AmazonVirtualMachineTemplates
        {
            get { return _AmazonVirtualMachineTemplates ?? (_AmazonVirtualMachineTemplates = CreateObjectSet<AmazonVirtualMachineTemplate>("AmazonVirtualMachineTemplates")); }
        }
        private ObjectSet<AmazonVirtualMachineTemplate> _AmazonVirtualMachineTemplates;

        public ObjectSet<AvailabilityZone> AvailabilityZones
        {
            get { return _AvailabilityZones ?? (_AvailabilityZones = CreateObjectSet<AvailabilityZone>("AvailabilityZones")); }
        }
        private ObjectSet<AvailabilityZone> _AvailabilityZones;

        public ObjectSet<ElasticBlockStorageVolume> ElasticBlockStorageVolumes
        {
            get { return _ElasticBlockStorageVolumes ?? (_ElasticBlockStorageVolumes = CreateObjectSet<ElasticBlockStorageVolume>("ElasticBlockStorageVolumes")); }
        }
        private ObjectSet<ElasticBlockStorageVolume> _ElasticBlockStorageVolumes;

        public ObjectSet<ElasticIpAddress> ElasticIpAddresses
        {
            get { return _ElasticIpAddresses ?? (_ElasticIpAddresses = CreateObjectSet<ElasticIpAddress>("ElasticIpAddresses")); }
        }
        private ObjectSet<ElasticIpAddress> _ElasticIpAddresses;

        public ObjectSet<ElasticLoadBalancer> ElasticLoadBalancers
        {
            get { return _ElasticLoadBalancers ?? (_ElasticLoadBalancers = CreateObjectSet<ElasticLoadBalancer>("ElasticLoadBalancers")); }
        }
        private ObjectSet<ElasticLoadBalancer> _ElasticLoadBalancers;

        public ObjectSet<ElasticLoadBalancerInstanceState> ElasticLoadBalancerInstanceStates
        {
            get { return _ElasticLoadBalancerInstanceStates ?? (_ElasticLoadBalancerInstanceStates = CreateObjectSet<ElasticLoadBalancerInstanceState>("ElasticLoadBalancerInstanceStates")); }
        }
        private ObjectSet<ElasticLoadBalancerInstanceState> _ElasticLoadBalancerInstanceStates;

        public ObjectSet<Image> Images
        {
            get { return _Images ?? (_Images = CreateObjectSet<Image>("Images")); }
        }
        private ObjectSet<Image> _Images;

        public ObjectSet<Instance> Instances
        {
            get { return _Instances ?? (_Instances = CreateObjectSet<Instance>("Instances")); }
        }
        private ObjectSet<Instance> _Instances;

        public ObjectSet<InstanceType> InstanceTypes
        {
            get { return _InstanceTypes ?? (_InstanceTypes = CreateObjectSet<InstanceType>("InstanceTypes")); }
        }
        private ObjectSet<InstanceType> _InstanceTypes;

        public ObjectSet<KeyPair> KeyPairs
        {
            get { return _KeyPairs ?? (_KeyPairs = CreateObjectSet<KeyPair>("KeyPairs")); }
        }
        private ObjectSet<KeyPair> _KeyPairs;

        public ObjectSet<Listener> Listeners
        {
            get { return _Listeners ?? (_Listeners = CreateObjectSet<Listener>("Listeners")); }
        }
        private ObjectSet<Listener> _Listeners;

        public ObjectSet<Region> Regions
        {
            get { return _Regions ?? (_Regions = CreateObjectSet<Region>("Regions")); }
        }
        private ObjectSet<Region> _Regions;

        public ObjectSet<SecurityGroup> SecurityGroups
        {
            get { return _SecurityGroups ?? (_SecurityGroups = CreateObjectSet<SecurityGroup>("SecurityGroups")); }
        }
        private ObjectSet<SecurityGroup> _SecurityGroups;

        public ObjectSet<Subnet> Subnets
        {
            get { return _Subnets ?? (_Subnets = CreateObjectSet<Subnet>("Subnets")); }
        }
        private ObjectSet<Subnet> _Subnets;

        public ObjectSet<VirtualPrivateCloud> VirtualPrivateClouds
        {
            get { return _VirtualPrivateClouds ?? (_VirtualPrivateClouds = CreateObjectSet<VirtualPrivateCloud>("VirtualPrivateClouds")); }
        }
        private ObjectSet<VirtualPrivateCloud> _VirtualPrivateClouds;
    }
}
