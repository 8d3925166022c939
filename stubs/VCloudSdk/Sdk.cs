// Stand-in for the vCloud SDK for .NET (com.evteto.vcloud.sdk): the client, its entities and tasks, and the virtual
// hardware helpers, over the in-memory director of Store.cs. The calls act on the director's resources at once.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml;
using com.evteto.vcloud.api.rest.schema;
using com.evteto.vcloud.sdk.constants;
using com.evteto.vcloud.sdk.utility;

namespace com.evteto.vcloud.sdk
{
    public class VCloudException : Exception
    {
        public VCloudException(string message) : base(message) { }
    }

    public class VCloudRuntimeException : Exception
    {
        public VCloudRuntimeException(string message) : base(message) { }
    }

    public class vCloudClient
    {
        readonly VcloudStore store;

        /// <summary>
        /// The version argument is ignored in this stub, unlike the real client, which speaks the
        /// API version given.
        /// </summary>
        public vCloudClient(string url, com.evteto.vcloud.sdk.constants.Version version)
        {
            store = VcloudStore.Of(url);
        }

        public string VcloudToken { get; private set; }

        internal VcloudStore Store
        {
            get
            {
                if (VcloudToken == null) throw new VCloudException("Not logged in");
                return store;
            }
        }

        /// <summary>Logs in as user@organization; the organization must be one of the director's.</summary>
        public void Login(string userName, string password)
        {
            // Only the organization after the last '@' is checked, and the password is never read.
            // The real director authenticates the credentials.
            var org = userName.Substring(userName.LastIndexOf('@') + 1);
            if (!store.Resources.OfType<OrgType>().Any(o => o.name == org)) throw new VCloudRuntimeException("Login failed for " + userName);
            VcloudToken = Guid.NewGuid().ToString();
        }

        public void Logout()
        {
            VcloudToken = null;
        }

        public Dictionary<string, ReferenceType> GetOrgRefsByName()
        {
            return Store.Resources.OfType<OrgType>().ToDictionary(o => o.name, VcloudStore.Ref);
        }

        public ReferenceType GetOrgRefByName(string name)
        {
            return VcloudStore.Ref(Store.Find<OrgType>(o => o.name == name, name));
        }

        public admin.VcloudAdmin GetVcloudAdmin()
        {
            return new admin.VcloudAdmin(this);
        }

        public admin.extensions.VcloudAdminExtension GetVcloudAdminExtension()
        {
            return new admin.extensions.VcloudAdminExtension(this);
        }
    }

    public abstract class VcloudEntity<T> where T : ResourceType
    {
        internal readonly vCloudClient Client;
        internal readonly T Server;

        internal VcloudEntity(vCloudClient client, T server)
        {
            Client = client;
            Server = server;
            Resource = ResourceCopy.Copy(server);
        }

        public T Resource { get; private set; }

        public ReferenceType Reference
        {
            get { return VcloudStore.Ref(Resource); }
        }

        public T GetResource()
        {
            return Resource;
        }

        internal Task Done(string operation)
        {
            // Every task is stored already finished with status success. Real tasks run on the
            // director and can end aborted, canceled or in error.
            return new Task(Client, Client.Store.Add(new TaskType { operation = operation, status = TaskStatusType.SUCCESS.Value(), name = "task" }, Server));
        }
    }

    public class Task : VcloudEntity<TaskType>
    {
        internal Task(vCloudClient client, TaskType task) : base(client, task) { }

        public static Task GetTaskByReference(vCloudClient client, ReferenceType reference)
        {
            return new Task(client, client.Store.ByHref<TaskType>(reference.href));
        }
    }

    public class Organization : VcloudEntity<OrgType>
    {
        internal Organization(vCloudClient client, OrgType org) : base(client, org) { }

        public static Organization GetOrganizationByReference(vCloudClient client, ReferenceType reference)
        {
            return new Organization(client, client.Store.ByHref<OrgType>(reference.href));
        }

        public List<ReferenceType> GetVdcRefs()
        {
            return Client.Store.Children<VdcType>(Server).Select(VcloudStore.Ref).ToList();
        }
    }

    public class OrgVdcNetwork : VcloudEntity<OrgVdcNetworkType>
    {
        internal OrgVdcNetwork(vCloudClient client, OrgVdcNetworkType network) : base(client, network) { }

        public static OrgVdcNetwork GetOrgVdcNetworkByReference(vCloudClient client, ReferenceType reference)
        {
            return new OrgVdcNetwork(client, client.Store.ByHref<OrgVdcNetworkType>(reference.href));
        }
    }

