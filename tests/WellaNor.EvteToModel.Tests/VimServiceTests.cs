using System.Net;
using System.Net.Sockets;
using EvteTo.vSphere;
using Xunit;

namespace WellaNor.EvteToModel.Tests
{
    public class VimServiceTests
    {
        [Fact]
        public void ACallFailsAtTheNetworkWhereNoServiceListens()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            var service = new VimService { Url = "http://localhost:" + port + "/sdk" };
            var vm = new ManagedObjectReference { type = "VirtualMachine", Value = "vm-1" };
            var spec = new PropertyFilterSpec
            {
                objectSet = new[] { new ObjectSpec { obj = vm, selectSet = new SelectionSpec[] { new TraversalSpec { type = "VirtualMachine", path = "snapshot" } } } },
                propSet = new[] { new PropertySpec { type = "VirtualMachine", pathSet = new[] { "config.hardware" } } }
            };

            Assert.Equal(WebExceptionStatus.ConnectFailure, Assert.Throws<WebException>(() => service.CreateFilter(vm, spec, false)).Status);
        }
    }
}
