#pragma warning disable 1591

namespace WellaNor.VCNSModel.Activities
{
    using System;
    using System.Activities;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Data.Services.Client;
    using System.Globalization;
    using System.Linq;
    using System.Net.Http;
    using WellaNor.Common.Authentication.Model;
    using WellaNor.ManagementModel;
    using WellaNor.Repository;
    using WellaNor.Repository.Tracking;
    using WellaNor.VCNSModel.Interface;

    /// <summary>
    /// <para>
    /// Collects the Load Balancer from the NSX Edge
    /// </para>
    /// </summary>
    /// <param name="Client" direction="In">
    /// <para>
    /// A client for working with the VCNS
    /// </para>
    /// <para>
    /// Parameter Type: WellaNor.VCNSModel.Interface.VCNSClient
    /// </para>
    /// </param>
    /// <param name="Edge" direction="In">
    /// <para>
    /// The NSX Edge to collect the Load Balancer from
    /// </para>
    /// <para>
    /// Parameter Type: WellaNor.VCNSModel.Edge
    /// </para>
    /// </param>
    /// <param name="LoadBalancer" direction="Out">
    /// <para>
    /// The LoadBalancer collected from the Client
    /// </para>
    /// <para>
    /// Parameter Type: WellaNor.VCNSModel.LoadBalancer
    /// </para>
    /// </param>
    [CdkVisible(false)]
    public sealed class CollectLoadBalancer : CodeActivity
    {
        /// <summary>
        /// <para>
        /// A client for working with the VCNS
        /// </para>
        /// <para>
        /// Parameter Type is WellaNor.VCNSModel.Interface.VCNSClient
        /// </para>
        /// </summary>
        [RequiredArgument]
        public InArgument<VCNSClient> Client { get; set; }

        /// <summary>
        /// <para>
        /// The NSX Edge to collect the Load Balancer from
        /// </para>
        /// <para>
        /// Parameter Type is WellaNor.VCNSModel.Edge
        /// </para>
        /// </summary>
        [RequiredArgument]
        public InArgument<Edge> Edge { get; set; }

        /// <summary>
        /// <para>
        /// The LoadBalancer collected from the Client
        /// </para>
        /// <para>
        /// Parameter Type is WellaNor.VCNSModel.LoadBalancer
        /// </para>
        /// </summary>
        public OutArgument<LoadBalancer> LoadBalancer { get; set; }

        /// <summary>
        /// Execute the CodeActivity
        /// </summary>
        /// <param name="context">The runtime context for acitivities. The runtime context provides methods in the activity execution loop such as CreateRecord/CancelChildren/RequestCancellation/ExecuteActivity/ScheduleActivity/ScheduleAction</param>
        protected override void Execute(CodeActivityContext context)
        {
            var startTime = DateTime.Now;
            Logs.WriteTrace(String.Format(CultureInfo.InvariantCulture, VCNSStrings.TraceActivityStart, GetType().Name));
            string edgeId = Edge.Get(context).ManagementObjectId;
            // The load balancer comes back from the client for the edge's ManagementObjectId. The
            // local Edge.Id is not used for this call.
            var vcnsLoadBalancer = Client.Get(context).GetLoadBalancer(edgeId);

            var loadBalancer = new LoadBalancer();

            loadBalancer.Enabled = vcnsLoadBalancer.Enabled;

            // Backendpools
            foreach (var vcnsPool in vcnsLoadBalancer.PoolList)
            {
                loadBalancer.Backendpools.Add(CreatePool(vcnsPool));
            }

            LoadBalancer.Set(context, loadBalancer);
            Logs.WriteTrace(String.Format(CultureInfo.InvariantCulture, VCNSStrings.TraceCollectActivityEnd, GetType().Name, loadBalancer.Backendpools.Count, DateTime.Now - startTime));
        }

        /// <summary>
        /// Only the name, description and VCNS id are copied to the pool. The VCNSId is what later
        /// calls use to fetch and post this pool on the VCNS.
        /// </summary>
        private static Backendpool CreatePool(VCNSPool vcnsPool)
        {
            var backendPool = new Backendpool()
            {
                Name = vcnsPool.Name, Description = vcnsPool.Description, VCNSId = vcnsPool.Id
            };
            foreach (var vcnsMember in vcnsPool.Members)
            {
                backendPool.Members.Add(CreateMember(vcnsMember));
            }
            return backendPool;
        }

        /// <summary>
        /// The weight is copied into Weigh. VirtualMachineId is left unset, so collected members
        /// carry no machine link, and LoadBalancerRemoveDeletedMembers never removes them.
        /// </summary>
        private static Member CreateMember(VCNSMember vcnsMember)
        {
            var member = new Member() { Address = vcnsMember.IPAddress, Weigh = vcnsMember.Weight };
            return member;
        }
    }

    /// <summary>
    /// <para>
    /// Saves the Datacenters to the VCNSModelEntities
    /// </para>
    /// </summary>
    /// <param name="VCNSDataContext" direction="In">
    /// <para>
    /// The VCNSModelEntities containing the Datacenters to save
    /// </para>
    /// <para>
    /// Parameter Type: WellaNor.VCNSModel.VCNSModelEntities
    /// </para>
    /// </param>
    /// <param name="Endpoint" direction="In">
    /// <para>
    /// The Endpoint from the VCNSDataContext that contains the Datacenters
    /// </para>
    /// <para>
    /// Parameter Type: WellaNor.VCNSModel.VCNSEndpoint
    /// </para>
    /// </param>
    /// <param name="Datacenters" direction="In">
    /// <para>
    /// The list of Datacnters to save
    /// </para>
    /// <para>
    /// Parameter Type: System.Collections.Generic.List of WellaNor.VCNSModel.Datacenter
    /// </para>
    /// </param>
    [CdkVisible(false)]
    public sealed class SaveDatacenters : CodeActivity
    {
        /// <summary>
        /// <para>
        /// The VCNSModelEntities containing the Datacenters to save
        /// </para>
        /// <para>
        /// Parameter Type is WellaNor.VCNSModel.VCNSModelEntities
        /// </para>
        /// </summary>
        [RequiredArgument]
        public InArgument<VCNSModelEntities> VCNSDataContext { get; set; }