    public class Vdc : VcloudEntity<VdcType>
    {
        internal Vdc(vCloudClient client, VdcType vdc) : base(client, vdc) { }

        public static Vdc GetVdcByReference(vCloudClient client, ReferenceType reference)
        {
            return new Vdc(client, client.Store.ByHref<VdcType>(reference.href));
        }

        public static Vdc GetVdcById(vCloudClient client, string id)
        {
            return new Vdc(client, client.Store.ById<VdcType>(id));
        }

        public List<ReferenceType> GetVappRefs()
        {
            return Client.Store.Children<VAppType>(Server).Select(VcloudStore.Ref).ToList();
        }

        public ReferenceType GetAvailableNetworkRefByName(string name)
        {
            var network = (Resource.AvailableNetworks == null ? new ReferenceType[0] : Resource.AvailableNetworks.Network).FirstOrDefault(n => n.name == name);
            if (network == null) throw new VCloudException("Network not found: " + name);
            return network;
        }

        /// <summary>A new vApp in this vDC with a copy of each VM of the template (on the storage profile asked for, else the vDC's first).</summary>
        public Vapp InstantiateVappTemplate(InstantiateVAppTemplateParamsType parameters)
        {
            var template = Client.Store.ByHref<VAppTemplateType>(parameters.Source.href);
            var items = parameters.InstantiationParams == null || parameters.InstantiationParams.Items == null ? new Section_Type[0] : parameters.InstantiationParams.Items;
            var vapp = Client.Store.Add(new VAppType { name = parameters.name, status = VappStatus.POWERED_OFF.Value(), Items = ResourceCopy.Copy(items).Cast<object>().ToArray() }, Server);
            foreach (var source in template.Children == null ? new VAppTemplateType[0] : template.Children.Vm)
            {
                var sourced = (parameters.SourcedVmInstantiationParams ?? new SourcedVmInstantiationParamsType[0]).FirstOrDefault(s => s.Source.href == source.href);
                var profile = sourced != null ? sourced.StorageProfile : Server.VdcStorageProfiles == null ? null : Server.VdcStorageProfiles.VdcStorageProfile.FirstOrDefault();
                Client.Store.Add(new VmType { name = source.name, status = VMStatus.POWERED_OFF.Value(), Items = ResourceCopy.Copy(source.Items), StorageProfile = ResourceCopy.Copy(profile) }, vapp);
            }
            var created = new Vapp(Client, vapp);
            if (parameters.powerOn) created.PowerOn();
            vapp.Tasks = new TasksInProgressType { Task = new[] { created.Done("vdcInstantiateVapp").Server } };
            created = new Vapp(Client, vapp);
            vapp.Tasks = null;
            return created;
        }
    }

    public class VappTemplate : VcloudEntity<VAppTemplateType>
    {
        internal VappTemplate(vCloudClient client, VAppTemplateType template) : base(client, template) { }

        public static VappTemplate GetVappTemplateById(vCloudClient client, string id)
        {
            return new VappTemplate(client, client.Store.ById<VAppTemplateType>(id));
        }

        public List<VappTemplate> GetChildren()
        {
            return (Resource.Children == null ? new VAppTemplateType[0] : Resource.Children.Vm).Select(vm => new VappTemplate(Client, Client.Store.ByHref<VAppTemplateType>(vm.href))).ToList();
        }

        public bool IsVm()
        {
            ResourceType parent;
            return Client.Store.Parents.TryGetValue(Server, out parent) && parent is VAppTemplateType;
        }

        /// <summary>The template's OVF envelope: one virtual system per VM (named after it), in a collection when there are several.</summary>
        public EnvelopeType GetOvf()
        {
            var systems = GetChildren().Select(vm => new VirtualSystem_Type { id = vm.Resource.name, Items = (vm.Resource.Items ?? new object[0]).OfType<Section_Type>().ToArray() }).ToArray();
            return new EnvelopeType { Item = systems.Length == 1 ? (Content_Type)systems[0] : new VirtualSystemCollection_Type { id = Resource.name, Items1 = systems } };
        }
    }

    /// <summary>What vApps and VMs share: sections, power operations and status.</summary>
    public abstract class AbstractVapp<T> : VcloudEntity<T> where T : AbstractVAppType
    {
        internal AbstractVapp(vCloudClient client, T server) : base(client, server) { }

        internal S Section<S>() where S : Section_Type
        {
            return (Resource.Items ?? new object[0]).OfType<S>().FirstOrDefault();
        }

