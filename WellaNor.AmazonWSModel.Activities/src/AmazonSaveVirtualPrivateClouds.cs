using System;
using System.Activities;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Services.Client;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Globalization;
using System.Linq;
using WellaNor.Repository;
using WellaNor.Repository.Tracking;

namespace WellaNor.AmazonWSModel.Activities
{
    /// <summary>
    /// An activity that persists collections of <see cref="VirtualPrivateCloud"/> instances
    /// </summary>
    [ToolboxBitmap(typeof(AmazonSaveVirtualPrivateClouds), "Presentation.Amazon_Toolbox.bmp")]
    [Designer(typeof(WellaNor.AmazonWSModel.Activities.Presentation.AmazonSaveVirtualPrivateCloudsDesigner))]
    [CdkVisible(false)]
    public sealed class AmazonSaveVirtualPrivateClouds : CodeActivity
    {
        /// <summary>
        /// These fields hold per-run state and are reset at the start of each Execute, so runs
        /// that share one instance of this activity are serialized.
        /// </summary>
        private AmazonWSModelEntities dataContext;
        private List<VirtualPrivateCloud> existingVirtualPrivateClouds;
        private List<string> virtualPrivateCloudIds;
        private Region region;
        private readonly object syncRoot = new object();

        /// <summary>
        /// Gets or sets the data context.
        /// </summary>
        [RequiredArgument]
        public InArgument<AmazonWSModelEntities> DataContext { get; set; }

        /// <summary>
        /// Gets or sets the collection of VirtualPrivateClouds to persist.
        /// </summary>
        [RequiredArgument]
        public InArgument<IEnumerable<VirtualPrivateCloud>> VirtualPrivateClouds { get; set; }

        /// <summary>
        /// Gets or sets the amazon region where these VirtualPrivateClouds reside
        /// </summary>
        [RequiredArgument]
        public InArgument<Region> AmazonRegion { get; set; }

        /// <summary>
        /// Perform the save of VirtualPrivateClouds to the model data store
        /// </summary>
        /// <param name="context">The CodeActivity context.</param>
        protected override void Execute(CodeActivityContext context)
        {
            lock (this.syncRoot)
            {
                this.ExecuteSerialized(context);
            }
        }

        private void ExecuteSerialized(CodeActivityContext context)
        {
            region = AmazonRegion.Get(context);
            Logs.WriteTrace(string.Format(
                CultureInfo.InvariantCulture,
                AmazonStrings.TraceSaveActivityStart,
                GetType().Name,
                region.Name));

            dataContext = DataContext.Get(context);
            virtualPrivateCloudIds = new List<string>();

            // The region's VPCs are loaded from the data service first, so the comparison below
            // works against what is stored rather than against a partly loaded collection.
            dataContext.LoadProperty(region, r => r.VirtualPrivateClouds);
            // This snapshot fixes the set of stored VPCs before any adds, so VPCs added during
            // this run are never seen as candidates for deletion.
            existingVirtualPrivateClouds = region.VirtualPrivateClouds.ToList();

            VirtualPrivateClouds
                .Get(context)
                .ToList()
                .ForEach(x => { AddOrUpdateVirtualPrivateCloud(x); });

            // Removal has to follow the add or update pass, because it depends on the complete
            // list of IDs seen in the input.
            RemoveDeletedVirtualPrivateClouds();

            // All adds, updates and deletes are sent to the store in this single call. An empty
            // input deletes every stored VPC in the region.
            dataContext.SaveChanges();

            Logs.WriteTrace(string.Format(CultureInfo.InvariantCulture, AmazonStrings.TraceActivityEnd, GetType().Name));
        }

        private void AddOrUpdateVirtualPrivateCloud(VirtualPrivateCloud virtualPrivateCloud)
        {
            // Null entries are skipped and their IDs are not recorded, so they neither create nor
            // keep any stored VPC.
            if (!AmazonWSModelEntitiesExtensions.ValidateParametersNotNull("AddOrUpdateVirtualPrivateCloud", virtualPrivateCloud))
            {
                return;
            }

            // The ID is recorded before the lookup so that a matched stored VPC is kept during
            // removal. Duplicate IDs in the input are matched against the snapshot, so each
            // duplicate goes through the add path again.
            virtualPrivateCloudIds.Add(virtualPrivateCloud.AmazonVpcId);

            VirtualPrivateCloud existingVirtualPrivateCloud =
                existingVirtualPrivateClouds.Where(vpc => vpc.AmazonVpcId == virtualPrivateCloud.AmazonVpcId)
                    .FirstOrDefault();

            if (existingVirtualPrivateCloud == null)
            {
                dataContext.AddVirtualPrivateCloud(region, virtualPrivateCloud);
            }
            else
            {
                // Only tenancy and state are refreshed. The CIDR block of a stored VPC is left as
                // it was.
                existingVirtualPrivateCloud.InstanceTenancy = virtualPrivateCloud.InstanceTenancy;
                existingVirtualPrivateCloud.VpcState = virtualPrivateCloud.VpcState;
                dataContext.UpdateObject(existingVirtualPrivateCloud);
            }
        }

        private void RemoveDeletedVirtualPrivateClouds()
        {
            foreach (VirtualPrivateCloud vpc in existingVirtualPrivateClouds)
            {
                // Any stored VPC whose Amazon ID was absent from this run's input is treated as
                // deleted at Amazon.
                if (virtualPrivateCloudIds.Contains(vpc.AmazonVpcId) == false)
                {
                    dataContext.DeleteVirtualPrivateCloud(region, vpc);
                }
            }
        }
    }
}
