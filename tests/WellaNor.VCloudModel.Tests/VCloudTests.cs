using System;
using System.Activities;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using com.evteto.vcloud.api.rest.schema;
using com.evteto.vcloud.sdk;
using com.evteto.vcloud.sdk.constants;
using WellaNor.ManagementModel;
using WellaNor.VCloudModel.Activities;
using WellaNor.VCloudModel.Common;
using WellaNor.VCloudModel.Interface;
using Xunit;

public class VCloudTests
{
    // The repository of App.config: every query answers with an empty feed, so task waits keep their default timeout.
    static VCloudTests()
    {
        var http = new HttpListener();
        http.Prefixes.Add("http://localhost:47391/");
        http.Start();
        new Thread(() =>
        {
            while (true)
            {
                var call = http.GetContext();
                var feed = Encoding.UTF8.GetBytes("<feed xmlns=\"http://www.w3.org/2005/Atom\" />");
                call.Response.ContentType = "application/atom+xml";
                call.Response.OutputStream.Write(feed, 0, feed.Length);
                call.Response.Close();
            }
        }) { IsBackground = true }.Start();
    }

    // A director of its own: organization acme with vDC vdc1 (storage profile gold, network net1) and template tpl,
    // whose VM web has 2 CPUs, 2048 MB, a 40 GB disk and a card on net1.
    sealed class Director
    {
        public readonly string Url = "https://vcd-" + Guid.NewGuid() + ".test";
        public readonly VdcType Vdc;
        public readonly VAppTemplateType Template, TemplateVm;

        public Director()
        {
            var store = VcloudStore.Of(Url);
            var gold = new ReferenceType { name = "gold", href = Url + "/api/vdcStorageProfile/1" };
            Vdc = store.Add(new VdcType { name = "vdc1", VdcStorageProfiles = new VdcStorageProfilesType { VdcStorageProfile = new[] { gold } } }, store.Add(new OrgType { name = "acme" }, null));
            store.Add(new OrgVdcNetworkType { name = "net1" }, Vdc);
            Template = store.Add(new VAppTemplateType { name = "tpl" }, Vdc);
            var disk = new VirtualDisk(40960, BusType.SCSI, BusSubType.LSI_LOGIC).GetItemResource();
            disk.ElementName = new cimString { Value = "Hard disk 1" };
            TemplateVm = store.Add(new VAppTemplateType
            {
                name = "web",
                Items = new object[]
                {
                    new NetworkConnectionSectionType { NetworkConnection = new[] { new NetworkConnectionType { network = "net1", MACAddress = "00:50:56:00:00:01" } } },
                    new VirtualHardwareSection_Type { Item = new[] { Item("3", 2), Item("4", 2048), disk } },
                },
            }, Template);
        }

        static RASD_Type Item(string type, ulong quantity)
        {
            return new RASD_Type { ResourceType = new ResourceType1 { Value = type }, VirtualQuantity = new cimUnsignedLong { Value = quantity } };
        }

        public Vapp Clone(VCloudManagementServices services)
        {
            services.LogOn(Url, "admin", "pw", "acme");
            services.CreateVAppFromTemplate(Vdc.id, "app1", "tpl", "net1", new Dictionary<string, string> { { TemplateVm.id, "gold" } }, Template.id, false);
            return services.GetVAppsByVdc(Vdc.id).Single();
        }
    }

    [Fact]
    public void AVAppClonedFromATemplateIsPoweredOnAndOffAndDeleted()
    {
        var director = new Director();
        using (var services = new VCloudManagementServices())
        {
            var app = director.Clone(services);
            var vm = app.GetChildrenVms().Single();
            Assert.Equal(new[] { "app1", "web", "gold", "net1" }, new[] { app.Resource.name, vm.Resource.name, vm.Resource.StorageProfile.name, app.GetNetworkConfigSection().NetworkConfig.Single().Configuration.ParentNetwork.name });

            var id = app.Resource.id;
            services.SetPowerState(id, true, VAppPowerAction.PowerOn);
            Assert.Equal(new[] { 4, 4 }, new[] { services.GetVAppPowerState(id, true), services.GetVAppPowerState(vm.Resource.id, false) });
            services.SetPowerState(id, true, VAppPowerAction.Suspend);
            Assert.Equal(3, services.GetVAppPowerState(id, true));
            services.SetPowerState(id, true, VAppPowerAction.PowerOff);
            Assert.Equal(8, services.GetVAppPowerState(id, true));

            services.DeleteVApp(id);
            Assert.Empty(services.GetVAppsByVdc(director.Vdc.id));
        }
    }

    [Fact]
    public void HardwareCustomizationSetsCpuAndMemoryAndAddsTheNewDisks()
    {
        var director = new Director();
        using (var services = new VCloudManagementServices())
        {
            var id = director.Clone(services).GetChildrenVms().Single().Resource.id;

            // An unknown SCSI controller is only logged: the new disk goes on LSI Logic.
            services.CustomizeComponentHardWare(new CustomizationSpec { Cpu = 4, MemoryMB = 4096, Disks = new List<long> { 20 }, ScsiController = "bogus" }, (VM)services.GetEntity(id, false));

            var vm = (VM)services.GetEntity(id, false);
            Assert.Equal(new long[] { 4, 4096 }, new long[] { vm.GetCpu().GetNoOfCpus(), vm.GetMemory().GetMemorySize() });
            Assert.Equal(new long[] { 40960, 20480 }, vm.GetDisks().Select(d => d.GetHardDiskSize()));
        }
    }

