/*
 * Reconciles the network adapters collected for one host against the adapters stored for that
 * host. It loads the stored adapters, together with their reservations, into a field. Each
 * collected adapter is then either added or copied onto its stored match. Stored adapters with no
 * collected match are deleted, unless reservations still point at them. A single SaveChanges
 * commits the result. Both helper methods read the field that Execute fills first, so they must
 * only run after that load.
 */
namespace WellaNor.KvmModel.Activities
{
    using System;
    using System.Activities;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;

    using WellaNor.KvmModel.Activities.Presentation;
    using WellaNor.KvmModel.Interface;
    using WellaNor.ManagementModel;
    using WellaNor.Repository;
    using WellaNor.Repository.Tracking;

    [ToolboxBitmap(typeof(KvmSaveHostNics), "Presentation.KVM_Toolbox.png")]
    [CdkVisible(false)]
    [Designer(typeof(KvmSaveHostNicsDesigner))]
    public sealed class KvmSaveHostNics : CodeActivity
    {
        private List<HostNic> existingNetworks;

        [RequiredArgument]
        public InArgument<Collection<HostNic>> CollectedNetworks { get; set; }

        [RequiredArgument]
        public InArgument<ManagementModelEntities> DataContext { get; set; }

        [RequiredArgument]
        public InArgument<Host> Host { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            Logs.WriteTraceFormatted(KvmStrings.TraceActivityStart, this.GetType().Name);

            var collectedNetworks = this.CollectedNetworks.Get(context);
            var dataContext = this.DataContext.Get(context);
            var host = this.Host.Get(context);

            // Matching is on HostUniqueID, so only this host's adapters are loaded. Expanding
            // HostNicToReservations brings the reservations along, which lets CheckMissingNetwork
            // count them without another query.
            this.existingNetworks = dataContext.HostNics.Expand(hn => hn.HostNicToReservations).Where(n => n.Host.HostUniqueID == host.HostUniqueID).ToList();

            foreach (var collectedNetwork in collectedNetworks)
            {
                this.AddOrUpdateNetwork(dataContext, collectedNetwork);
            }

            // HINT - We're also interested in networks which probably need to be deleted.
            this.CheckMissingNetwork(dataContext, collectedNetworks, host);

            // Adds, updates and deletes are only tracked until this call, which sends them
            // together. If it is skipped, nothing reaches the store.
            dataContext.SaveChanges();

            Logs.WriteTraceFormatted(KvmStrings.TraceActivityEnd, this.GetType().Name);
        }

        private void CheckMissingNetwork(ManagementModelEntities dataContext, Collection<HostNic> collectedNetworks, Host host)
        {
            foreach (var hostNic in this.existingNetworks)
            {
                // A stored adapter whose HostNicUniqueID appears in no collected adapter is
                // treated as gone from the host.
                if (collectedNetworks.Where(p => p.HostNicUniqueID == hostNic.HostNicUniqueID).Count() == 0)
                {
                    // An adapter with no reservations is deleted. One that reservations still
                    // reference is kept, and an error naming the adapter and host is logged
                    // instead.
                    if (hostNic.HostNicToReservations.Count() == 0)
                    {
                        // HINT - Host network no longer exists and needs to be deleted. 
                        dataContext.DeleteObject(hostNic);
                    }
                    else
                    {
                        Logs.WriteErrorFormatted(KvmStrings.FailedFindHostNetwork, hostNic.HostNicName, host.HostName);
                    }
                }
            }
        }

        private void AddOrUpdateNetwork(ManagementModelEntities dataContext, HostNic collectedNetwork)
        {
            // Only the adapters loaded from the store are searched. Adapters added earlier in this
            // loop never enter existingNetworks.
            var existingNetwork = this.existingNetworks.Where(n => n.HostNicUniqueID == collectedNetwork.HostNicUniqueID).FirstOrDefault();

            if (existingNetwork == null)
            {
                dataContext.AddToHostNics(collectedNetwork);
                if (collectedNetwork.Host != null)
                {
                    // The host link is set only when the collected adapter carries a Host object.
                    // Otherwise the adapter is added with no link to a host.
                    dataContext.SetLink(collectedNetwork, n => n.Host, collectedNetwork.Host);
                }
            }
            else
            {
                // Each conditional ends with the collected value whichever branch runs, so a
                // collected null overwrites a stored name or MAC. UpdateObject then marks the
                // adapter modified even when nothing changed.
                existingNetwork.HostNicName = existingNetwork.HostNicName != collectedNetwork.HostNicName ? collectedNetwork.HostNicName : existingNetwork.HostNicName;
                existingNetwork.MacID = existingNetwork.MacID != collectedNetwork.MacID ? collectedNetwork.MacID : existingNetwork.MacID;
                dataContext.UpdateObject(existingNetwork);
            }
        }
    }

}
