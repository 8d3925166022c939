/*
 * Builds DCAC records from the EC2 instances visible to the given client and saves nothing itself.
 * Execute first loads the region's availability zones, security groups, key pairs, VPC security
 * groups and zone subnets from the data context. It then makes one DescribeInstances call through
 * GetReservationsWithInstances. For each returned instance whose state code is not 48,
 * CreateDCACVirtualMachine and CreateDCACInstance build a VirtualMachine and an Instance from the
 * same RunningInstance. The pair is linked through the VM's new Guid, and all pairs are returned
 * through Result.
 */
using System.Drawing;
using Amazon.EC2;
using Amazon.EC2.Model;

namespace WellaNor.AmazonWSModel.Activities
{
    #region Using Directives

    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Activities;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Globalization;
    using System.Linq;

    using WellaNor.AmazonWSModel.Activities.Presentation;
    using WellaNor.AmazonWSModel.Interface;
    using WellaNor.ManagementModel;
    using WellaNor.Repository;
    using WellaNor.Repository.Tracking;

    #endregion

    /// <summary>
    /// DCAC workflow activity for collecting the EC2 instances from Amazon E2 based on the input Amazon Credentials, region and collected Data Center.
    /// </summary>
    [ToolboxBitmap(typeof(AmazonCollectInstances), "Presentation.Amazon_Toolbox.bmp")]
    [Designer(typeof(AmazonCollectInstancesDesigner))]
    [CdkVisible(false)]
    public sealed class AmazonCollectInstances : CodeActivity
    {

        #region Public Properties

        /// <summary>
        /// Gets or sets the Amazon Client [Required]
        /// </summary>
        [RequiredArgument]
        public InArgument<AmazonEC2> Client
        { get; set; }

        /// <summary>
        /// Gets or sets the Amazon DataContext [Required]
        /// </summary>
        [RequiredArgument]
        public InArgument<AmazonWSModelEntities> DataContext
        { get; set; }

        /// <summary>
        /// Gets or sets the Amazon region [Required]
        /// </summary>
        [RequiredArgument]
        public InArgument<Region> AmazonRegion
        { get; set; }

        /// <summary>
        /// Gets or sets the management model users [Required]
        /// </summary>
        [RequiredArgument]
        public InArgument<IEnumerable<User>> MgmtModelUsers
        { get; set; }

        /// <summary>
        /// Gets or sets the datacenter [Required]
        /// </summary>
        [RequiredArgument]
        public InArgument<Host> Host
        { get; set; }