    [Fact]
    public void FailuresOfTheDirectorBecomeTheInterfacesErrors()
    {
        var director = new Director();
        using (var services = new VCloudManagementServices())
        {
            Assert.Throws<ArgumentException>(() => services.LogOn(director.Url, "admin", "pw", "other"));
            services.LogOn(director.Url, "admin", "pw", "acme");
            Assert.Throws<ArgumentException>(() => services.CreateVAppFromTemplate(director.Vdc.id, "app1", "tpl", "net2", new Dictionary<string, string>(), director.Template.id, false));
            Assert.Throws<InvalidOperationException>(() => services.SetPowerState("urn:vcloud:vapp:none", true, VAppPowerAction.PowerOn));
        }
    }

    [Fact]
    public void GetVAppsRecordsEachVAppWithItsMachinesOnTheHostsStorageAndNetworks()
    {
        var director = new Director();
        using (var services = new VCloudManagementServices())
        {
            director.Clone(services);
            var storage = new HostToStorage { Storage = new Storage { StorageUniqueID = "urn:vcloud:vdcstorageprofile:1" } };
            var nic = new HostNic { NetworkName = "net1" };
            var host = new Host { HostUniqueID = director.Vdc.id };
            host.HostToStorages.Add(storage);
            host.HostNics.Add(nic);

            var records = (List<VirtualMachine>)WorkflowInvoker.Invoke(new VCloudGetVApps(), new Dictionary<string, object> { { "Client", services.Client }, { "Host", host } })["VMRecords"];

            Assert.Equal(new[] { "app1", "web" }, records.Select(r => r.VirtualMachineName));
            var vm = records[1];
            Assert.Same(records[0], vm.ParentVirtualMachine);
            Assert.Equal(new long?[] { 2, 2048, 40 }, new long?[] { vm.VMCPUs, vm.VMTotalMemoryMB, vm.VMTotalStorageGB });
            Assert.Same(storage, vm.VMDiskHardware.Single().HostToStorage);
            Assert.Same(nic, vm.VMToNetworks.Single().HostNic);
            Assert.Equal("00:50:56:00:00:01", vm.VMToNetworks.Single().MacAddress);
        }
    }

    [Fact]
    public void ATemplateMissingFromTheListedTemplatesIsRecordedWithAllItsDisks()
    {
        var director = new Director();
        var hardware = director.TemplateVm.Items.OfType<VirtualHardwareSection_Type>().Single();
        var disk = new VirtualDisk(20480, BusType.SCSI, BusSubType.LSI_LOGIC).GetItemResource();
        disk.ElementName = new cimString { Value = "Hard disk 2" };
        hardware.Item = hardware.Item.Concat(new[] { disk }).ToArray();
        using (var services = new VCloudManagementServices())
        using (var model = new LocalModel())
        {
            services.LogOn(director.Url, "admin", "pw", "acme");
            model.Feeds["Hosts"] = LocalModel.Entry("http://localhost/Hosts(guid'" + Guid.NewGuid() + "')", "<d:HostUniqueID>urn:vcloud:org:1</d:HostUniqueID>");
            var inputs = new Dictionary<string, object>
            {
                { "Client", services.Client },
                { "Templates", new List<VappTemplate> { VappTemplate.GetVappTemplateById(services.Client, director.Template.id) } },
                { "VCloudTemplates", new Dictionary<string, VCloudTemplate>() },
                { "DataContext", model.Context() },
                { "Endpoint", new ManagementEndpoint { ManagementEndpointName = "vcd" } },
            };

            var records = (List<VirtualMachine>)WorkflowInvoker.Invoke(new VCloudCollectVMRecords(), inputs)["VMRecords"];

            Assert.Equal(new[] { "tpl", "web" }, records.Select(r => r.VirtualMachineName));
            Assert.Equal(new long?[] { 60, 60 }, records.Select(r => r.VMTotalStorageGB));
            Assert.Equal(new long?[] { 40, 20 }, records[1].VMDiskHardware.Select(d => d.Capacity));
        }
    }

    [Fact]
    public void TemplatesOfAnUnknownOrganizationShareOnePublicOrganization()
    {
        using (var model = new LocalModel())
        {
            var context = new WellaNor.VCloudModel.VCloudModelEntities(new Uri(model.Uri));
            var server = new WellaNor.VCloudModel.VcloudServer { Id = 1 };
            context.AttachTo("VcloudServers", server);
            var templates = new System.Collections.ObjectModel.Collection<WellaNor.VCloudModel.VAppTemplate>();
            foreach (var name in new[] { "tpl1", "tpl2" })
            {
                templates.Add(new WellaNor.VCloudModel.VAppTemplate { UniqueId = name, Name = name, Organization = new WellaNor.VCloudModel.Organization { Href = "https://vcd/api/org/1" } });
            }

            WorkflowInvoker.Invoke(new VCloudSaveVAppTemplates(), new Dictionary<string, object> { { "VCloudContext", context }, { "VCloudServer", server }, { "CollectedVAppTemplates", templates } });

            Assert.Single(model.Requests, "POST /Organizations");
            Assert.Same(templates[0].Organization, templates[1].Organization);
        }
    }

