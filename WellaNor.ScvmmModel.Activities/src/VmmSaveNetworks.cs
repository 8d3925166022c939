/*
 * Syncs the networks stored for one SCVMM server with a collected set, matched by UniqueId.
 * Execute loads the server's stored networks, with their server, hardware profile and VM template
 * links, into a thread-static list. It then adds or updates each collected network, deletes stored
 * networks missing from the collection, and sends all queued changes with SaveChanges. The helpers
 * read that list, so they rely on Execute having filled it first on the same thread.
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
    [ToolboxBitmap(typeof(VmmSaveNetworks), "Presentation.SCVMM_Toolbox.png")]
    [CdkVisible(false)]
    public  sealed class VmmSaveNetworks : CodeActivity
    {
        #region Input Properties
        [RequiredArgument]
        public InArgument<Collection<Network>> CollectedNetworks { get; set; }

        [RequiredArgument]
        public InArgument<ScvmmModelEntities> ScvmmContext { get; set; }
        
        [RequiredArgument]
        public InArgument<ScvmmServer> ScvmmServer { get; set; }
        #endregion

        #region Activity Implementation
        #region Private Members
        /// <summary>
        /// This snapshot is taken before any adds, so networks inserted during this run are never
        /// considered by the deletion pass.
        /// </summary>
        [ThreadStatic]
        private static List<Network> existingNetworks;
        #endregion
        #region CodeActivity Overrides
        protected override void Execute(CodeActivityContext context)
        {
            // local variables
            Collection<Network> collectedNetworks = CollectedNetworks.Get(context);
            ScvmmModelEntities scvmmContext = ScvmmContext.Get(context);
            ScvmmServer localScvmmServer = ScvmmServer.Get(context);

            //Get existing networks
            existingNetworks = scvmmContext.Networks
                .Expand( n => n.ScvmmServer )
                .Expand( n => n.HardwareProfiles )
                .Expand( n => n.VMTemplates )
                .Where(n => n.ScvmmServer.Id == localScvmmServer.Id).ToList();


            foreach (Network collectedNetwork in collectedNetworks)
                AddOrUpdateNetwork(scvmmContext, localScvmmServer, collectedNetwork);

            //Check for networks that are no longer on the ScVmm server
            CheckMissingNetworks(scvmmContext, collectedNetworks);

            scvmmContext.SaveChanges();
        }

        /// <summary>
        /// An empty collection removes every stored network of the server. The hardware profile and
        /// VM template links come from the Expand calls in Execute, and each one is queued for
        /// deletion before DeleteObject removes the network.
        /// </summary>
        private void CheckMissingNetworks(ScvmmModelEntities scvmmContext, Collection<Network> collectedNetworks)
        {
            foreach (var existingNetwork in existingNetworks)
            {
                if (collectedNetworks.Where(n => n.UniqueId == existingNetwork.UniqueId).Count() == 0)
                {
                    foreach (var hardwareProfile in existingNetwork.HardwareProfiles)
                        scvmmContext.DeleteLink(existingNetwork, n => n.HardwareProfiles, hardwareProfile);

                    foreach (var vmTemplate in existingNetwork.VMTemplates)
                        scvmmContext.DeleteLink(existingNetwork, n => n.VMTemplates, vmTemplate);

                    scvmmContext.DeleteObject(existingNetwork);
                }
            }
        }


        private void AddOrUpdateNetwork(ScvmmModelEntities scvmmContext, ScvmmServer scvmmServer, Network collectedNetwork)
        {
            // The first stored network with a matching UniqueId is used; null means the network is
            // new.
            Network existingNetwork = existingNetworks.Where( n => n.UniqueId == collectedNetwork.UniqueId).FirstOrDefault();

            //Add
            if (existingNetwork == null)
            {
                // A new network is added as the collected object itself and tied to the server
                // through SetLink.
                scvmmContext.AddToNetworks(collectedNetwork);
                scvmmContext.SetLink(collectedNetwork, n => n.ScvmmServer, scvmmServer);
            }
            //Update
            else
            {
                // Each field takes the collected value when it differs, so Name and Description
                // end up equal to the collected network's. UpdateObject then marks the network as
                // modified so that SaveChanges sends those fields.
                existingNetwork.Name = existingNetwork.Name != collectedNetwork.Name ? collectedNetwork.Name : existingNetwork.Name;
                existingNetwork.Description = existingNetwork.Description != collectedNetwork.Description ? collectedNetwork.Description : existingNetwork.Description; 
                scvmmContext.UpdateObject(existingNetwork);
            }
        }
        #endregion
        #endregion
    }
}
