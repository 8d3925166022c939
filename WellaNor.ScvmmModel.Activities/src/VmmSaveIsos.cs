/*
 * Syncs the ISOs stored for one SCVMM server with a collected set, matched by UniqueId. Execute
 * loads the server's stored ISOs, with their server, hardware profile and VM template links, into
 * a thread-static list. It then adds or updates each collected ISO, deletes stored ISOs missing
 * from the collection, and sends all queued changes with SaveChanges. The helpers read that list,
 * so they rely on Execute having filled it first on the same thread.
 */
using System;
using System.Activities;
using System.ComponentModel;
using System.Drawing;
using WellaNor.Repository;
using WellaNor.ScvmmModel.Activities.Presentation;
using System.Collections.Generic;
using System.Linq;
using System.Data.Services.Client;
using System.Collections.ObjectModel;

namespace WellaNor.ScvmmModel.Activities
{
    [ToolboxBitmap(typeof(VmmSaveIsos), "Presentation.SCVMM_Toolbox.png")]
    [Designer(typeof(VmmSaveIsosDesigner))]
    [CdkVisible(false)]
    public  sealed class VmmSaveIsos : CodeActivity
    {
        #region Input Properties
        [RequiredArgument]
        public InArgument<Collection<ISO>> CollectedIsos { get; set; }

        [RequiredArgument]
        public InArgument<ScvmmModelEntities> ScvmmContext { get; set; }
        
        [RequiredArgument]
        public InArgument<ScvmmServer> ScvmmServer { get; set; }
        #endregion

        #region Activity Implementation
        #region Private Members
        /// <summary>
        /// This snapshot is taken before any adds, so ISOs inserted during this run are never
        /// considered by the deletion pass.
        /// </summary>
        [ThreadStatic]
        private static List<ISO> existingIsos;
        #endregion
        #region CodeActivity Overrides
        protected override void Execute(CodeActivityContext context)
        {
            // local variables
            Collection<ISO> collectedIsos = CollectedIsos.Get( context );
            ScvmmModelEntities scvmmContext = ScvmmContext.Get( context );
            ScvmmServer localScvmmServer = ScvmmServer.Get(context);

            //Get existing ISOs
            existingIsos = scvmmContext.ISOs
                .Expand( i => i.ScvmmServer )
                .Expand( i => i.HardwareProfiles )
                .Expand( i => i.VMTemplates )
                .Where(i => i.ScvmmServer.Id == localScvmmServer.Id).ToList();


            foreach (ISO collectedIso in collectedIsos)
                AddOrUpdateISO(scvmmContext,localScvmmServer,collectedIso);

            //Check for ISOs that are no longer on the ScVmm server
            CheckMissingISOs( scvmmContext, collectedIsos );

            scvmmContext.SaveChanges();
        }

        /// <summary>
        /// An empty collection removes every stored ISO of the server. The hardware profile and VM
        /// template links come from the Expand calls in Execute, and each one is queued for
        /// deletion before DeleteObject removes the ISO.
        /// </summary>
        private void CheckMissingISOs( ScvmmModelEntities scvmmContext, Collection<ISO> collectedISOs )
        {

            foreach (var existingIso in existingIsos)
            {
                if (collectedISOs.Where(i => i.UniqueId == existingIso.UniqueId).Count() == 0)
                {
                    foreach (var hardwareProfile in existingIso.HardwareProfiles)
                        scvmmContext.DeleteLink(existingIso, i => i.HardwareProfiles, hardwareProfile);

                    foreach (var vmTemplate in existingIso.VMTemplates)
                        scvmmContext.DeleteLink(existingIso, i => i.VMTemplates, vmTemplate);

                    scvmmContext.DeleteObject(existingIso);
                }
            }
        }


        private void AddOrUpdateISO(ScvmmModelEntities scvmmContext, ScvmmServer scvmmServer, ISO collectedISO)
        {
            // The first stored ISO with a matching UniqueId is used; null means the ISO is new.
            ISO existingIso = existingIsos.Where(i => i.UniqueId == collectedISO.UniqueId).FirstOrDefault();

            //Add
            if (existingIso == null )
            {
                // A new ISO is added as the collected object itself and tied to the server through
                // SetLink.
                scvmmContext.AddToISOs(collectedISO);
                scvmmContext.SetLink(collectedISO, i => i.ScvmmServer, scvmmServer);
            }
            //Update
            else
            {
                // Each field takes the collected value when it differs, so Name, Size and
                // Description all end up equal to the collected ISO's. UpdateObject then marks the
                // ISO as modified so that SaveChanges sends those fields.
                existingIso.Name = existingIso.Name != collectedISO.Name ? collectedISO.Name : existingIso.Name;
                existingIso.Size = existingIso.Size != collectedISO.Size ? collectedISO.Size : existingIso.Size;
                existingIso.Description = existingIso.Description != collectedISO.Description ? collectedISO.Description : existingIso.Description;
                scvmmContext.UpdateObject(existingIso);
            }
        }
        #endregion
        #endregion
    }
}