        /// <summary>
        /// <para>
        /// The Endpoint from the VCNSDataContext that contains the Datacenters
        /// </para>
        /// <para>
        /// Parameter Type is WellaNor.VCNSModel.VCNSEndpoint
        /// </para>
        /// </summary>
        [RequiredArgument]
        public InArgument<VCNSEndpoint> Endpoint { get; set; }

        /// <summary>
        /// <para>
        /// The list of Datacnters to save
        /// </para>
        /// <para>
        /// Parameter Type is System.Collection.Generic.List of WellaNor.VCNSModel.Datacenter
        /// </para>
        /// </summary>
        [RequiredArgument]
        public InArgument<List<Datacenter>> Datacenters { get; set; }

        /// <summary>
        /// Execute the CodeActivity
        /// </summary>
        /// <param name="context">The runtime context for acitivities. The runtime context provides methods in the activity execution loop such as CreateRecord/CancelChildren/RequestCancellation/ExecuteActivity/ScheduleActivity/ScheduleAction</param>
        protected override void Execute(CodeActivityContext context)
        {
            var startTime = DateTime.Now;
            Logs.WriteTrace(String.Format(CultureInfo.InvariantCulture, VCNSStrings.TraceActivityStart, GetType().Name));
            // The run's state is kept in locals and passed on, because one activity instance can
            // execute for two workflows at the same time.
            var vcnsDataContext = VCNSDataContext.Get(context);
            var endpoint = Endpoint.Get(context);

            // This snapshot of the stored datacenters for this endpoint drives the sync.
            // AddOrUpdateDatacenter removes every datacenter it matches from the list, so whatever
            // is left afterwards no longer exists on the VCNS and gets deleted.
            var oldDatacenters = (from dc in vcnsDataContext.Datacenters
                              where dc.VCNSEndpoint.Id == endpoint.Id
                              select dc).ToList();

            // The adds and updates must run before the deletes, because this step is what shrinks
            // oldDatacenters down to the unmatched entries. If the order were swapped, every
            // stored datacenter would be deleted.
            Datacenters.Get(context).ForEach(dc => AddOrUpdateDatacenter(dc, vcnsDataContext, endpoint, oldDatacenters));
            oldDatacenters.ForEach(dc => vcnsDataContext.DeleteDatacenter(dc));

            // A single SaveChanges commits the adds, updates and deletes together for this
            // endpoint.
            vcnsDataContext.SaveChanges();
            Logs.WriteTrace(String.Format(CultureInfo.InvariantCulture, VCNSStrings.TraceActivityEnd, GetType().Name, DateTime.Now - startTime));
        }

        private static void AddOrUpdateDatacenter(Datacenter dataCenter, VCNSModelEntities vcnsDataContext, VCNSEndpoint endpoint, List<Datacenter> oldDatacenters)
        {
            // Datacenters are matched by ManagementObjectId, ignoring case. If two incoming
            // datacenters share an id, the first updates the stored row and removes it from the
            // list, so the second is then added as a new datacenter.
            var foundDatacenter = oldDatacenters.Where(dc => dc.ManagementObjectId.Equals(dataCenter.ManagementObjectId, StringComparison.OrdinalIgnoreCase)).FirstOrDefault();
            if (foundDatacenter == null)
            {
                vcnsDataContext.AddDatacenter(dataCenter, endpoint);
            }
            else
            {
                foundDatacenter.Description = dataCenter.Description;
                foundDatacenter.Name= dataCenter.Name;
                foundDatacenter.Revision = dataCenter.Revision;
                vcnsDataContext.UpdateObject(foundDatacenter);
                // Removing the matched entry keeps it out of the delete pass in Execute.
                oldDatacenters.Remove(foundDatacenter);
            }
        }

    }

    /// <summary>
    /// <para>
    /// Collects the Datacenters on the VCNS
    /// </para>
    /// </summary>
    /// <param name="Client" direction="In">
    /// <para>
    /// A client for working with the VCNS
    /// </para>
    /// <para>
    /// Parameter Type: WellaNor.VCNSModel.Interface.VCNSClient
    /// </para>
    /// </param>
    /// <param name="Datacenters" direction="Out">
    /// <para>
    /// The Datacenters collected from the Client
    /// </para>
    /// <para>
    /// Parameter Type: System.Collections.Generic.List of WellaNor.VCNSModel.Datacenter
    /// </para>
    /// </param>
    [CdkVisible(false)]
    public sealed class CollectDatacenters : CodeActivity
    {
        /// <summary>
        /// <para>
        /// A client for working with the VCNS
        /// </para>
        /// <para>
        /// Parameter Type is WellaNor.VCNSModel.Interface.VCNSClient
        /// </para>
        /// </summary>
        [RequiredArgument]
        public InArgument<VCNSClient> Client { get; set; }

        /// <summary>
        /// <para>
        /// The Datacenters collected from the Client
        /// </para>
        /// <para>
        /// Parameter Type is System.Collections.Generic.List of WellaNor.VCNSModel.Datacenter
        /// </para>
        /// </summary>
        public OutArgument<List<Datacenter>> Datacenters { get; set; }