        public Task UpdateSection(Section_Type section)
        {
            var copy = ResourceCopy.Copy(section);
            var hardware = copy as VirtualHardwareSection_Type;
            foreach (var disk in hardware == null ? new RASD_Type[0] : hardware.Item.Where(i => i.ResourceType.Value == "17" && i.ElementName == null))
            {
                disk.ElementName = new cimString { Value = "Hard disk " + (Array.IndexOf(hardware.Item, disk) + 1) };
            }
            Server.Items = (Server.Items ?? new object[0]).Where(i => i.GetType() != section.GetType()).Concat(new object[] { copy }).ToArray();
            return Done("updateSection");
        }

        public Task PowerOn()
        {
            return Power(VappStatus.POWERED_ON, true, "powerOn");
        }

        public Task Undeploy(UndeployPowerActionType action)
        {
            return Power(action == UndeployPowerActionType.SUSPEND ? VappStatus.SUSPENDED : VappStatus.POWERED_OFF, false, "undeploy");
        }

        public Task Reboot()
        {
            return Power(VappStatus.POWERED_ON, true, "reboot");
        }

        public Task Reset()
        {
            return Power(VappStatus.POWERED_ON, true, "reset");
        }

        Task Power(VappStatus status, bool deployed, string operation)
        {
            foreach (var item in new AbstractVAppType[] { Server }.Concat(Client.Store.Children<VmType>(Server)))
            {
                item.status = status.Value();
                item.deployed = deployed;
            }
            return Done(operation);
        }
    }

    public class Vapp : AbstractVapp<VAppType>
    {
        internal Vapp(vCloudClient client, VAppType vapp) : base(client, vapp) { }

        public static Vapp GetVappByReference(vCloudClient client, ReferenceType reference)
        {
            return new Vapp(client, client.Store.ByHref<VAppType>(reference.href));
        }

        public static Vapp GetVappById(vCloudClient client, string id)
        {
            return new Vapp(client, client.Store.ById<VAppType>(id));
        }

        public List<Task> Tasks
        {
            get { return (Resource.Tasks == null ? new TaskType[0] : Resource.Tasks.Task).Select(t => Task.GetTaskByReference(Client, VcloudStore.Ref(t))).ToList(); }
        }

        public List<VM> GetChildrenVms()
        {
            return (Resource.Children == null ? new VmType[0] : Resource.Children.Vm).Select(vm => new VM(Client, Client.Store.ByHref<VmType>(vm.href))).ToList();
        }

        public VappStatus GetVappStatus()
        {
            return (VappStatus)Resource.status;
        }

        public NetworkConfigSectionType GetNetworkConfigSection()
        {
            return Section<NetworkConfigSectionType>();
        }

        public Task UpdateVapp(VAppType vapp)
        {
            Server.name = vapp.name;
            Server.Description = vapp.Description;
            return Done("vappUpdateVapp");
        }

        public void ChangeOwner(ReferenceType user)
        {
            Client.Store.Find<UserType>(u => u.href == user.href, user.name);
            Server.Owner = new OwnerType { User = ResourceCopy.Copy(user) };
        }

        public Task Delete()
        {
            Client.Store.Remove(Server);
            return Done("vdcDeleteVapp");
        }
    }

    public class VM : AbstractVapp<VmType>
    {
        internal VM(vCloudClient client, VmType vm) : base(client, vm) { }

        public static VM GetVMById(vCloudClient client, string id)
        {
            return new VM(client, client.Store.ById<VmType>(id));
        }

        public VMStatus GetVMStatus()
        {
            return (VMStatus)Resource.status;
        }

        public Task UpdateVM(VmType vm)
        {
            Server.name = vm.name;
            Server.Description = vm.Description;
            return Done("vappUpdateVm");
        }

        public Task InstallEvteToTools()
        {
            return Done("vappInstallTools");
        }

        public NetworkConnectionSectionType GetNetworkConnectionSection()
        {
            return Section<NetworkConnectionSectionType>();
        }

        public GuestCustomizationSectionType GetGuestCustomizationSection()
        {
            return Section<GuestCustomizationSectionType>();
        }

        public VirtualHardwareSection_Type GetVirtualHardwareSection()
        {
            return Section<VirtualHardwareSection_Type>();
        }

        public List<VirtualNetworkCard> GetNetworkCards()
        {
            var section = GetNetworkConnectionSection();
            return (section == null ? new NetworkConnectionType[0] : section.NetworkConnection).Select(c => new VirtualNetworkCard(c)).ToList();
        }

