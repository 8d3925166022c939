using System;
using System.Collections.Generic;
using System.Data.Services.Client;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using WellaNor.ManagementModel;
using WellaNor.ManagementModel.Common.Requests;
using WellaNor.ManagementModel.DataCollection;
using Xunit;

namespace WellaNor.ManagementModel.Client.Tests
{
    public class ManagementModelClientTests
    {
        /// <summary>
        /// Port 1 is the default only for tests that never send a request.
        /// </summary>
        private static ManagementModelEntities NewContext(int port = 1)
        {
            return new ManagementModelEntities(new Uri("http://localhost:" + port + "/Data/ManagementModel.svc"));
        }

        [Fact]
        public void MergedPropertiesOverrideProfileBlueprintGroupThenMachine()
        {
            // Precedence runs profile, then blueprint, then group, then machine, with later ones
            // winning. The profile takes part because "__buildprofile_order" lists its id.
            var profile = new GlobalProfile { GlobalProfileID = Guid.NewGuid() };
            profile.GlobalProfileProperties.Add(new GlobalProfileProperty { PropertyName = "a", PropertyValue = "profile" });
            profile.GlobalProfileProperties.Add(new GlobalProfileProperty { PropertyName = "p", PropertyValue = "profile" });
            var template = new VirtualMachineTemplate();
            template.GlobalProfiles.Add(profile);
            template.VirtualMachineTemplateProperties.Add(new VirtualMachineTemplateProperty { PropertyName = "__buildprofile_order", PropertyValue = profile.GlobalProfileID.ToString() });
            template.VirtualMachineTemplateProperties.Add(new VirtualMachineTemplateProperty { PropertyName = "a", PropertyValue = "blueprint" });
            template.VirtualMachineTemplateProperties.Add(new VirtualMachineTemplateProperty { PropertyName = "b", PropertyValue = "blueprint" });
            var group = new ProvisioningGroup();
            // "B" replaces the blueprint's "b" regardless of case and keeps the group's spelling.
            // The internal order property itself must not appear in the result.
            group.ProvisioningGroupProperties.Add(new ProvisioningGroupProperty { PropertyName = "B", PropertyValue = "group", IsRuntime = true });
            group.ProvisioningGroupProperties.Add(new ProvisioningGroupProperty { PropertyName = "c", PropertyValue = "group" });
            var machine = new VirtualMachine { VirtualMachineTemplate = template, HostReservation = new HostReservation { ProvisioningGroup = group } };
            machine.VirtualMachineProperties.Add(new VirtualMachineProperty { PropertyName = "c", PropertyValue = "machine" });

            var merged = machine.GetMergedProperties(CustomProperty.PropertyType.MachineRequest).ToDictionary(p => p.PropertyName, p => p.PropertyValue);

            Assert.Equal(new Dictionary<string, string> { { "p", "profile" }, { "a", "blueprint" }, { "B", "group" }, { "c", "machine" } }, merged);
            // A machine with no template or reservation merges to nothing.
            Assert.Empty(new VirtualMachine().GetMergedProperties(CustomProperty.PropertyType.Submitted));
        }

        [Fact]
        public void SwizzleBiosGuidSwapsTheFirstThreeGroups()
        {
            // The byte order of the first three groups (4, 2 and 2 bytes) is reversed and the last
            // two are left alone. Applying the swap twice restores the value.
            var bios = new Guid("00112233-4455-6677-8899-aabbccddeeff");
            var swizzled = PhysicalMachine.SwizzleBiosGuid(bios);

            Assert.Equal(new Guid("33221100-5544-7766-8899-aabbccddeeff"), swizzled);
            Assert.Equal(bios, PhysicalMachine.SwizzleBiosGuid(swizzled));
        }

        [Fact]
        public void MachinePropertiesAreSetAddedAndRemovedOnTheContext()
        {
            var context = NewContext();
            var machine = new VirtualMachine { VirtualMachineID = Guid.NewGuid() };
            context.AttachTo("VirtualMachines", machine);
            // Id 1 marks a stored property, so setting it must change it in place and leave it
            // Modified rather than Added.
            var size = new VirtualMachineProperty { Id = 1, PropertyName = ReconfigurePropertyBag.FormDiskSizeKey(0), PropertyValue = "10" };
            context.AttachTo("VirtualMachineProperties", size);
            machine.VirtualMachineProperties.Add(size);

            PropertyHelpers.SetPropertyIfNotNull(context, machine, "VirtualMachine.Disk0.Size", "20");
            // A null value must not create a Label property.
            PropertyHelpers.SetPropertyIfNotNull(context, machine, "VirtualMachine.Disk0.Label", null);
            // The new MAC property must be added to the context, flagged hidden, and keyed by
            // device 3 parsed from "Network3".
            PropertyHelpers.SetPropertyIfNotNull(context, machine, ReconfigurePropertyBag.FormNetworkInterfaceCardMacAddressKey(3), "00:50", true, false, false);

            Assert.Equal("20", size.PropertyValue);
            Assert.Equal(EntityStates.Modified, context.GetEntityDescriptor(size).State);
            var mac = machine.VirtualMachineProperties.Single(p => p.PropertyName == "VirtualMachine.Network3.MacAddress");
            Assert.True(mac.IsHidden);
            Assert.Equal(EntityStates.Added, context.GetEntityDescriptor(mac).State);
            Assert.Equal(3, PropertyHelpers.GetDeviceKeyFromPropertyName(mac.PropertyName));

            // Removing by pattern must mark the tracked disk property Deleted and leave the MAC
            // property in the collection.
            PropertyHelpers.RemovePropertiesByName(machine, context, new Regex(@"VirtualMachine\.Disk"));

            Assert.Equal(EntityStates.Deleted, context.GetEntityDescriptor(size).State);
            Assert.Equal(new[] { mac }, machine.VirtualMachineProperties);
        }