        /// <summary>
        /// Execute the CodeActivity
        /// </summary>
        /// <param name="context">The runtime context for acitivities. The runtime context provides methods in the activity execution loop such as CreateRecord/CancelChildren/RequestCancellation/ExecuteActivity/ScheduleActivity/ScheduleAction</param>
        protected override void Execute(CodeActivityContext context)
        {
            var startTime = DateTime.Now;
            Logs.WriteTrace(String.Format(CultureInfo.InvariantCulture, VCNSStrings.TraceActivityStart, GetType().Name));
            // A null result is treated as no datacenters, so an empty list is output rather than
            // null.
            Collection<VCNSResource> vcnsDCs = Client.Get(context).GetDatacenters();
            var datacenters = new List<Datacenter>();
            if (vcnsDCs != null)
            {
                foreach (var vcnsDC in vcnsDCs)
                {
                    datacenters.Add(new Datacenter() { Name = vcnsDC.Name, ManagementObjectId = vcnsDC.ObjectId, Description = vcnsDC.Description, Revision = vcnsDC.Revision });
                }
            }

            Datacenters.Set(context, datacenters);
            Logs.WriteTrace(String.Format(CultureInfo.InvariantCulture, VCNSStrings.TraceCollectActivityEnd, GetType().Name, datacenters.Count, DateTime.Now - startTime));
        }
    }

    /// <summary>
    /// <para>
    /// Collects the Edges from the specified Datacenter on the VCNS
    /// </para>
    /// </summary>
    /// <param name="Client" direction="In">
    /// <para>
    /// A client for working with the VCNS
    /// </para>
    /// <para>
    /// Parameter Type: WellaNor.VCNSModel.Interface.VCNSClient
    /// </para>
    /// </param>
    /// <param name="Datacenter" direction="In">
    /// <para>
    /// The Datacenter to collect the Edges from
    /// </para>
    /// <para>
    /// Parameter Type: WellaNor.VCNSModel.Datacenter
    /// </para>
    /// </param>
    /// <param name="Edges" direction="Out">
    /// <para>
    /// The Edges collected from the Client
    /// </para>
    /// <para>
    /// Parameter Type: System.Collections.Generic.List of WellaNor.VCNSModel.Edge
    /// </para>
    /// </param>
    [CdkVisible(false)]
    public sealed class CollectEdges : CodeActivity
    {
        /// <summary>
        /// <para>
        /// A client for working with the VCNS
        /// </para>
        /// <para>
        /// Parameter Type is WellaNor.VCNSModel.Interface.VCNSClient
        /// </para>
        /// </summary>
        [RequiredArgument]
        public InArgument<VCNSClient> Client { get; set; }

        /// <summary>
        /// <para>
        /// The Datacenter to collect the Edges from
        /// </para>
        /// <para>
        /// Parameter Type is WellaNor.VCNSModel.Datacenter
        /// </para>
        /// </summary>
        [RequiredArgument]
        public InArgument<Datacenter> Datacenter { get; set; }

        /// <summary>
        /// <para>
        /// The Edges collected from the Client
        /// </para>
        /// <para>
        /// Parameter Type is System.Collections.Generic.List of WellaNor.VCNSModel.Edge
        /// </para>
        /// </summary>
        public OutArgument<List<Edge>> Edges { get; set; }

        /// <summary>
        /// Execute the CodeActivity
        /// </summary>
        /// <param name="context">The runtime context for acitivities. The runtime context provides methods in the activity execution loop such as CreateRecord/CancelChildren/RequestCancellation/ExecuteActivity/ScheduleActivity/ScheduleAction</param>
        protected override void Execute(CodeActivityContext context)
        {
            var startTime = DateTime.Now;
            Logs.WriteTrace(String.Format(CultureInfo.InvariantCulture, VCNSStrings.TraceActivityStart, GetType().Name));
            var datacenterId = Datacenter.Get(context).ManagementObjectId;
            var edges = new List<Edge>();
            // This result is iterated without a null check, unlike in the other collectors.
            var vcnsEdges = Client.Get(context).GetEdges(datacenterId);
            foreach (var vcnsEdge in vcnsEdges)
            {
                edges.Add(new Edge() { Name = vcnsEdge.Name, Description = vcnsEdge.Description, ManagementObjectId = vcnsEdge.ObjectId, Revision = vcnsEdge.Revision, State = vcnsEdge.State });
            }

            Edges.Set(context, edges);
            Logs.WriteTrace(String.Format(CultureInfo.InvariantCulture, VCNSStrings.TraceCollectActivityEnd, GetType().Name, edges.Count, DateTime.Now - startTime));
        }
    }

    /// <summary>
    /// <para>
    /// Collects the SecurityGroups from the specified Datacenter on the VCNS
    /// </para>
    /// </summary>
    /// <param name="Client" direction="In">
    /// <para>
    /// A client for working with the VCNS
    /// </para>
    /// <para>
    /// Parameter Type: WellaNor.VCNSModel.Interface.VCNSClient
    /// </para>
    /// </param>
    /// <param name="Datacenter" direction="In">
    /// <para>
    /// The Datacenter to collect the SecurityGroups from
    /// </para>
    /// <para>
    /// Parameter Type: WellaNor.VCNSModel.Datacenter
    /// </para>
    /// </param>
    /// <param name="SecurityGroups" direction="Out">
    /// <para>
    /// The SecurityGroups collected from the Client
    /// </para>
    /// <para>
    /// Parameter Type: System.Collections.Generic.List of WellaNor.VCNSModel.SecurityGroup
    /// </para>
    /// </param>
    [CdkVisible(false)]
    public sealed class CollectSecurityGroups : CodeActivity
    {
        /// <summary>
        /// <para>
        /// A client for working with the VCNS
        /// </para>
        /// <para>
        /// Parameter Type is WellaNor.VCNSModel.Interface.VCNSClient
        /// </para>
        /// </summary>
        [RequiredArgument]
        public InArgument<VCNSClient> Client { get; set; }

