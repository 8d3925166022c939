/*
 * Workflow activity that syncs a region's stored availability zones with a supplied list, matched
 * by name. Execute loads the region's current zones, then, for each non-null supplied zone, either
 * adds it or copies its fields onto the stored one, collecting its name. Stored zones whose names
 * were not collected are deleted afterwards, and a single SaveChanges sends all additions, updates
 * and deletions together.
 */
using System;
using System.Activities;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Services.Client;
using System.Drawing;
using System.Globalization;
using System.Linq;
using WellaNor.AmazonWSModel.Activities.Presentation;
using WellaNor.Repository;
using WellaNor.Repository.Tracking;

namespace WellaNor.AmazonWSModel.Activities
{
    [Designer(typeof(AmazonSaveAvailabilityZonesDesigner))]
    [ToolboxBitmap(typeof(AmazonSaveAvailabilityZones), "Presentation.Amazon_Toolbox.bmp")]
    [CdkVisible(false)]
    public sealed class AmazonSaveAvailabilityZones : CodeActivity
    {
        [RequiredArgument]
        public InArgument<AmazonWSModelEntities> DataContext { get; set; }

        [RequiredArgument]
        public InArgument<IEnumerable<AvailabilityZone>> AvailabilityZones { get; set; }

        [RequiredArgument]
        public InArgument<Region> AmazonRegion { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            // Per-run state is kept in locals and passed on, so one instance running in two
            // workflows at once keeps each run's data apart.
            Region region = AmazonRegion.Get(context);
            Logs.WriteTrace(string.Format(CultureInfo.InvariantCulture, AmazonStrings.TraceSaveActivityStart, GetType().Name, region.Name));

            AmazonWSModelEntities dataContext = DataContext.Get(context);
            List<string> availabilityZoneNames = new List<string>();
            // Loading the navigation property first makes region.AvailabilityZones hold the stored
            // zones before they are matched or removed.
            dataContext.LoadProperty(region, r => r.AvailabilityZones);
            // Matching runs against this snapshot, taken before any additions, so a name that
            // appears twice in the input and is not yet stored reaches AddAvailabilityZone each
            // time.
            List<AvailabilityZone> existingAvailabilityZones = region.AvailabilityZones.ToList();
            AvailabilityZones.Get(context).ToList().ForEach(x =>
            {
                AddOrUpdateAvailabilityZone(dataContext, region, existingAvailabilityZones, availabilityZoneNames, x);
            });

            RemoveDeletedAvailabilityZones(dataContext, region, availabilityZoneNames);

            dataContext.SaveChanges();

            Logs.WriteTrace(string.Format(CultureInfo.InvariantCulture, AmazonStrings.TraceActivityEnd, GetType().Name));
        }

        private void AddOrUpdateAvailabilityZone(AmazonWSModelEntities dataContext, Region region, List<AvailabilityZone> existingAvailabilityZones,
                                                 List<string> availabilityZoneNames, AvailabilityZone availabilityZone)
        {
            // When the helper reports a null zone, it is skipped and its name is not collected.
            if (!AmazonWSModelEntitiesExtensions.ValidateParametersNotNull("AddOrUpdateAvailabilityZone", availabilityZone))
            {
                return;
            }

            // The name is recorded before the add-or-update choice, so both paths keep the zone
            // safe from the removal pass.
            availabilityZoneNames.Add(availabilityZone.Name);
            // Names are compared with ==, which is ordinal and case-sensitive; if several stored
            // zones share a name, the first is updated.
            AvailabilityZone availabilityZoneToUpdate = existingAvailabilityZones.Where(i => i.Name == availabilityZone.Name).FirstOrDefault();

            if (availabilityZoneToUpdate == null)
            {
                dataContext.AddAvailabilityZone(region, availabilityZone);
            }
            else
            {
                // Name already matches, so only these three fields are copied; UpdateObject marks
                // the entity modified so SaveChanges sends it.
                availabilityZoneToUpdate.Message = availabilityZone.Message;
                availabilityZoneToUpdate.RegionName = availabilityZone.RegionName;
                availabilityZoneToUpdate.AvailabilityZoneState = availabilityZone.AvailabilityZoneState;
                dataContext.UpdateObject(availabilityZoneToUpdate);
            }
        }

        private void RemoveDeletedAvailabilityZones(AmazonWSModelEntities dataContext, Region region, List<string> availabilityZoneNames)
        {
            // An empty input list leaves no names collected, so every zone of the region is
            // deleted.
            foreach (AvailabilityZone existingAvailabilityZone in region.AvailabilityZones)
            {
                if (!availabilityZoneNames.Contains(existingAvailabilityZone.Name))
                {
                    dataContext.DeleteAvailabilityZone(region, existingAvailabilityZone);
                }
            }
        }
    }
}