        [Fact]
        public void DisplayPropertiesLeaveOutHiddenInternalAndGridDisks()
        {
            // Hidden and "__" names are always left out. Disk grid names are dropped only when the
            // flag is true. The runtime list keeps only IsRuntime properties.
            var properties = new List<CustomProperty>
            {
                new CustomProperty { PropertyName = "Shown", IsRuntime = true },
                new CustomProperty { PropertyName = "Secret", IsHidden = true },
                new CustomProperty { PropertyName = "__internal" },
                new CustomProperty { PropertyName = "VirtualMachine.Disk0.Size" }
            };

            Assert.Equal(new[] { "Shown", "VirtualMachine.Disk0.Size" }, PropertyHelpers.ToDisplayPropertiesList(properties, false).Select(p => p.PropertyName));
            Assert.Equal(new[] { "Shown" }, PropertyHelpers.ToDisplayPropertiesList(properties, true).Select(p => p.PropertyName));
            Assert.Equal(new[] { "Shown" }, PropertyHelpers.ToRuntimePropertiesList(properties).Select(p => p.PropertyName));
        }

        [Fact]
        public void CollectedHostsUpdateMatchesAddNewOnesAndMarkMissing()
        {
            // Hosts match on HostUniqueID. vdc-1 updates the stored host, and vdc-3 is added under
            // the endpoint.
            var context = NewContext();
            var endpoint = new ManagementEndpoint { ManagementEndpointID = Guid.NewGuid() };
            var stored = new Host { HostID = Guid.NewGuid(), HostUniqueID = "vdc-1", HostName = "old" };
            var gone = new Host { HostID = Guid.NewGuid(), HostUniqueID = "vdc-2" };
            context.AttachTo("ManagementEndpoints", endpoint);
            context.AttachTo("Hosts", stored);
            context.AttachTo("Hosts", gone);
            var existing = new List<Host> { stored, gone };
            var collected = new[] { new Host { HostID = Guid.NewGuid(), HostUniqueID = "vdc-1", HostName = "new" }, new Host { HostID = Guid.NewGuid(), HostUniqueID = "vdc-3" } };

            foreach (var host in collected)
            {
                HostProcessor.AddOrUpdateHost(context, endpoint, host, existing);
            }

            // vdc-2 is absent from the collected hosts, so it must be marked Missing while vdc-1
            // must not.
            HostProcessor.CheckMissingHosts(context, collected, existing);

            Assert.Equal("new", stored.HostName);
            Assert.Equal(EntityStates.Added, context.GetEntityDescriptor(collected[1]).State);
            Assert.Same(endpoint, collected[1].ManagementEndpoint);
            Assert.Equal((byte)ObjectState.Missing, gone.HostStateID);
            Assert.NotEqual((byte)ObjectState.Missing, stored.HostStateID);
        }

        [Fact]
        public void OperationsPostTheSerializedRequestAndReadTheWrappedResult()
        {
            // The same free-port trick as above.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            var http = new HttpListener();
            http.Prefixes.Add("http://localhost:" + port + "/");
            http.Start();
            string path = null, body = null;
            var server = Task.Run(() =>
            {
                var call = http.GetContext();
                path = call.Request.Url.AbsolutePath;
                body = new StreamReader(call.Request.InputStream).ReadToEnd();
                // The result comes back as JSON wrapped in an XML element in the data services
                // namespace.
                var reply = System.Text.Encoding.UTF8.GetBytes("<AllocateReservationRequest xmlns=\"http://schemas.microsoft.com/ado/2007/08/dataservices\">{\"CpuCount\":4}</AllocateReservationRequest>");
                call.Response.OutputStream.Write(reply, 0, reply.Length);
                call.Response.Close();
            });

            var result = NewContext(port).AllocateReservationRequest(new AllocateRequest { CpuCount = 2 });
            // Waiting ensures path and body are set before they are asserted.
            server.Wait();
            http.Stop();

            Assert.Equal("/Data/ManagementModel.svc/AllocateReservationRequest", path);
            Assert.Equal(2, WellaNor.Common.Utils.SerializeUtils.DeserializeEntity<AllocateRequest>(body).CpuCount);
            Assert.Equal(4, result.CpuCount);
        }
    }
}