        /// <summary>
        /// <para>
        /// The Datacenter to collect the SecurityGroups from
        /// </para>
        /// <para>
        /// Parameter Type is WellaNor.VCNSModel.Datacenter
        /// </para>
        /// </summary>
        [RequiredArgument]
        public InArgument<Datacenter> Datacenter { get; set; }

        /// <summary>
        /// <para>
        /// The SecurityGroups collected from the Client
        /// </para>
        /// <para>
        /// Parameter Type is System.Collections.Generic.List of WellaNor.VCNSModel.SecurityGroup
        /// </para>
        /// </summary>
        public OutArgument<List<SecurityGroup>> SecurityGroups { get; set; }

        /// <summary>
        /// Execute the CodeActivity
        /// </summary>
        /// <param name="context">The runtime context for acitivities. The runtime context provides methods in the activity execution loop such as CreateRecord/CancelChildren/RequestCancellation/ExecuteActivity/ScheduleActivity/ScheduleAction</param>
        protected override void Execute(CodeActivityContext context)
        {
            var startTime = DateTime.Now;
            Logs.WriteTrace(String.Format(CultureInfo.InvariantCulture, VCNSStrings.TraceActivityStart, GetType().Name));
            var datacenterId = Datacenter.Get(context).ManagementObjectId;
            // A null result yields an empty list.
            var vcnsSecurityGroups = Client.Get(context).GetSecurityGroups(datacenterId);
            var securityGroups = new List<SecurityGroup>();
            if (vcnsSecurityGroups != null)
            {
                foreach (var vcnsSecurityGroup in vcnsSecurityGroups)
                {
                    var securityGroup = new SecurityGroup()
                    {
                        Name = vcnsSecurityGroup.Name,
                        ManagementObjectId = vcnsSecurityGroup.ObjectId,
                        Description = vcnsSecurityGroup.Description,
                        Revision = vcnsSecurityGroup.Revision,
                        InheritanceAllowed = vcnsSecurityGroup.InheritanceAllowed,
                        IsHidden = vcnsSecurityGroup.IsHidden(),
                    };
                    securityGroups.Add(securityGroup);
                }
            }

            SecurityGroups.Set(context, securityGroups);
            Logs.WriteTrace(String.Format(CultureInfo.InvariantCulture, VCNSStrings.TraceCollectActivityEnd, GetType().Name, securityGroups.Count, DateTime.Now - startTime));
        }
    }

    /// <summary>
    /// <para>
    /// Collects the SecurityTags on the VCNS
    /// </para>
    /// </summary>
    /// <param name="Client" direction="In">
    /// <para>
    /// A client for working with the VCNS
    /// </para>
    /// <para>
    /// Parameter Type: WellaNor.VCNSModel.Interface.VCNSClient
    /// </para>
    /// </param>
    /// <param name="SecurityTags" direction="Out">
    /// <para>
    /// The SecurityTags collected from the Client
    /// </para>
    /// <para>
    /// Parameter Type: System.Collections.Generic.List of WellaNor.VCNSModel.SecurityTag
    /// </para>
    /// </param>
    [CdkVisible(false)]
    public sealed class CollectSecurityTags : CodeActivity
    {
        /// <summary>
        /// <para>
        /// A client for working with the VCNS
        /// </para>
        /// <para>
        /// Parameter Type is WellaNor.VCNSModel.Interface.VCNSClient
        /// </para>
        /// </summary>
        [RequiredArgument]
        public InArgument<VCNSClient> Client { get; set; }

        /// <summary>
        /// <para>
        /// The SecurityTags collected from the Client
        /// </para>
        /// <para>
        /// Parameter Type is System.Collections.Generic.List of WellaNor.VCNSModel.SecurityTag
        /// </para>
        /// </summary>
        public OutArgument<List<SecurityTag>> SecurityTags { get; set; }

        /// <summary>
        /// Execute the CodeActivity
        /// </summary>
        /// <param name="context">The runtime context for acitivities. The runtime context provides methods in the activity execution loop such as CreateRecord/CancelChildren/RequestCancellation/ExecuteActivity/ScheduleActivity/ScheduleAction</param>
        protected override void Execute(CodeActivityContext context)
        {
            var startTime = DateTime.Now;
            Logs.WriteTrace(String.Format(CultureInfo.InvariantCulture, VCNSStrings.TraceActivityStart, GetType().Name));
            // A null result yields an empty list.
            var vcnsSecurityTags = Client.Get(context).GetSecurityTags();
            var securityTags = new List<SecurityTag>();
            if (vcnsSecurityTags != null)
            {
                foreach (var vcnsSecurityTag in vcnsSecurityTags)
                {
                    securityTags.Add(new SecurityTag() { Name = vcnsSecurityTag.Name, ManagementObjectId = vcnsSecurityTag.ObjectId, Description = vcnsSecurityTag.Description, Revision = vcnsSecurityTag.Revision });
                }
            }

            SecurityTags.Set(context, securityTags);
            Logs.WriteTrace(String.Format(CultureInfo.InvariantCulture, VCNSStrings.TraceCollectActivityEnd, GetType().Name, securityTags.Count, DateTime.Now - startTime));
        }
    }

