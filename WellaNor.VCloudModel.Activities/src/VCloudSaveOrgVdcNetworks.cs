/*
 * Reconciles a host's stored network adapters with a freshly collected set inside one workflow
 * step. The host's existing adapters are loaded once, and each collected adapter is passed with
 * that list to HostProcessor.AddOrUpdateNetwork. Stored adapters that are absent from the
 * collection are then either deleted or reported. All changes are saved together, and the host is
 * reloaded and written back to the Host argument.
 */
using System;
using System.Activities;
using System.Collections.Generic;
using System.Linq;
using WellaNor.Repository;
using WellaNor.Repository.Tracking;
using WellaNor.ManagementModel;
using System.Collections.ObjectModel;
using WellaNor.ManagementModel.DataCollection;
using System.Globalization;

namespace WellaNor.VCloudModel.Activities
{
    [CdkVisible(false)]
    public sealed class VCloudSaveOrgVdcNetworks : CodeActivity
    {
        [RequiredArgument]
        public InArgument<ManagementModelEntities> DataContext { get; set; }
        [RequiredArgument]
        public InArgument<Host> Host { get; set; }
        [RequiredArgument]
        public InArgument<Collection<HostNic>> CollectedNetworks { get; set; }


        protected override void Execute(CodeActivityContext context)
        {
            var dataContext = DataContext.Get(context);
            var host = Host.Get(context);
            var collectedNetworks = CollectedNetworks.Get(context);

            // Filtered by HostUniqueID and loaded with reservations expanded, because
            // CheckMissingNetworks counts HostNicToReservations on these entities.
            var existingNetworks = dataContext.HostNics.Expand(n => n.HostNicToReservations).Where(n => n.Host.HostUniqueID == host.HostUniqueID).ToList();

            foreach (var network in collectedNetworks)
            {
                // add the new processed networks in the db and remove existing one after.
                HostProcessor.AddOrUpdateNetwork(dataContext, network, existingNetworks);
            }

            // Runs after the add-or-update loop and before SaveChanges, so deletions go out in the
            // same save as the updates.
            CheckMissingNetworks(dataContext, collectedNetworks, existingNetworks, host);


            dataContext.SaveChanges();
            {

                var refreshedHost = HostProcessor.ReloadHost(dataContext, host); //To ensure property entry is updated
                context.SetValue(Host, refreshedHost);
            }
        }


        private static void CheckMissingNetworks(ManagementModelEntities dataContext,
                                                 Collection<HostNic> collectedNetworks,
                                                 List<HostNic> existingNetworks, Host host)
        {
            //To check missing ones that have not been processed..Case where other networks has same group key
            foreach (var existingNetwork in existingNetworks)
            {
                // Matching is by HostNicUniqueID; an empty collection makes every stored adapter
                // count as missing.
                if (collectedNetworks.Where(p => p.HostNicUniqueID == existingNetwork.HostNicUniqueID).Count() == 0)
                {
                    // An adapter is deleted only when it has no reservations; one with
                    // reservations stays in the store and an error is logged instead.
                    if (existingNetwork.HostNicToReservations.Count() == 0)
                    {
                        dataContext.DeleteObject(existingNetwork);
                    }
                    else
                    {
                        Logs.WriteError(
                            string.Format(CultureInfo.InvariantCulture, "HostNic {0} is missing on host {1}.",
                                          existingNetwork.HostNicName, host.HostName));
                    }
                }
            }
        }
    }
}
