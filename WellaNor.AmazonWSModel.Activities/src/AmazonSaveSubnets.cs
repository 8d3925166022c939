namespace WellaNor.AmazonWSModel.Activities
{
    using System;
    using System.Activities;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using Region = WellaNor.AmazonWSModel.Region;
    using System.Globalization;
    using System.Linq;
    using WellaNor.AmazonWSModel.Activities.Presentation;
    using WellaNor.Repository;
    using WellaNor.Repository.Tracking;

    /// <summary>
    /// This activity saves the provided subnets to Amazon WS Model database.
    /// </summary>
    [Designer(typeof(AmazonSaveSubnetsDesigner))]
    [ToolboxBitmap(typeof(AmazonSaveSubnets), "Presentation.Amazon_Toolbox.bmp")]
    [CdkVisible(false)]
    public sealed class AmazonSaveSubnets : CodeActivity
    {
        #region Fields

        /// <summary>
        /// These fields are reset on every Execute and shared between executions, so runs that
        /// share one activity instance are serialized.
        /// </summary>
        private AmazonWSModelEntities dataContext;
        private List<Subnet> existingSubnets;
        private List<string> subnetIds;
        private Region region;
        private readonly object syncRoot = new object();

        #endregion Fields

        #region Input parameters

        /// <summary>
        /// Gets or sets the service context.
        /// </summary>
        [RequiredArgument]
        public InArgument<AmazonWSModelEntities> DataContext
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the subnets to be updated in the database.
        /// </summary>
        [RequiredArgument]
        public InArgument<IEnumerable<Subnet>> Subnets
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the region.
        /// </summary>
        [RequiredArgument]
        public InArgument<Region> AmazonRegion 
        {
            get;
            set;
        }

        #endregion Input parameters

        /// <summary>
        /// When implemented in a derived class, performs the execution of the activity.
        /// </summary>
        /// <param name="context">The execution context under which the activity executes.</param>
        protected override void Execute(CodeActivityContext context)
        {
            lock (this.syncRoot)
            {
                this.ExecuteSerialized(context);
            }
        }

        private void ExecuteSerialized(CodeActivityContext context)
        {
            region = this.AmazonRegion.Get(context);

            Logs.WriteTrace(string.Format(CultureInfo.InvariantCulture, AmazonStrings.TraceSaveActivityStart, this.GetType().Name, region.Name));

            dataContext = this.DataContext.Get(context);
            subnetIds = new List<string>();

            //preload subnets for the region
            dataContext.LoadProperty(region, r => r.AvailabilityZones);
            existingSubnets = new List<Subnet>();
            // Each zone's subnets are loaded before being gathered, so existingSubnets holds every
            // stored subnet of the region; a subnet in an unloaded zone would be missed and then
            // added again.
            region.AvailabilityZones.ToList().ForEach((AvailabilityZone az) => {dataContext.LoadProperty(az, az1 => az1.Subnets);});
            region.AvailabilityZones.ToList().ForEach((AvailabilityZone az) => {existingSubnets.AddRange(az.Subnets);});

            // Every incoming subnet is matched by AmazonSubnetId, so the database ends up
            // mirroring the supplied list; an empty list leaves every stored subnet of the region
            // marked for deletion.
            Subnets.Get(context).ToList().ForEach(x => AddOrUpdateSubnet(x));

            RemoveDeletedSubnets();

            // Adds, updates and deletes are all sent in this one SaveChanges call.
            dataContext.SaveChanges();
            Logs.WriteTrace(string.Format(CultureInfo.InvariantCulture, AmazonStrings.TraceActivityEnd, this.GetType().Name));
        }

        private void AddOrUpdateSubnet(Subnet subnet)
        {
            // A null entry is skipped and its id is not recorded, so it can neither add nor keep
            // any subnet.
            if (!AmazonWSModelEntitiesExtensions.ValidateParametersNotNull("AddOrUpdateSubnet", subnet))
            {
                return;
            }

            // The id is recorded before the match, so a subnet that is updated is also protected
            // from the delete pass.
            subnetIds.Add(subnet.AmazonSubnetId);

            Subnet sub = existingSubnets.Where(a => a.AmazonSubnetId == subnet.AmazonSubnetId).FirstOrDefault();
            if (sub == null)
            {
                dataContext.AddSubnet(subnet);
            }
            else
            {
                // Only the address count and state are refreshed; all other stored fields of an
                // existing subnet are kept.
                sub.AvailableIpAddresses = subnet.AvailableIpAddresses;
                sub.SubnetState = subnet.SubnetState;
                dataContext.UpdateObject(sub);
            }
        }

        /// <summary>
        /// This must run after every AddOrUpdateSubnet call, because it relies on subnetIds being
        /// complete. For example, stored A, B, C and incoming A, C means only B is deleted.
        /// </summary>
        private void RemoveDeletedSubnets()
        {
            foreach (Subnet subnet in existingSubnets)
            {
                if (!subnetIds.Contains(subnet.AmazonSubnetId))
                {
                    dataContext.DeleteSubnet(subnet);
                }
            }
        }
    }
}