        public Task UpdateNetworkCards(List<VirtualNetworkCard> cards)
        {
            var section = GetNetworkConnectionSection() ?? new NetworkConnectionSectionType();
            section.NetworkConnection = cards.Select(c => c.Connection).ToArray();
            return UpdateSection(section);
        }

        public VirtualCpu GetCpu()
        {
            return new VirtualCpu(Hardware("3").Single());
        }

        public VirtualMemory GetMemory()
        {
            return new VirtualMemory(Hardware("4").Single());
        }

        public List<VirtualDisk> GetDisks()
        {
            return Hardware("17").Select(i => new VirtualDisk(i)).ToList();
        }

        IEnumerable<RASD_Type> Hardware(string resourceType)
        {
            var section = GetVirtualHardwareSection();
            return (section == null ? new RASD_Type[0] : section.Item).Where(i => i.ResourceType.Value == resourceType);
        }
    }

    public class VirtualCpu
    {
        readonly RASD_Type item;

        internal VirtualCpu(RASD_Type item) { this.item = item; }

        public int GetNoOfCpus() { return (int)item.VirtualQuantity.Value; }
    }

    public class VirtualMemory
    {
        readonly RASD_Type item;

        internal VirtualMemory(RASD_Type item) { this.item = item; }

        public long GetMemorySize() { return (long)item.VirtualQuantity.Value; }
    }

    public class VirtualNetworkCard
    {
        internal readonly NetworkConnectionType Connection;

        internal VirtualNetworkCard(NetworkConnectionType connection) { Connection = connection; }

        public string GetNetwork() { return Connection.network; }

        public void UpdateNetwork(string network) { Connection.network = network; }

        public string GetMacAddress() { return Connection.MACAddress; }
    }

    /// <summary>A hard disk item (resource type 17) whose host resource carries its capacity in MB and its bus.</summary>
    public class VirtualDisk : IDisposable
    {
        const string VcloudNamespace = "http://www.evteto.com/vcloud/v1.5";
        readonly RASD_Type item;

        internal VirtualDisk(RASD_Type item) { this.item = item; }

        public VirtualDisk(long diskSizeMB, BusType busType, BusSubType busSubType)
        {
            var document = new XmlDocument();
            var attributes = new[] { "capacity", "busType", "busSubType" }.Select(n => document.CreateAttribute("vcloud", n, VcloudNamespace)).ToArray();
            attributes[0].Value = diskSizeMB.ToString(CultureInfo.InvariantCulture);
            attributes[1].Value = ((int)busType).ToString(CultureInfo.InvariantCulture);
            attributes[2].Value = busSubType.Value();
            item = new RASD_Type { ResourceType = new ResourceType1 { Value = "17" }, HostResource = new[] { new cimString { AnyAttr = attributes } } };
        }

        public RASD_Type GetItemResource() { return item; }

        public bool IsHardDisk() { return item.ResourceType.Value == "17"; }

        public long GetHardDiskSize()
        {
            return long.Parse(item.HostResource[0].AnyAttr.First(a => a.LocalName == "capacity").Value, CultureInfo.InvariantCulture);
        }

        public void Dispose() { }
    }

    public class RecordResult<T>
    {
        const int PageSize = 25;
        readonly List<T> records;
        readonly int page;

        internal RecordResult(List<T> records, int page)
        {
            this.records = records;
            this.page = page;
        }

        public List<T> GetRecords() { return records.Skip(page * PageSize).Take(PageSize).ToList(); }

        public bool HasNextPage() { return (page + 1) * PageSize < records.Count; }

        public RecordResult<T> GetNextPage() { return new RecordResult<T>(records, page + 1); }
    }

    public class QueryParams<T>
    {
        public Filter Filter { get; set; }
    }

    public class Filter
    {
        readonly Expression expression;

        public Filter(Expression expression) { this.expression = expression; }

        internal bool Matches(object record)
        {
            return Equals(record.GetType().GetProperty(expression.Field.ToString().ToLowerInvariant()).GetValue(record), expression.Value);
        }
    }

    public class Expression
    {
        internal readonly Enum Field;
        internal readonly string Value;

        /// <summary>
        /// The expression type is dropped, so every filter in this stub is an equality test,
        /// whatever type is passed.
        /// </summary>
        public Expression(Enum field, string value, constants.query.ExpressionType type)
        {
            Field = field;
            Value = value;
        }
    }
}