    [Fact]
    public void AfterACloneTheStorageOfTheMachinesDisksTakesTheFreeCapacityThatTheDirectorReports()
    {
        var director = new Director();
        director.Vdc.ComputeCapacity = new ComputeCapacityType { Cpu = new CapacityWithUsageType(), Memory = new CapacityWithUsageType() };
        VcloudStore.Of(director.Url).Add(new QueryResultOrgVdcStorageProfileRecordType { name = "gold", vdc = director.Vdc.href, storageLimitMB = 102400, storageUsedMB = 40960 }, director.Vdc);
        using (var services = new VCloudManagementServices())
        using (var model = new LocalModel())
        {
            services.LogOn(director.Url, "admin", "pw", "acme");
            // The stored host still holds the free capacity from before the clone.
            var stored = LocalModel.Entry("http://localhost/Storage(guid'" + Guid.NewGuid() + "')", "<d:StorageName>gold</d:StorageName><d:StorageFreeCapacityGB m:type=\"Edm.Int64\">100</d:StorageFreeCapacityGB>");
            var hostToStorage = LocalModel.Entry("http://localhost/HostToStorage(guid'" + Guid.NewGuid() + "')", "", LocalModel.Link("Storage", stored));
            model.Feeds["Hosts"] = LocalModel.Entry("http://localhost/Hosts(guid'" + Guid.NewGuid() + "')", "<d:HostUniqueID>" + director.Vdc.id + "</d:HostUniqueID>",
                "<link rel=\"http://schemas.microsoft.com/ado/2007/08/dataservices/related/HostToStorages\" type=\"application/atom+xml;type=feed\" title=\"HostToStorages\" href=\"x\"><m:inline><feed>" + hostToStorage + "</feed></m:inline></link>");
            var context = model.Context();
            var storage = new Storage { StorageID = Guid.NewGuid(), StorageName = "gold", StorageFreeCapacityGB = 100 };
            context.AttachTo("Storage", storage);
            var machine = new VirtualMachine { Host = new Host { HostUniqueID = director.Vdc.id } };
            machine.VMDiskHardware.Add(new VMDiskHardware { HostToStorage = new HostToStorage { Storage = storage } });

            WorkflowInvoker.Invoke(new VCloudUpdateStorageOnMachineClone(), new Dictionary<string, object> { { "DataContext", context }, { "Machine", machine }, { "IsUserVcdSysAdmin", false }, { "Client", services.Client } });

            Assert.Equal(60, storage.StorageFreeCapacityGB);
            Assert.Contains("MERGE /Storage(guid'" + storage.StorageID + "')", model.Requests);
        }
    }

    [Fact]
    public void ANewMachinesDiskIsLinkedToTheHostStorageItResidesOn()
    {
        using (var model = new LocalModel())
        {
            var gold = Guid.NewGuid();
            var silver = Guid.NewGuid();
            Func<Guid, string, string> hostToStorage = (id, profile) => LocalModel.Entry("http://localhost/HostToStorage(guid'" + id + "')", "<d:HostToStorageID m:type=\"Edm.Guid\">" + id + "</d:HostToStorageID>",
                LocalModel.Link("Storage", LocalModel.Entry("http://localhost/Storage(guid'" + Guid.NewGuid() + "')", "<d:StorageUniqueID>urn:vcloud:vdcstorageprofile:" + profile + "</d:StorageUniqueID>")));
            model.Feeds["HostToStorage"] = hostToStorage(gold, "1") + hostToStorage(silver, "2");
            var context = model.Context();
            var host = new Host { HostID = Guid.NewGuid(), HostUniqueID = "urn:vcloud:vdc:1" };
            context.AttachTo("Hosts", host);
            var machine = new VirtualMachine { VirtualMachineID = Guid.NewGuid(), VMUniqueID = "urn:vcloud:vm:1" };
            var disk = new VMDiskHardware { VMToStorageID = Guid.NewGuid(), HostToStorage = new HostToStorage { Storage = new Storage { StorageUniqueID = "urn:vcloud:vdcstorageprofile:2" } } };
            machine.VMDiskHardware.Add(disk);

            WorkflowInvoker.Invoke(new VCloudSaveVApps(), new Dictionary<string, object> { { "DataContext", context }, { "Host", host }, { "CollectedVirtualMachines", new System.Collections.ObjectModel.Collection<VirtualMachine> { machine } } });

            Assert.Equal(silver, disk.HostToStorage.HostToStorageID);
            Assert.Contains(model.Bodies, b => b.Contains("HostToStorage(guid'" + silver + "')"));
        }
    }
}
