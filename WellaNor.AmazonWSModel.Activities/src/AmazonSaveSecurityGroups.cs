/*
 * Synchronizes the security groups stored for one region with an incoming list, matching by
 * AmazonSecurityGroupId. The stored side includes the groups held by the region's virtual private
 * clouds. ExecuteSerialized builds one list of stored groups from both sources and runs
 * AddOrUpdateSecurityGroup on each input entry, which adds unknown groups or copies fields onto
 * matches while recording every seen ID. RemoveDeletedSecurityGroups then deletes stored groups
 * whose ID was not seen, and a single SaveChanges commits everything.
 */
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

    [CdkVisible(false)]
    [Designer(typeof(AmazonSaveSecurityGroupsDesigner))]
    [ToolboxBitmap(typeof(AmazonSaveSecurityGroups), "Presentation.Amazon_Toolbox.bmp")]
    public sealed class AmazonSaveSecurityGroups : CodeActivity
    {
        private AmazonWSModelEntities dataContext;
        /// <summary>
        /// The region's stored groups combined with those of every VPC in it; both the match lookup
        /// and the removal pass use this list.
        /// </summary>
        private List<SecurityGroup> existingSecurityGroups;
        /// <summary>
        /// AmazonSecurityGroupId of each input group that passes the null check.
        /// </summary>
        private List<string> securityGroupAmazonIds;
        private Region region;
        // The fields above hold per-run state, so runs that share this activity are serialized.
        private readonly object syncRoot = new object();

        [RequiredArgument]
        public InArgument<AmazonWSModelEntities> DataContext
        {
            get;
            set;
        }

        [RequiredArgument]
        public InArgument<IEnumerable<SecurityGroup>> SecurityGroups
        {
            get;
            set;
        }

        [RequiredArgument]
        public InArgument<Region> AmazonRegion
        {
            get;
            set;
        }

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

            Logs.WriteTrace(
                string.Format(
                    CultureInfo.InvariantCulture,
                    AmazonStrings.TraceSaveActivityStart,
                    this.GetType().Name,
                    region.Name));

            this.dataContext = this.DataContext.Get(context);            
            this.securityGroupAmazonIds = new List<string>();
            // VPCs are loaded first because the loop below loads each VPC's own SecurityGroups.
            dataContext.LoadProperty(region, i => i.VirtualPrivateClouds);
            dataContext.LoadProperty(region, i => i.SecurityGroups);

            this.existingSecurityGroups = region.SecurityGroups.ToList();
            // Groups owned by a VPC are matched, updated and removed the same way as region-level
            // groups.
            foreach (var vpc in region.VirtualPrivateClouds)
            {
                dataContext.LoadProperty(vpc, i => i.SecurityGroups);
                this.existingSecurityGroups.AddRange(vpc.SecurityGroups);
            }

            var securityGroups = this.SecurityGroups.Get(context).ToList();
            securityGroups.ForEach(x =>
            {
                this.AddOrUpdateSecurityGroup(x);
            });

            // Must follow the input loop so securityGroupAmazonIds is complete before any stored
            // group is judged missing.
            this.RemoveDeletedSecurityGroups();
            this.dataContext.SaveChanges();
            Logs.WriteTrace(
                string.Format(
                    CultureInfo.InvariantCulture,
                    AmazonStrings.TraceActivityEnd,
                    this.GetType().Name));
        }

        private void AddOrUpdateSecurityGroup(SecurityGroup securityGroup)
        {
            // An entry failing the null check is skipped and adds no ID, so it neither updates nor
            // protects any stored group.
            if (AmazonWSModelEntitiesExtensions.ValidateParametersNotNull("AddOrUpdateSecurityGroup", securityGroup) == false)
            {
                return;
            }

            this.securityGroupAmazonIds.Add(securityGroup.AmazonSecurityGroupId);

            SecurityGroup existingSecurityGroup = this.existingSecurityGroups
                .Where(a => a.AmazonSecurityGroupId == securityGroup.AmazonSecurityGroupId)
                .FirstOrDefault();

            if (existingSecurityGroup == null)
            {
                // New groups are attached to the region itself, not to any VPC.
                this.dataContext.AddSecurityGroup(region, securityGroup);
            }
            else
            {
                existingSecurityGroup.Description = securityGroup.Description;
                existingSecurityGroup.AmazonSecurityGroupId = securityGroup.AmazonSecurityGroupId;
                existingSecurityGroup.AmazonOwnerId = securityGroup.AmazonOwnerId;
                existingSecurityGroup.Name = securityGroup.Name;
                // Flags the group so the final SaveChanges writes the copied fields.
                this.dataContext.UpdateObject(existingSecurityGroup);
            }
        }

        private void RemoveDeletedSecurityGroups()
        {
            // Walks the list cached at the start rather than the region's collections.
            foreach (var existingSg in this.existingSecurityGroups)
            {
                if (!securityGroupAmazonIds.Contains(existingSg.AmazonSecurityGroupId))
                {
                    // Groups owned by a VPC are also passed to the delete call with this region.
                    this.dataContext.DeleteSecurityGroup(this.region, existingSg);
                }
            }
        }
	}
}