    /// <summary>
    /// <para>
    /// Assigns the specified virtual machine to a security group on the VCNS
    /// </para>
    /// </summary>
    /// <param name="VirtualMachineManagedObjectId" direction="In">
    /// <para>
    /// The VirtualMachine managed object id
    /// </para>
    /// <para>
    /// Parameter Type: System.String
    /// </para>
    /// </param>
    /// <param name="SecurityGroup" direction="In">
    /// <para>
    /// The security group to assign the VM
    /// </para>
    /// <para>
    /// Parameter Type: WellaNor.VCNSModel.SecurityGroup
    /// </para>
    /// </param>
    /// <param name="Client" direction="In">
    /// <para>
    /// The client to use to call the service
    /// </para>
    /// <para>
    /// Parameter Type: WellaNor.VCNSModel.Interface.VCNSClient
    /// </para>
    /// </param>
    [CdkVisible(false)]
    public sealed class AssignMachineToSecurityGroup : CodeActivity
    {
        /// <summary>
        /// <para>
        /// The VirtualMachine managed object id
        /// </para>
        /// <para>
        /// Parameter Type is System.String
        /// </para>
        /// </summary>
        [RequiredArgument]
        public InArgument<string> VirtualMachineManagedObjectId { get; set; }

        /// <summary>
        /// <para>
        /// The SecurityGroup to assign the VM
        /// </para>
        /// <para>
        /// Parameter Type is WellaNor.VCNSModel.SecurityGroup
        /// </para>
        /// </summary>
        [RequiredArgument]
        public InArgument<SecurityGroup> SecurityGroup { get; set; }

        /// <summary>
        /// <para>
        /// The client to use to call the service
        /// </para>
        /// <para>
        /// Parameter Type is WellaNor.VCNSModel.Interface.VCNSClient
        /// </para>
        /// </summary>
        [RequiredArgument]
        public InArgument<VCNSClient> Client { get; set; }

        /// <summary>
        /// <para>
        /// The VCNS VirtualMachine to associate the SecurityGroup
        /// </para>
        /// <para>
        /// Parameter Type is WellaNor.ManagementModel.VirtualMachine
        /// </para>
        /// </summary>
        [RequiredArgument]
        public InArgument<VirtualMachine> VirtualMachine { get; set; }

        /// <summary>
        /// <para>
        /// The user making the request
        /// </para>
        /// <para>
        /// Parameter Type is System.String
        /// </para>
        /// </summary>
        public InArgument<string> RequestingUser { get; set; }

       /// <summary>
        /// Execute the CodeActivity
        /// </summary>
        /// <param name="context">The runtime context for acitivities. The runtime context provides methods in the activity execution loop such as CreateRecord/CancelChildren/RequestCancellation/ExecuteActivity/ScheduleActivity/ScheduleAction</param>
        protected override void Execute(CodeActivityContext context)
        {
            var startTime = DateTime.Now;
            var virtualMachineId = VirtualMachineManagedObjectId.Get(context);
            var securityGroup = SecurityGroup.Get(context);
            var machine = VirtualMachine.Get(context);
            var client = Client.Get(context);
            Logs.WriteTrace(String.Format(CultureInfo.InvariantCulture, VCNSStrings.TraceAssignMachineToSecurityGroupActivityStarted, GetType().Name, securityGroup.Name, machine.VirtualMachineName));
            // The VCNS assignment is made before the audit record is written. If the call throws,
            // no audit entry is produced.
            client.AssignMachineSecurityGroup(virtualMachineId, securityGroup.ManagementObjectId);

            var auditId = (int)VCNSAuditEvents.AssignSecurityGroup;
            var auditMessage = String.Format(CultureInfo.InvariantCulture, VCNSStrings.AuditLogSecurityGroupAssign, machine.VirtualMachineName, securityGroup.Name);
            var requestingUser = RequestingUser.Get(context);
            // The audit record is keyed by the repository VirtualMachineID, not by the VCNS
            // managed object id that the assignment used.
            var machineAuditId = machine.VirtualMachineID;
            RepoAuditing.WriteAction(auditId, auditMessage, requestingUser, machineAuditId.ToString(), machine.VirtualMachineName, machine.GetType().Name);
            Logs.WriteTrace(String.Format(CultureInfo.InvariantCulture, VCNSStrings.TraceActivityEnd, GetType().Name, DateTime.Now - startTime));
        }
    }

    /// <summary>
    /// <para>
    /// Assigns the specified virtual machine to a security tag on the VCNS
    /// </para>
    /// </summary>
    /// <param name="VirtualMachineManagedObjectId" direction="In">
    /// <para>
    /// The VirtualMachine managed object id
    /// </para>
    /// <para>
    /// Parameter Type: System.String
    /// </para>
    /// </param>
    /// <param name="SecurityTag" direction="In">
    /// <para>
    /// The security tag to assign the VM
    /// </para>
    /// <para>
    /// Parameter Type: WellaNor.VCNSModel.SecurityTag
    /// </para>
    /// </param>
    /// <param name="Client" direction="In">
    /// <para>
    /// The client to use to call the service
    /// </para>
    /// <para>
    /// Parameter Type: WellaNor.VCNSModel.Interface.VCNSClient
    /// </para>
    /// </param>
    [CdkVisible(false)]
    public sealed class AssignMachineToSecurityTag : CodeActivity
    {
        /// <summary>
        /// <para>
        /// The VirtualMachine managed object id
        /// </para>
        /// <para>
        /// Parameter Type is System.String
        /// </para>
        /// </summary>
        [RequiredArgument]
        public InArgument<string> VirtualMachineManagedObjectId { get; set; }

        /// <summary>
        /// <para>
        /// The SecurityTag to assign the VM
        /// </para>
        /// <para>
        /// Parameter Type is WellaNor.VCNSModel.SecurityTag
        /// </para>
        /// </summary>
        [RequiredArgument]
        public InArgument<SecurityTag> SecurityTag { get; set; }

        /// <summary>
        /// <para>
        /// The client to use to call the service
        /// </para>
        /// <para>
        /// Parameter Type is WellaNor.VCNSModel.Interface.VCNSClient
        /// </para>
        /// </summary>
        [RequiredArgument]
        public InArgument<VCNSClient> Client { get; set; }

