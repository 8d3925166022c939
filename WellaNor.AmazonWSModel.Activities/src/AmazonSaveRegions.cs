/*
 * Brings the regions attached to one Amazon access key in line with a given list, matching regions
 * by Name. A new region is added to the key together with a new virtual management host linked to
 * the management endpoint. An existing region only has its ServiceUrl refreshed. A region missing
 * from the list is deleted only while no host reservation and no virtual machine template image
 * still uses it. ExecuteSerialized runs under a lock, uses two data contexts, and saves the Amazon
 * context before the management context.
 */
using System;
using System.Activities;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Services.Client;
using System.Drawing;
using System.Globalization;
using System.Linq;
using WellaNor.ManagementModel;
using WellaNor.Repository;
using WellaNor.Repository.Tracking;
using WellaNor.AmazonWSModel.Activities.Presentation;

namespace WellaNor.AmazonWSModel.Activities
{
    /// <summary>
    /// Saves a group of Regions related to an AccessKey. If some already exists, it will just attach it to the AccessKey.
    /// Else new Regions will be created.
    /// </summary>
    [Designer(typeof(AmazonSaveRegionsDesigner))]
    [ToolboxBitmap(typeof(AmazonSaveRegions), "Presentation.Amazon_Toolbox.bmp")]
    [CdkVisible(false)]
    public sealed class AmazonSaveRegions : CodeActivity
    {
        /// <summary>
        /// DataContext for all the AmazonWS objects to be persisted.
        /// </summary>
        [RequiredArgument]
        public InArgument<AmazonWSModelEntities> AmazonDataContext { get; set; }

        /// <summary>
        /// DataContext for all the Management objects.
        /// </summary>
        [RequiredArgument]
        public InArgument<ManagementModelEntities> ManagementDataContext { get; set; }

        /// <summary>
        /// Endpoint of the management agent.
        /// </summary>
        [RequiredArgument]
        public InArgument<ManagementEndpoint> ManagementEndpoint { get; set; }

        /// <summary>
        /// Regions to be persisted.
        /// </summary>
        [RequiredArgument]
        public InArgument<IEnumerable<Region>> Regions { get; set; }

        /// <summary>
        /// Amazon access key Id.
        /// </summary>
        [RequiredArgument]
        public InArgument<string> AccessKeyId { get; set; }

        private AmazonWSModelEntities amazonDataContext;
        private ManagementModelEntities managementDataContext;
        private ManagementEndpoint managementEndpoint;
        private List<Region> existingRegions;
        private List<string> regionNames;
        private AccessKey accessKey;
        // The fields above hold per-run state, so runs that share this activity are serialized.
        private readonly object syncRoot = new object();

        /// <summary/>
        /// <param name="context"/>
        protected override void Execute(CodeActivityContext context)
        {
            lock (this.syncRoot)
            {
                this.ExecuteSerialized(context);
            }
        }

        private void ExecuteSerialized(CodeActivityContext context)
        {
            Logs.WriteTrace(string.Format(CultureInfo.InvariantCulture, AmazonStrings.TraceActivityStart, GetType().Name));
            //Add or Update Regions
            amazonDataContext = AmazonDataContext.Get(context);
            managementDataContext = ManagementDataContext.Get(context);
            managementEndpoint = ManagementEndpoint.Get(context);
            string accessKeyId = AccessKeyId.Get(context);
            regionNames = new List<string>();
            List<Region> regions = Regions.Get(context).ToList();
            // First throws if no access key has this Id, so the key must already be stored;
            // Regions is expanded so existingRegions and RemoveDeletedRegions see the key's
            // current regions.
            accessKey = amazonDataContext.AccessKeys
                                         .Expand(a => a.Regions)
                                         .Where(a => a.AmazonAccessKeyID == accessKeyId).First();

            existingRegions = accessKey.Regions.ToList();
            AddOrUpdateRegions(regions);
            RemoveDeletedRegions();

            // Amazon changes are saved before management changes, and the hosts created for new
            // regions are saved only by the second call.
            amazonDataContext.SaveChanges();
            managementDataContext.SaveChanges();
            Logs.WriteTrace(string.Format(CultureInfo.InvariantCulture, AmazonStrings.TraceActivityEnd, GetType().Name));
        }

        private void AddOrUpdateRegions(List<Region> regions)
        {
            foreach (Region region in regions)
            {
                regionNames.Add(region.Name);
                Region existingRegion = existingRegions.Where(r => r.Name == region.Name).FirstOrDefault();
                if (existingRegion == null)
                {
                    // Adding the new region to existingRegions makes a later input region with the
                    // same name take the update branch instead of creating a second host.
                    existingRegions.Add(region);

                    // Each new region gets its own virtual host with a new Guid, named from the
                    // endpoint and the region. For example, endpoint "Mgmt" and region "west" give
                    // "Mgmt-west".
                    ManagementModel.Host host = new ManagementModel.Host { HostID = Guid.NewGuid(), MachineType = (byte)MachineTypeT.Virtual };
                    managementDataContext.AddToHosts(host);
                    managementEndpoint.Hosts.Add(host);
                    managementDataContext.SetLink(host, h => h.ManagementEndpoint, managementEndpoint);
                    host.HostName = managementEndpoint.ManagementEndpointName + "-" + region.Name;
                    managementDataContext.UpdateObject(host);

                    // HostId is set before AddRegion so the region is stored pointing at the host
                    // created above.
                    region.HostId = host.HostID;
                    amazonDataContext.AddRegion(accessKey, region);
                }
                else
                {
                    // Only ServiceUrl is refreshed for a region that already exists; other fields
                    // of the incoming region are ignored.
                    if (existingRegion.ServiceUrl != region.ServiceUrl)
                    {
                        existingRegion.ServiceUrl = region.ServiceUrl;
                        amazonDataContext.UpdateObject(existingRegion);
                    }
                }
            }
        }

        private void RemoveDeletedRegions()
        {
            // Iterates the access key's loaded regions; only those whose name is absent from the
            // input are candidates for removal.
            foreach (Region region in accessKey.Regions)
            {
                if (!regionNames.Contains(region.Name))
                {
                    // A region is deleted only if its host has no reservations and no template
                    // image lists it; the template check is skipped when reservations exist.
                    bool removeRegion = managementDataContext.HostReservations.Where(r => r.Host.HostID == region.HostId).Count() == 0;
                    if (removeRegion)
                    {
                        // Templates are queried again for each candidate, with their images'
                        // regions expanded. With no templates, removeRegion stays true, and the
                        // loop stops at the first template whose image includes the region.
                        var templates = amazonDataContext.AmazonVirtualMachineTemplates
                                                .Expand(t => t.Image.Regions);

                        foreach (var template in templates)
                        {
                            removeRegion = template.Image.Regions.Where(r => r.Id == region.Id).Count() == 0;

                            if (!removeRegion)
                                break;
                        }
                    }

                    if (removeRegion)
                        amazonDataContext.DeleteRegion(region, managementDataContext);
                    else
                        Logs.WriteDebugFormatted(AmazonStrings.RegionCantDelete, region.Name);
                }
            }
        }
    }
}