        /// <summary>
        /// Gets or sets the Collected Instances
        /// </summary>
        public OutArgument<IEnumerable<Tuple<Instance, VirtualMachine>>> Result
        { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// Method that executes the core logic of this activity.
        /// NOTE: Do not write a Try-Catch statement within this method.  This method is logically enclosed by try-catch logic in Execute.
        /// </summary>
        /// <param name="context">The execution context for workflow activities.</param>
        protected override void Execute(CodeActivityContext context)
        {
            // write an entry to the trace signifying the activity being executed
            Logs.WriteTrace(string.Format(CultureInfo.InvariantCulture, AmazonStrings.TraceActivityStart, this.GetType().Name));

            // Gather the inputs
            var amazonDB = this.DataContext.Get(context);
            var host = this.Host.Get(context);
            var region = this.AmazonRegion.Get(context);

            // Related collections are loaded explicitly before they are read, so the key pair,
            // zone and security group lookups below match against the stored entities rather than
            // unloaded navigation properties.
            amazonDB.LoadProperty<Region>(region, r => r.AvailabilityZones);
            amazonDB.LoadProperty<Region>(region, r => r.SecurityGroups);
            amazonDB.LoadProperty<Region>(region, r => r.KeyPairs);

            // The returned sequence is lazy, so the EC2 call is issued here but the filtering runs
            // when the outer foreach enumerates it.
            var reservations = this.GetReservationsWithInstances(context);
            var subnets = GetSubnetsForAvailablityZones(amazonDB, region.AvailabilityZones);

            // ToList copies the region's groups, so the AddRange calls for VPC groups extend this
            // local list and leave region.SecurityGroups unchanged.
            var securityGroups = region.SecurityGroups.ToList();
            amazonDB.LoadProperty<Region>(region, r => r.VirtualPrivateClouds);
            foreach (var vpc in region.VirtualPrivateClouds)
            {
                amazonDB.LoadProperty<VirtualPrivateCloud>(vpc, v => v.SecurityGroups);
                securityGroups.AddRange(vpc.SecurityGroups);
            }

            var instances = new List<Tuple<Instance, VirtualMachine>>();
            foreach (var reservation in reservations)
            {
                // Instances with state code 48 produce no pair at all; every other instance in a
                // kept reservation yields exactly one Instance and VirtualMachine.
                foreach (var inst in reservation.RunningInstance.Where(inst => inst.InstanceState.Code != 48))
                {
                    // Instance types and users are turned into lists for each instance, so every
                    // lookup in CreateDCACVirtualMachine works on a List with Find.
                    var vm = CreateDCACVirtualMachine(host, amazonDB.InstanceTypes.ToList(), 
                        MgmtModelUsers.Get(context).ToList(), inst);
                    var instance = CreateDCACInstance(region.AvailabilityZones, region.KeyPairs, securityGroups, subnets, inst);
                    // This assignment is the only link between the two halves of the tuple; the
                    // Guid comes from CreateDCACVirtualMachine.
                    instance.VirtualMachineId = vm.VirtualMachineID;
                    instances.Add(new Tuple<Instance, VirtualMachine>(instance, vm));
                }
            }
            
            // adds the collected instances to the result.
            this.Result.Set(context, instances);

            // write an entry to the trace signifying the activity being executed
            Logs.WriteTrace(string.Format(CultureInfo.InvariantCulture, AmazonStrings.TraceCollectActivityEnd, this.GetType().Name, instances.Count()));
        }

        /// <summary>
        /// Gathers subnets from every zone in the region into one flat list, loading each zone's
        /// Subnets first. An empty zone list gives an empty result.
        /// </summary>
        private static List<Subnet> GetSubnetsForAvailablityZones(AmazonWSModelEntities dataContext, IEnumerable<AvailabilityZone> zones)
        {
            var subnets = new List<Subnet>();
            foreach (var z in zones)
            {
                dataContext.LoadProperty<AvailabilityZone>(z, az => az.Subnets);
                subnets.AddRange(z.Subnets);
            }

            return subnets;
        }
        /// <summary>
        /// Maps the EC2 key name to a KeyPair and the subnet id to a Subnet, taking the first match
        /// or null. The private DNS name and IP are copied directly.
        /// </summary>
        private static Instance CreateDCACInstance(IEnumerable<AvailabilityZone> availabilityZones, IEnumerable<KeyPair> keyPairs, 
            List<SecurityGroup> securityGroups, List<Subnet> subnets, RunningInstance amazonInstance)
        {
            var dcInstance = new Instance
                                 {
                                     AmazonInstanceId = amazonInstance.InstanceId,
                                     KeyPair =
                                         keyPairs.Where(kp => kp.Name == amazonInstance.KeyName).FirstOrDefault(),
                                     Subnet = subnets.Find(s => s.AmazonSubnetId == amazonInstance.SubnetId),
                                     PrivateDNSName = amazonInstance.PrivateDnsName,
                                     PrivateIPAddress = amazonInstance.PrivateIpAddress
                                 };

            // A matched subnet leaves AvailabilityZone unset, so the placement zone name is used
            // only when no subnet matched. For example, an instance outside any known subnet
            // placed in zone "x" gets the region zone named "x", if one exists.
            if (dcInstance.Subnet == null)
            {
                dcInstance.AvailabilityZone = availabilityZones.Where(az => az.Name == amazonInstance.Placement.AvailabilityZone).FirstOrDefault();
            }

            // copy in the security groups
            var instanceSecurityGroups = securityGroups.Where(sg => amazonInstance.GroupId.Contains(sg.AmazonSecurityGroupId)).ToList();
            // SecurityGroups is replaced only when at least one group id matches. With no matches
            // the property keeps whatever default the entity constructor gives it.
            if (instanceSecurityGroups.Count() > 0)
            {
                dcInstance.SecurityGroups = new System.Collections.ObjectModel.Collection<SecurityGroup>(instanceSecurityGroups);
            }

            return dcInstance;
        }

        /// <summary>
        /// Starts the VM with the instance id as its name and the public DNS name as its DNS name.
        /// Later steps may override or add fields from tags and the instance type.
        /// </summary>
        private static VirtualMachine CreateDCACVirtualMachine(Host amazonHost, List<InstanceType> instanceTypes, 
            List<User> users, RunningInstance amazonInstance)
        {
            var vm = new VirtualMachine
                                  {
                                      VirtualMachineID = Guid.NewGuid(),
                                      ConnectToVdi = false,
                                      GuestOS = amazonInstance.Platform,
                                      Host = amazonHost,
                                      IsManaged = false,
                                      IsTemplate = false,
                                      MachineType = 2,
                                      RecCreationTime = DateTime.UtcNow,
                                      RecUpdateTime = DateTime.UtcNow,
                                      VirtualMachineName = amazonInstance.InstanceId,
                                      VMDNSName = amazonInstance.PublicDnsName
                                  };

            // Date is in ISO8601 format in EC2
            DateTime creationDateTime;
            // TryParse uses the current culture, and the parsed value is converted to UTC. A
            // missing or unparseable LaunchTime leaves VMCreationDate at its default instead of
            // throwing.
            if (amazonInstance.LaunchTime != null && DateTime.TryParse(amazonInstance.LaunchTime, out creationDateTime))
            {
                vm.VMCreationDate = creationDateTime.ToUniversalTime();
            }

            if (amazonInstance.Tag != null)
            {
                var friendlyNameTag = amazonInstance.Tag.Find(v => { return v.Key == "Name"; });
                var description = amazonInstance.Tag.Find(v => { return v.Key == "Description"; });
                var ownerTag = amazonInstance.Tag.Find(v => { return v.Key == "DCAC Owner"; });

                // A blank Name tag keeps the instance id as the name. A non-blank one is passed
                // through TruncateTag first.
                if (friendlyNameTag != null && !string.IsNullOrWhiteSpace(friendlyNameTag.Value))
                    vm.VirtualMachineName = AmazonEC2Services.TruncateTag(friendlyNameTag.Value);

                // Unlike the other tags, a Description tag whose value is empty or whitespace is
                // still copied into Notes.
                if (description != null)
                    vm.Notes = AmazonEC2Services.TruncateTag(description.Value);

                if (ownerTag != null && !string.IsNullOrWhiteSpace(ownerTag.Value))
                {
                    // Owner matching uses exact string equality on UserName. An unmatched owner
                    // tag leaves both Owner and OwnerExists unset.
                    var user = users.Find(u => u.UserName == ownerTag.Value);
                    if (user != null)
                    {
                        vm.Owner = user;
                        vm.OwnerExists = true;
                    }
                }
            }
            var instanceType = instanceTypes.Find(it => it.ApiName == amazonInstance.InstanceType);
            if (instanceType != null)
            {
                // Memory is multiplied by 1024 and the fraction is dropped by the cast. For
                // example, 1.7 becomes 1740.8 and is stored as 1740. InstanceStorage is cast the
                // same way, so 160.5 becomes 160. An unknown ApiName leaves all three sizes unset.
                vm.VMTotalMemoryMB = (long)(instanceType.Memory * 1024);
                vm.VMCPUs = instanceType.VirtualCores;
                vm.VMTotalStorageGB = (long)instanceType.InstanceStorage;
            }
            
            return vm;
        }

        #endregion

        #region Amazon Methods

        /// <summary>
        /// Sends one DescribeInstancesRequest with no filters, so every reservation the client can
        /// see is returned. Reservations with a null or empty RunningInstance list are dropped.
        /// </summary>
        private IEnumerable<Amazon.EC2.Model.Reservation> GetReservationsWithInstances(CodeActivityContext context)
        {
            var describeInstancesRequest = new DescribeInstancesRequest();
            DescribeInstancesResponse describeInstancesResponse = Client.Get(context).DescribeInstances(describeInstancesRequest);
            return describeInstancesResponse
                .DescribeInstancesResult.Reservation
                .Where(r => r.RunningInstance != null && r.RunningInstance.Count > 0);
        }

        #endregion Amazon Methods
    }
}
