using System;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.ServiceModel.Description;
using WellaNor.ManagementModel.Common.Shim;
using WellaNor.VMPS.DataAccess;
using Xunit;

namespace WellaNor.VMPS.Service.Tests
{
    public class ProvisionCallTests
    {
        [Fact]
        public void ProvisionClient_FiresAMachineEventOnTheManagersProvisionService_WhichFailsAtTheDatabase()
        {
            // Port 1 of this machine with a two-second connect timeout, so the first query fails
            // fast instead of reaching a real database.
            ConnectionFactory.InitConnectionFactory("Data Source=localhost,1;Initial Catalog=VMPS;Connect Timeout=2");
            // Port 0 makes the OS pick a free port; the listener is stopped at once so the service
            // host can bind that port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();

            var host = new ServiceHost(typeof(ProvisionService), new Uri("http://localhost:" + port + "/VMPS"));
            host.AddServiceEndpoint(typeof(WellaNor.VMPS.Contracts.IProvision), new BasicHttpBinding(), "");
            // Without this the client would get a plain FaultException with no Detail, and the
            // message check below could not run.
            host.Description.Behaviors.Find<ServiceDebugBehavior>().IncludeExceptionDetailInFaults = true;
            host.Open();
            try
            {
                using (var client = new ProvisionClient("BasicHttpBinding_Provision"))
                {
                    // The named binding comes from the test config, but its address is replaced by
                    // the host's port chosen above.
                    client.Endpoint.Address = new EndpointAddress(host.BaseAddresses[0]);
                    var fault = Assert.Throws<FaultException<ExceptionDetail>>(() => client.FireVirtualMachineEvent(new IdentityToken { User = @"CORP\ann", ImpersonatingUser = string.Empty }, Guid.NewGuid(), "Turn On", null));
                    Assert.StartsWith("Error executing query usp_SelectVirtualMachine", fault.Detail.Message);
                }
            }
            finally
            {
                host.Close();
            }
        }
    }
}
