using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Activities;
using WellaNor.KvmModel.Interface;
using WellaNor.ManagementModel;
using WellaNor.KvmModel.Activities.Presentation;
using WellaNor.ManagementModel.DataCollection;
using WellaNor.Repository;
using WellaNor.Repository.Tracking;
using System.ComponentModel;

namespace WellaNor.KvmModel.Activities
{
    /// <summary>
    /// Save Iso Activity.
    /// </summary>
    [CdkVisible(false)]
    [Designer(typeof(KvmSaveIsosDesigner))]
    [System.Drawing.ToolboxBitmap(typeof(KvmSaveIsos), "Presentation.KVM_Toolbox.png")]
    public sealed class KvmSaveIsos : CodeActivity
    {
       // This is the collected inventory.
        [RequiredArgument]
        public InArgument<Collection<Iso>> CollectedIsos { get; set; }

        // This is the hosts collected for the ManagementPoint.
        [RequiredArgument]
        public InArgument<Collection<Host>> Hosts { get; set; }

        [RequiredArgument]
        public InArgument<ManagementModelEntities> DataContext { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            Logs.WriteTraceFormatted(KvmStrings.TraceActivityStart, this.GetType().Name);

            var collectedIsos = CollectedIsos.Get(context);
            var dataContext = DataContext.Get(context);
            var collectedHosts = Hosts.Get(context);

            // All adds and updates are queued first; nothing is written until the single
            // SaveChanges below.
            foreach (var collectedIso in collectedIsos)
            {
                this.AddOrUpdateIso(dataContext, collectedIso);                
            }

            // Must run after the add/update pass and before SaveChanges so deletions go in the
            // same batch as the updates.
            this.CheckMissingIsos(dataContext, collectedHosts, collectedIsos);
            dataContext.SaveChanges();
            Logs.WriteTraceFormatted(KvmStrings.TraceActivityEnd, this.GetType().Name);
        }

        /// <summary>
        /// Check if isos are missing in the API.
        /// It will remove them in the database.
        /// </summary>
        /// <param name="dataContext">The database context.</param>
        /// <param name="collectedHosts">A list of hosts collected.</param>
        /// <param name="collectedIsos">A list of isos collected.</param>
        private void CheckMissingIsos(ManagementModelEntities dataContext, Collection<Host> collectedHosts, Collection<Iso> collectedIsos)
        {
            var existingIsos = this.CollectExisitingIsos(dataContext, collectedHosts);
            var collectedIsosUniqueId = collectedIsos.Select(i => i.UniqueID).ToList();
            foreach (var existingIso in existingIsos)
            {
                // Matched by UniqueID, so an iso present in the database but absent from this
                // collection is deleted, even if other hosts still use it.
                if (!collectedIsosUniqueId.Contains(existingIso.UniqueID))
                {
                    dataContext.DeleteObject(existingIso);
                }
            }
        }

        /// <summary>
        /// Get the list of isos that are belongs or are related to the collected hosts.
        /// </summary>
        /// <param name="dataContext">The database context.</param>
        /// <param name="collectedHosts">A list of hosts collected.</param>
        /// <returns>A list of isos that are belongs or are related to the collected hosts.</returns>
        private List<Iso> CollectExisitingIsos(ManagementModelEntities dataContext, Collection<Host> collectedHosts)
        {
            // A HashSet drops an Iso reached through several hosts, so each is deleted at most
            // once. This relies on the context returning the same tracked instance for the same
            // entity.
            var result = new HashSet<Iso>();
            foreach (var host in collectedHosts)
            {
                // Only active links of the collected hosts are considered; isos tied only to other
                // hosts are never candidates for deletion.
                var hostToIsoes = dataContext.HostToIsoes.Expand((hti) => hti.Host).Expand((hti) => hti.Iso)
                    .Where(hti => hti.Host.HostUniqueID == host.HostUniqueID && hti.IsActive == true).ToList();
                var isoes = hostToIsoes.Select(hti => hti.Iso).ToList();
                isoes.ForEach(i => result.Add(i));              
            }

            return result.ToList();
        }

        /// <summary>
        /// Save collected iso into database.
        /// </summary>
        /// <param name="dataContext">The data context.</param>
        /// <param name="collectedIso">The collected iso.</param>
        private void AddOrUpdateIso(ManagementModelEntities dataContext, Iso collectedIso)
        {
            // Looked up by UniqueID; the first match is updated and any further duplicates are
            // left as they are.
            var iso = dataContext.Isoes.Where(i => i.UniqueID == collectedIso.UniqueID).FirstOrDefault();
            if (iso == null)
            {
                // New isos are added together with their host links. Existing isos get their new
                // links attached below through AttachHostToIsos.
                dataContext.AddToIsoes(collectedIso);
                this.AttachHostToIsos(dataContext, collectedIso);
            }
            else
            {
                iso.Name = collectedIso.Name;
                iso.HypervisorType = collectedIso.HypervisorType;
                iso.Size = collectedIso.Size;
                iso.Description = collectedIso.Description;
                iso.UniqueID = collectedIso.UniqueID;
                // Only links to hosts the stored iso is not yet linked to are added.
                var linkedHostIds = dataContext.HostToIsoes.Expand(hti => hti.Host).Where(hti => hti.Iso.UniqueID == iso.UniqueID).ToList().Where(hti => hti.Host != null).Select(hti => hti.Host.HostUniqueID).ToList();
                iso.HostToIsoes = new Collection<HostToIso>(collectedIso.HostToIsoes.Where(hti => !linkedHostIds.Contains(hti.Host.HostUniqueID)).ToList());
                this.AttachHostToIsos(dataContext, iso);


                dataContext.UpdateObject(iso);                               
            }
        }

        /// <summary>
        /// Add the iso to the hostToIso objects.
        /// </summary>
        /// <param name="dataContext">The data context.</param>
        /// <param name="iso">The iso model.</param>
        private void AttachHostToIsos(ManagementModelEntities dataContext, Iso iso)
        {
            foreach (var hostToIso in iso.HostToIsoes)
            {
                dataContext.AddToHostToIsoes(hostToIso);
                // Both links are set explicitly so the data service sends the relationships along
                // with the new HostToIso rows.
                dataContext.SetLink(hostToIso, hti => hti.Iso, iso);
                dataContext.SetLink(hostToIso, hti => hti.Host, hostToIso.Host);
            }
        }
    }
}