        /// <summary>
        /// <para>
        /// The VCNS VirtualMachine to associate the SecurityTag
        /// </para>
        /// <para>
        /// Parameter Type is WellaNor.ManagementModel.VirtualMachine
        /// </para>
        /// </summary>
        [RequiredArgument]
        public InArgument<VirtualMachine> VirtualMachine { get; set; }

        /// <summary>
        /// <para>
        /// The user making the request
        /// </para>
        /// <para>
        /// Parameter Type is System.String
        /// </para>
        /// </summary>
        public InArgument<string> RequestingUser { get; set; }

        /// <summary>
        /// Execute the CodeActivity
        /// </summary>
        /// <param name="context">The runtime context for acitivities. The runtime context provides methods in the activity execution loop such as CreateRecord/CancelChildren/RequestCancellation/ExecuteActivity/ScheduleActivity/ScheduleAction</param>
        protected override void Execute(CodeActivityContext context)
        {
            var startTime = DateTime.Now;
            var virtualMachineId = VirtualMachineManagedObjectId.Get(context);
            var securityTag = SecurityTag.Get(context);
            var machine = VirtualMachine.Get(context);
            var client = Client.Get(context);
            Logs.WriteTrace(String.Format(CultureInfo.InvariantCulture, VCNSStrings.TraceAssignMachineToSecurityTagActivityStarted, GetType().Name, securityTag.Name, machine.VirtualMachineName));
            // The assignment happens before the audit, so a failed call leaves no audit entry.
            client.AssignMachineSecurityTag(virtualMachineId, securityTag.ManagementObjectId);

            var auditId = (int)VCNSAuditEvents.AssignSecurityTag;
            var auditMessage = String.Format(CultureInfo.InvariantCulture, VCNSStrings.AuditLogSecurityTagAssign, machine.VirtualMachineName, securityTag.Name);
            var requestingUser = RequestingUser.Get(context);
            var machineAuditId = machine.VirtualMachineID;
            RepoAuditing.WriteAction(auditId, auditMessage, requestingUser, machineAuditId.ToString(), machine.VirtualMachineName, machine.GetType().Name);
            Logs.WriteTrace(String.Format(CultureInfo.InvariantCulture, VCNSStrings.TraceActivityEnd, GetType().Name, DateTime.Now - startTime));
        }
    }

    /// <summary>
    /// <para>Removes members from the VCNS LoadBalancer that are no longer managed by RM.</para>
    /// <para>Precondition: The RM VirtualMachine object must be in the VCNS ModelEntities for all machines that are being modified.</para>
    /// </summary>
    /// <param name="VCNSDataContext" direction="In">
    /// <para>
    /// The collection of repository VCNS objects.
    /// </para>
    /// <para>
    /// Parameter Type: WellaNor.VCNSModel.VCNSModelEntities
    /// </para>
    /// </param>
    /// <param name="Client" direction="In">
    /// <para>
    /// A client for working with the VCNS
    /// </para>
    /// <para>
    /// Parameter Type: WellaNor.VCNSModel.Interface.VCNSClient
    /// </para>
    /// </param>
    /// <param name="VirtualMachines" direction="In">
    /// <para>
    /// The ids of the VirtualMachines that exist and should not be removed
    /// </para>
    /// <para>
    /// Parameter Type: System.Collections.Generic.List of System.Guid
    /// </para>
    /// </param>
    /// <param name="Edge" direction="In">
    /// <para>
    /// The Edge to remove the members from
    /// </para>
    /// <para>
    /// Parameter Type: WellaNor.VCNSModel.Edge
    /// </para>
    /// </param>
    [CdkVisible(false)]
    public sealed class LoadBalancerRemoveDeletedMembers : CodeActivity
    {
        /// <summary>
        /// <para>
        /// The VCNSModelEntities that own the VCNS objects.
        /// </para>
        /// <para>
        /// Parameter Type is WellaNor.VCNSModel.VCNSModelEntities
        /// </para>
        /// </summary>
        [RequiredArgument]
        public InArgument<VCNSModelEntities> VCNSDataContext { get; set; }

        /// <summary>
        /// <para>
        /// A client for working with the VCNS
        /// </para>
        /// <para>
        /// Parameter Type is WellaNor.VCNSModel.Interface.VCNSClient
        /// </para>
        /// </summary>
        [RequiredArgument]
        public InArgument<VCNSClient> Client { get; set; }

        /// <summary>
        /// <para>
        /// The collected virtual machines
        /// </para>
        /// <para>
        /// Parameter Type is System.Collections.Generic.List of System.Guid
        /// </para>
        /// </summary>
        [RequiredArgument]
        public InArgument<List<Guid>> VirtualMachines { get; set; }

        /// <summary>
        /// <para>
        /// The Edge to remove the members from
        /// </para>
        /// <para>
        /// Parameter Type is WellaNor.VCNSModel.Edge
        /// </para>
        /// </summary>
        [RequiredArgument]
        public InArgument<Edge> Edge { get; set; }

