/*
 * Records a vCloud endpoint's organizations as clustered public-cloud hosts. A public host named
 * from the endpoint is added or updated first. Each collected organization is then added or
 * updated against the stored clustered hosts of the same endpoint, and the stored ones are handed
 * with the collection to HostProcessor.CheckMissingHosts. One SaveChanges sends all changes.
 */
using System.Activities;
using System.Collections.ObjectModel;
using System.Linq;
using WellaNor.ManagementModel;
using WellaNor.Repository;
using WellaNor.ManagementModel.DataCollection;
using WellaNor.VCloudModel.Client;
using System.Data.Services.Client;

namespace WellaNor.VCloudModel.Activities
{
    [CdkVisible(false)]
    public sealed class VCloudSaveOrganizations : CodeActivity
    {
        [RequiredArgument]
        public InArgument<ManagementModelEntities> DataContext { get; set; }

        [RequiredArgument]
        public InArgument<Collection<Host>> CollectedClusteredHosts { get; set; }

        [RequiredArgument]
        public InArgument<ManagementEndpoint> Endpoint { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            var dataContext = DataContext.Get(context);
            var endpoint = Endpoint.Get(context);
            var collectedClusteredHosts = CollectedClusteredHosts.Get(context);

            var publicHostName = VCloudModelHelpers.GetPublicHostName(endpoint.ManagementEndpointName);

            // Existing match for the public host: same derived name and same endpoint ID, so hosts
            // of other endpoints are never matched.
            var existingHosts =
                dataContext.Hosts.Expand(h => h.ManagementEndpoint).Where(
                    h => h.HostName == publicHostName && h.ManagementEndpoint.ManagementEndpointID == endpoint.ManagementEndpointID)
                    .ToList();

            HostProcessor.AddOrUpdateHost(dataContext, endpoint, VCloudHelpers.CreatePublicHost(publicHostName), existingHosts);

            // Only hosts of this endpoint with MachineType PublicCloud and IsCluster true are
            // compared against the collection; their storages and NICs are expanded with them.
            var existingOrganizationHosts = dataContext.Hosts.Expand(h => h.HostToStorages).Expand(h => h.HostNics)
                .Where(
                    h => h.ManagementEndpoint.ManagementEndpointID == endpoint.ManagementEndpointID &&
                         h.MachineType == (byte)Constants.MachineType.PublicCloud && h.IsCluster == true).ToList();

            foreach (var collectedOrganization in collectedClusteredHosts)
            {
                HostProcessor.AddOrUpdateHost(dataContext, endpoint, collectedOrganization,
                                                       existingOrganizationHosts);
            }

            HostProcessor.CheckMissingHosts(dataContext, collectedClusteredHosts,
                                            existingOrganizationHosts);

            dataContext.SaveChanges();
        }
    }
}
