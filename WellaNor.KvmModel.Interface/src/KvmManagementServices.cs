namespace WellaNor.KvmModel.Interface
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using System.Linq;
    using System.Net;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using System.Text;
    using System.Threading;
    using System.Xml.Linq;
    using System.Xml.Serialization;
    using WellaNor.KvmModel.Interface.Schemas;
    using Action = WellaNor.KvmModel.Interface.Schemas.Action;
    using HttpMethod = System.Net.Http.HttpMethod;

    /// <summary>
    /// Client of the KVM manager's REST API (XML resources under /api). LogOn opens a session and returns its
    /// HttpClient, which the workflow hands from activity to activity; KvmLogOff disposes it.
    /// </summary>
    public sealed class KvmManagementServices : IDisposable
    {
        private const string CdRomId = "00000000-0000-0000-0000-000000000000";

        private HttpClient client;

        public KvmManagementServices()
        {
        }

        public KvmManagementServices(HttpClient client)
        {
            this.client = client;
        }

        /// <summary>
        /// Opens a session on the manager (a server name or an address); the credentials are checked here.
        /// </summary>
        public HttpClient LogOn(string serverName, string userName, string password)
        {
            client = new HttpClient { BaseAddress = new Uri(serverName.Contains("://") ? serverName : "https://" + serverName) };
            client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic", Convert.ToBase64String(Encoding.UTF8.GetBytes(userName + ":" + password)));
            // The manager keeps the session (its cookie) while requests carry this preference.
            client.DefaultRequestHeaders.Add("Prefer", "persistent-auth");
            Send(HttpMethod.Get, "/api", null);
            return client;
        }

        /// <summary>
        /// A request without the persistent-auth preference ends the session.
        /// </summary>
        public void LogOff()
        {
            client.DefaultRequestHeaders.Remove("Prefer");
            Send(HttpMethod.Get, "/api", null);
        }

        public Collection<Cluster> CollectClusters()
        {
            return GetList<Cluster>("/api/clusters");
        }

        public Cluster GetCluster(string clusterId)
        {
            return Get<Cluster>("/api/clusters/" + clusterId);
        }

        public Collection<Network> CollectNetworks(string clusterId)
        {
            return GetList<Network>("/api/clusters/" + clusterId + "/networks");
        }

        public Collection<Host> CollectHosts()
        {
            return GetList<Host>("/api/hosts");
        }

        public Statistics CollectHostStatistics(string hostId)
        {
            return Get<Statistics>("/api/hosts/" + hostId + "/statistics");
        }

        public Collection<StorageDomain> CollectStorageDomains()
        {
            return GetList<StorageDomain>("/api/storagedomains");
        }

        public Collection<StorageDomain> GetDatacenterStorageDomains(string datacenterId)
        {
            return GetList<StorageDomain>("/api/datacenters/" + datacenterId + "/storagedomains");
        }

        public Collection<File> CollectIsoFiles(StorageDomain storageDomain)
        {
            return GetList<File>("/api/storagedomains/" + storageDomain.id + "/files");
        }

        public Collection<Template> CollectTemplates()
        {
            return GetList<Template>("/api/templates");
        }

        public Collection<Disk> CollectTemplateDisks(string templateId)
        {
            return GetList<Disk>("/api/templates/" + templateId + "/disks");
        }

        public Collection<VM> CollectVirtualMachines()
        {
            return GetList<VM>("/api/vms");
        }

        /// <summary>
        /// Null when the manager has no machine of this id.
        /// </summary>
        public VM GetVMById(string vmId)
        {
            return Get<VM>("/api/vms/" + vmId);
        }

        public Collection<Disk> CollectVMDisks(VM vm)
        {
            return CollectVMDisks(vm.id);
        }

        public Collection<Disk> CollectVMDisks(string vmId)
        {
            return GetList<Disk>("/api/vms/" + vmId + "/disks");
        }

        public Collection<NIC> CollectVMNics(string vmId)
        {
            return GetList<NIC>("/api/vms/" + vmId + "/nics");
        }

        /// <summary>
        /// The power state as the operation that leads to it (up: start, down: stop, suspended: suspend); other
        /// states as the manager names them, notfound for an unknown machine.
        /// </summary>
        public string GetVMPowerState(string vmId)
        {
            var vm = GetVMById(vmId);
            if (vm == null)
            {
                return KvmInterfaceConstants.VMNotFound;
            }

            switch (vm.status.state)
            {
                case KvmInterfaceConstants.VMStateOn:
                    return KvmInterfaceConstants.PowerOn;
                case KvmInterfaceConstants.VMStateOff:
                    return KvmInterfaceConstants.PowerOff;
                case KvmInterfaceConstants.VMStateSuspended:
                    return KvmInterfaceConstants.Suspend;
                default:
                    return vm.status.state;
            }
        }

        /// <summary>
        /// Runs a power operation (start, stop, shutdown, suspend) on the machine.
        /// </summary>
        public void SetVMPowerState(string vmId, string operation)
        {
            Send(HttpMethod.Post, "/api/vms/" + vmId + "/" + operation, new XElement("action"));
        }

        /// <summary>
        /// Creates the machine from the template in the cluster; returns its id. A thin machine keeps its disks on
        /// the template's, any other gets copies.
        /// </summary>
        public string CreateVirtualMachine(string name, string clusterId, string templateId, bool templateCloneThin, int? cpuCount, long? memoryInMB, string description, bool overrideVncConsole)
        {
            var vm = new XElement("vm",
                new XElement("name", name),
                description == null ? null : new XElement("description", description),
                new XElement("cluster", new XAttribute("id", clusterId)),
                new XElement("template", new XAttribute("id", templateId)),
                memoryInMB.HasValue ? new XElement("memory", memoryInMB.Value * KvmInterfaceConstants.ByteToMB) : null,
                cpuCount.HasValue ? new XElement("cpu", new XElement("topology", new XAttribute("sockets", cpuCount.Value), new XAttribute("cores", 1))) : null,
                overrideVncConsole ? new XElement("display", new XElement("type", KvmInterfaceConstants.DisplayTypeVnc)) : null,
                templateCloneThin ? null : new XElement("disks", new XElement("clone", true)));
            return Send(HttpMethod.Post, "/api/vms", vm).Attribute("id").Value;
        }

        public void UpdateVMDescription(VM vm, string description)
        {
            Send(HttpMethod.Put, "/api/vms/" + vm.id, new XElement("vm", new XElement("description", description)));
        }

        /// <summary>
        /// Stops the machine when it runs and deletes it; an unknown machine is left alone.
        /// </summary>
        public void RemoveVM(string vmId)
        {
            var state = GetVMPowerState(vmId);
            if (state == KvmInterfaceConstants.VMNotFound)
            {
                return;
            }

            if (state != KvmInterfaceConstants.PowerOff)
            {
                SetVMPowerState(vmId, KvmInterfaceConstants.PowerOff);
            }

            Send(HttpMethod.Delete, "/api/vms/" + vmId, null);
        }

        /// <summary>
        /// Adds a disk on the named storage domain and waits, up to the timeout, while the manager keeps it locked
        /// to create it; returns the disk's id.
        /// </summary>
        public string AddVirtualDiskDrive(string storageDomainName, string diskType, string diskInterface, string diskFormat, bool diskBootable, string diskName, int diskSizeGB, string vmId, long timeoutInSeconds)
        {
            var storageDomain = CollectStorageDomains().First(s => s.name == storageDomainName);
            var disk = new XElement("disk",
                new XElement("name", diskName),
                new XElement("storage_domains", new XElement("storage_domain", new XAttribute("id", storageDomain.id))),
                new XElement("size", diskSizeGB * KvmInterfaceConstants.ByteToGB),
                new XElement("type", diskType),
                new XElement("interface", diskInterface),
                new XElement("format", diskFormat),
                new XElement("bootable", diskBootable));
            var path = "/api/vms/" + vmId + "/disks";
            var diskId = Send(HttpMethod.Post, path, disk).Attribute("id").Value;

            var deadline = DateTime.UtcNow.AddSeconds(timeoutInSeconds);
            for (var created = Get<Disk>(path + "/" + diskId); created.status != null && created.status.state == KvmInterfaceConstants.DiskStatusLocked; created = Get<Disk>(path + "/" + diskId))
            {
                if (DateTime.UtcNow > deadline)
                {
                    throw new TimeoutException(string.Format(CultureInfo.InvariantCulture, "Disk {0} of machine {1} is still locked after {2} seconds.", diskName, vmId, timeoutInSeconds));
                }

                Thread.Sleep(5000);
            }

            return diskId;
        }

        /// <summary>
        /// Adds a network card on the host network; returns its MAC address (the one given, or the manager's).
        /// </summary>
        public string AddVirtualNetwork(string vmId, string networkCardName, string macAddress, string networkInterfaceType, string hostNetworkName)
        {
            var nic = new XElement("nic",
                new XElement("name", networkCardName),
                new XElement("network", new XElement("name", hostNetworkName)),
                new XElement("interface", networkInterfaceType),
                string.IsNullOrEmpty(macAddress) ? null : new XElement("mac", new XAttribute("address", macAddress)));
            return Read<NIC>(Send(HttpMethod.Post, "/api/vms/" + vmId + "/nics", nic)).mac.address;
        }

        /// <summary>
        /// Renames a network card and moves it to the host network, when one is named.
        /// </summary>
        public void UpdateVMNetworks(string vmId, string networkId, string networkCardName, string hostNetworkName)
        {
            var nic = new XElement("nic",
                new XElement("name", networkCardName),
                string.IsNullOrEmpty(hostNetworkName) ? null : new XElement("network", new XElement("name", hostNetworkName)));
            Send(HttpMethod.Put, "/api/vms/" + vmId + "/nics/" + networkId, nic);
        }

        public void MountIso(string vmId, string isoName)
        {
            Send(HttpMethod.Put, "/api/vms/" + vmId + "/cdroms/" + CdRomId, new XElement("cdrom", new XElement("file", new XAttribute("id", isoName))));
        }

        public void UnmountIso(string vmId)
        {
            MountIso(vmId, string.Empty);
        }

        /// <summary>
        /// Sets a console password on the machine; returns the console's type, address, ports, password and expiry
        /// (UTC) under the machine property names (__vnc.*) that the portal shows.
        /// </summary>
        public Dictionary<string, string> RequestTicket(string vmId)
        {
            var action = new XElement("action", new XElement("ticket", new XElement("expiry", 120)));
            var ticket = Read<Action>(Send(HttpMethod.Post, "/api/vms/" + vmId + "/ticket", action)).ticket;
            var display = GetVMById(vmId).display;
            return new Dictionary<string, string>
            {
                { "__vnc.type", display.type },
                { "__vnc.address", display.address },
                { "__vnc.port", display.port },
                { "__vnc.secureport", display.secure_port },
                { "__vnc.password", ticket.value },
                { "__vnc.expire", DateTime.UtcNow.AddSeconds(ticket.expiry).ToString("s", CultureInfo.InvariantCulture) },
            };
        }

        /// <summary>
        /// The HttpClient stays the workflow's; the service only lets go of it.
        /// </summary>
        public void Dispose()
        {
            client = null;
        }

        private T Get<T>(string path) where T : class
        {
            var resource = Send(HttpMethod.Get, path, null);
            return resource == null ? null : Read<T>(resource);
        }

        private Collection<T> GetList<T>(string path)
        {
            var items = new Collection<T>();
            var serializer = new XmlSerializer(typeof(T));
            var resources = Send(HttpMethod.Get, path, null);
            foreach (var resource in resources == null ? Enumerable.Empty<XElement>() : resources.Elements())
            {
                using (var reader = resource.CreateReader())
                {
                    if (serializer.CanDeserialize(reader))
                    {
                        items.Add((T)serializer.Deserialize(reader));
                    }
                }
            }

            return items;
        }

        private static T Read<T>(XElement resource)
        {
            using (var reader = resource.CreateReader())
            {
                return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
            }
        }

        /// <summary>
        /// The answer's root element; null for a resource the manager doesn't have (404) or an empty answer. Any
        /// other failure throws with the manager's fault.
        /// </summary>
        private XElement Send(HttpMethod method, string path, XElement body)
        {
            var request = new HttpRequestMessage(method, path);
            if (body != null)
            {
                request.Content = new StringContent(body.ToString(), Encoding.UTF8, "application/xml");
            }

            using (var response = client.SendAsync(request).Result)
            {
                if (response.StatusCode == HttpStatusCode.NotFound)
                {
                    return null;
                }

                var type = response.Content.Headers.ContentType;
                var text = response.Content.ReadAsStringAsync().Result;
                var answer = text.Length == 0 || type == null || !type.MediaType.EndsWith("xml", StringComparison.Ordinal) ? null : XElement.Parse(text);

                if (!response.IsSuccessStatusCode)
                {
                    var fault = answer == null ? null : answer.Name == "fault" ? answer : answer.Element("fault");
                    throw new HttpRequestException(string.Format(CultureInfo.InvariantCulture, "{0} {1}: {2}", method, path,
                        fault == null ? response.ReasonPhrase : (string)fault.Element("reason") + " " + (string)fault.Element("detail")));
                }

                return answer;
            }
        }
    }
}