        /// <summary>
        /// Execute the CodeActivity
        /// </summary>
        /// <param name="context">The runtime context for acitivities. The runtime context provides methods in the activity execution loop such as CreateRecord/CancelChildren/RequestCancellation/ExecuteActivity/ScheduleActivity/ScheduleAction</param>
        protected override void Execute(CodeActivityContext context)
        {
            var startTime = DateTime.Now;
            // The inputs are kept in locals and passed to RemovePoolMembers, because one activity
            // instance can execute for two workflows at the same time.
            var vcnsModelEntities = this.VCNSDataContext.Get(context);
            var client = this.Client.Get(context);
            var virtualMachines = this.VirtualMachines.Get(context);
            var edge = this.Edge.Get(context);

            Logs.WriteTrace(String.Format(CultureInfo.InvariantCulture, VCNSStrings.TraceRemoveDeletedMemebersActivityStarted, GetType().Name, edge.Id));

            // The load balancer must exist for this edge, because First throws when none matches.
            // Only the Expand path through the first backend pool's Members is requested, so
            // member loading for the other pools depends on how the data service client handles
            // that path.
            var loadBalancer = vcnsModelEntities.LoadBalancers.Expand(lb => lb.Backendpools.First().Members)
                                                         .Where(lb => lb.Edge.Id == edge.Id)
                                                         .First<LoadBalancer>();

            // The pools are copied with ToList before iterating, so that deleting members while
            // iterating never alters the collection being enumerated. SaveChanges runs once after
            // all pools, which means every local deletion for the edge is committed together.
            loadBalancer.Backendpools.ToList().ForEach(bp => RemovePoolMembers(bp, vcnsModelEntities, client, virtualMachines, edge));
            vcnsModelEntities.SaveChanges();
            Logs.WriteTrace(String.Format(CultureInfo.InvariantCulture, VCNSStrings.TraceActivityEnd, GetType().Name, DateTime.Now - startTime));
        }

        private static void RemovePoolMembers(Backendpool backendPool, VCNSModelEntities vcnsModelEntities, VCNSClient client, List<Guid> virtualMachines, Edge edge)
        {
            // A member is removed only when it has a VirtualMachineId and that id is missing from
            // the supplied list. Members with a null VirtualMachineId are never touched, so pool
            // entries that were collected without a machine link stay as they are. For example,
            // with members linked to A, B and null and a list holding only A, just B is removed.
            var missingMembers = backendPool.Members.Where(m => m.VirtualMachineId != null && !virtualMachines.Contains((Guid)m.VirtualMachineId)).ToList();
            if (missingMembers.Count > 0)
            {
                // Get the pool from VCNS
                var vcnsPool = client.GetPoolList(edge.ManagementObjectId, backendPool.VCNSId);

                foreach (var member in missingMembers)
                {
                    // Repository members are matched to VCNS members by exact, case-sensitive IP
                    // address equality, and only the first match is used. A repository member
                    // whose address no longer appears in the VCNS pool is neither removed remotely
                    // nor deleted locally.
                    var vcnsMember = vcnsPool.Members.Where(vcnsM => vcnsM.IPAddress == member.Address).FirstOrDefault();
                    if (vcnsMember != null)
                    {
                        vcnsPool.Members.Remove(vcnsMember);
                        try
                        {
                            // The whole pool list is posted once per removed member. Each post
                            // carries every removal made so far in this pool, so a later post also
                            // repeats the earlier removals. Three missing members mean three
                            // posts.
                            client.PostPoolList(vcnsPool, edge.ManagementObjectId, backendPool.VCNSId);
                        }
                        catch (HttpRequestException httpEx)
                        {
                            // Swallow the exception and log it as a warning.  It is possible a bad state exists
                            // in the VCNS LoadBalancer
                            Logs.WriteErrorFormatted(VCNSStrings.ErrorRemovingMember, edge.Name, backendPool.Name, member.Address, httpEx.Message);
                            // On the first failed post the loop stops for this pool. The member
                            // that failed is not deleted locally, and neither is any later one.
                            // The pool object has already had that member removed in memory, so
                            // retrying would resend a list that differs from the server's. The
                            // other pools are still processed.
                            break;
                        }

                        // Only delete the local member when the VCNS member removal succeeds.  If it does not
                        // succeed, the two databases will be out of sync.
                        vcnsModelEntities.DeleteObject(member);
                    }
                }
            }
        }
    }

    /// <summary>
    /// <para>
    /// Adds an IPAddress as a member to the backendpool of the provided edge, saves the pool back to the VCNS
    /// and saves the member to the repository.
    /// </para>
    /// </summary>
    /// <param name="VCNSDataContext" direction="In">
    /// <para>
    /// The VCNSModelEntities that contain the vcns objects
    /// </para>
    /// <para>
    /// Parameter Type: WellaNor.VCNSModel.VCNSModelEntities
    /// </para>
    /// </param>
    /// <param name="Client" direction="In">
    /// <para>
    /// A client for working with the VCNS
    /// </para>
    /// <para>
    /// Parameter Type: WellaNor.VCNSModel.Interface.VCNSClient
    /// </para>
    /// </param>
    /// <param name="Edge" direction="In">
    /// <para>
    /// The edge the backendpool belongs to
    /// </para>
    /// <para>
    /// Parameter Type: WellaNor.VCNSModel.Edge
    /// </para>
    /// </param>
    /// <param name="Pool" direction="In">
    /// <para>
    /// The backendpool to add the address to
    /// </para>
    /// <para>
    /// Parameter Type: WellaNor.VCNSModel.Backendpool
    /// </para>
    /// </param>
    /// <param name="Address" direction="In">
    /// <para>
    /// The address to include in the new member.
    /// </para>
    /// <para>
    /// Parameter Type: System.String
    /// </para>
    /// </param>
    /// <param name="VirtualMachine" direction="In">
    /// <para>
    /// The virtual machine for cross linking
    /// </para>
    /// <para>
    /// Parameter Type: WellaNor.ManagementModel.VirtualMachine
    /// </para>
    /// </param>
    [CdkVisible(false)]
    public sealed class AssignIPAddressToLoadBalancerPool : CodeActivity
    {
        /// <summary>
        /// <para>
        /// A client for working with the VCNS
        /// </para>
        /// <para>
        /// Parameter Type is WellaNor.VCNSModel.Interface.VCNSClient
        /// </para>
        /// </summary>
        [RequiredArgument]
        public InArgument<VCNSClient> Client { get; set; }

        /// <summary>
        /// <para>
        /// The VCNSModelEntities that contain the vcns objects
        /// </para>
        /// <para>
        /// Parameter Type is WellaNor.VCNSModel.VCNSModelEntities
        /// </para>
        /// </summary>
        [RequiredArgument]
        public InArgument<VCNSModelEntities> VCNSDataContext { get; set; }

        /// <summary>
        /// <para>
        /// The backendpool to add the address to
        /// </para>
        /// <para>
        /// Parameter Type is WellaNor.VCNSModel.Backendpool
        /// </para>
        /// </summary>
        [RequiredArgument]
        public InArgument<Backendpool> Pool { get; set; }

        /// <summary>
        /// <para>
        /// The edge the Backendpool belongs to.
        /// </para>
        /// <para>
        /// Parameter Type is WellaNor.VCNSModel.Edge
        /// </para>
        /// </summary>
        [RequiredArgument]
        public InArgument<Edge> Edge { get; set; }

        /// <summary>
        /// <para>
        /// The address to include in the new member.
        /// </para>
        /// <para>
        /// Parameter Type is System.String
        /// </para>
        /// </summary>
        [RequiredArgument]
        public InArgument<string> Address { get; set; }

        /// <summary>
        /// <para>
        /// The virtual machine for cross linking
        /// </para>
        /// <para>
        /// Parameter Type is WellaNor.ManagementModel.VirtualMachine
        /// </para>
        /// </summary>
        [RequiredArgument]
        public InArgument<VirtualMachine> VirtualMachine { get; set; }

        /// <summary>
        /// <para>
        /// The user making the request
        /// </para>
        /// <para>
        /// Parameter Type is System.String
        /// </para>
        /// </summary>
        public InArgument<string> RequestingUser { get; set; }

        /// <summary>
        /// Execute the CodeActivity
        /// </summary>
        /// <param name="context">The runtime context for acitivities. The runtime context provides methods in the activity execution loop such as CreateRecord/CancelChildren/RequestCancellation/ExecuteActivity/ScheduleActivity/ScheduleAction</param>
        protected override void Execute(CodeActivityContext context)
        {
            var startTime = DateTime.Now;
            VCNSClient vcnsClient = this.Client.Get(context);
            VCNSModelEntities vcnsDataContext = this.VCNSDataContext.Get(context);
            var edge = this.Edge.Get(context);
            var backendpool = this.Pool.Get(context);
            var address = this.Address.Get(context);
            var virtualMachine = this.VirtualMachine.Get(context);

            Logs.WriteTrace(String.Format(CultureInfo.InvariantCulture, VCNSStrings.TraceAssignIPAddressToLoadBalancerPoolActivityStarted, GetType().Name, edge.Name, backendpool.Name, address, virtualMachine.VirtualMachineName));
            // The member is posted to the VCNS and audited before anything is added to the
            // repository. If the post fails, nothing is stored locally. If SaveChanges fails
            // afterwards, the VCNS holds a member that the repository lacks.
            this.AddAddressToPool(virtualMachine, vcnsClient, address, backendpool, edge, RequestingUser.Get(context));

            // The local member records the VirtualMachineID so that
            // LoadBalancerRemoveDeletedMembers can later detect that the machine is gone. Its
            // weight of 1 matches the weight sent to the VCNS.
            var member = new Member()
            {
                    Address = address,
                    VirtualMachineId = virtualMachine.VirtualMachineID,
                    Weigh = 1
            };

            vcnsDataContext.AddMember(member, backendpool);
            vcnsDataContext.SaveChanges();
            Logs.WriteTrace(String.Format(CultureInfo.InvariantCulture, VCNSStrings.TraceActivityEnd, GetType().Name, DateTime.Now - startTime));
        }

        private void AddAddressToPool(VirtualMachine machine, VCNSClient client, string address, Backendpool pool, Edge edge, string requestingUser)
        {
            // The current pool is fetched fresh from the VCNS, and the new member is appended to
            // it. This keeps the other members in the posted list; the fetched list is posted back
            // in full. No check is made for an address that is already present, so the same
            // address can be added twice.
            var poolList = client.GetPoolList(edge.ManagementObjectId, pool.VCNSId);

            var servicePorts = poolList.ServicePorts;
            var vcnsMember = new VCNSMember(new Collection<VCNSServicePort>()) { IPAddress = address, Weight = 1 };

            // The new member is given one service port for each of the pool's service ports,
            // copying the port, protocol and health check port. Health checks start empty. For
            // example, a pool with ports 80 and 443 gives the member two port entries.
            foreach (var sp in servicePorts)
            {
                vcnsMember.ServicePortList.Add(new VCNSServicePort(new Collection<VCNSHealthCheck>())
                { HealthCheckPort = sp.HealthCheckPort, Port = sp.Port, Protocol = sp.Protocol });
            }

            poolList.Members.Add(vcnsMember);

            // The audit record is written only after this post returns without throwing.
            client.PostPoolList(poolList, edge.ManagementObjectId, pool.VCNSId);

            // When this succeeds, generate an audit record            
            var auditId = (int)VCNSAuditEvents.AssignLoadBalancerPool;
            var auditMessage = String.Format(CultureInfo.InvariantCulture, VCNSStrings.AuditLogLoadBalancerPoolAssign, machine.VirtualMachineName, address, pool.Name, edge.Name);

            RepoAuditing.WriteAction(auditId, auditMessage, requestingUser, machine.VirtualMachineID.ToString(), machine.VirtualMachineName, machine.GetType().Name);
        }
    }
}
