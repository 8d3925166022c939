/*
 * Syncs the hardware profiles stored for one SCVMM server with a freshly collected set, matching
 * records by UniqueId. Execute loads the server's stored profiles with their ISO and network
 * links, plus the server's stored ISOs and networks, into thread-static lists. It then adds or
 * updates each collected profile, deletes stored profiles missing from the collection, and sends
 * all queued changes with one SaveChanges call. The helpers read those lists, so they work only
 * after Execute has filled them on the same thread. Profiles are linked only to ISOs and networks
 * found in the loaded lists, never to the collected objects themselves.
 */
using System;
using System.Activities;
using System.Drawing;
using WellaNor.Repository;
using System.Collections.Generic;
using System.Linq;
using System.Data.Services.Client;
using System.Collections.ObjectModel;

namespace WellaNor.ScvmmModel.Activities
{
    [ToolboxBitmap(typeof(VmmSaveHardwareProfiles), "Presentation.SCVMM_Toolbox.png")]
    [CdkVisible(false)]
    public  sealed class VmmSaveHardwareProfiles : CodeActivity
    {
        #region Input Properties 
        /// <summary>
        /// Each profile's UniqueId decides whether it is inserted or merged into a stored profile;
        /// its ISOs and Networks are used only to pick which stored ISOs and networks to link.
        /// </summary>
        [RequiredArgument]
        public InArgument<Collection<HardwareProfile>> CollectedHardwareProfiles { get; set; }

        [RequiredArgument]
        public InArgument<ScvmmModelEntities> ScvmmContext { get; set; }
        
        [RequiredArgument]
        public InArgument<ScvmmServer> ScvmmServer { get; set; }
                
        #endregion

        #region Activity Implementation

        #region Private Members

        /// <summary>
        /// Snapshot of the server's stored profiles, taken at the start of Execute. The
        /// add-or-update lookup and the stale-profile pass both search it, so profiles inserted
        /// during this run are never candidates for deletion.
        /// </summary>
        [ThreadStatic]
        private static List<HardwareProfile> existingHardwareProfiles;
        /// <summary>
        /// Stored ISOs and networks of the same server. Only entities found here by UniqueId are
        /// linked to a profile, so links always point at objects the context already tracks.
        /// </summary>
        [ThreadStatic]
        private static List<ISO> existingIsos; 
        [ThreadStatic]
        private static List<Network> existingNetworks;
        
        #endregion
        #region CodeActivity Overrides

        protected override void Execute(CodeActivityContext context)
        {
            // local variables
            Collection<HardwareProfile> collectedHardwareProfiles = CollectedHardwareProfiles.Get( context );
            ScvmmModelEntities scvmmContext = ScvmmContext.Get( context );
            ScvmmServer localScvmmServer = ScvmmServer.Get(context);

            //Get existing hardware profiles
            existingHardwareProfiles = scvmmContext.HardwareProfiles
                .Expand(h => h.ISOs)
                .Expand(h => h.Networks)
                .Where(h => h.ScvmmServer.Id == localScvmmServer.Id).ToList();

            //Get existing ISOs 
            existingIsos = scvmmContext.ISOs.Where(i => i.ScvmmServer.Id == localScvmmServer.Id).ToList(); 

            //Get existing Networks
            existingNetworks = scvmmContext.Networks.Where(n => n.ScvmmServer.Id == localScvmmServer.Id).ToList();


            foreach (HardwareProfile collectedHardwareProfile in collectedHardwareProfiles)
                AddOrUpdateHardwareProfile(scvmmContext,localScvmmServer,collectedHardwareProfile);

            //Check for hardware profiles that are no longer on the ScVmm server
            CheckMissingHardwareProfiles( scvmmContext, collectedHardwareProfiles );

            // Nothing above reaches the service until this call, which sends all the queued
            // inserts, link changes, updates and deletes.
            scvmmContext.SaveChanges();
        }

        /// <summary>
        /// Deletes each stored profile whose UniqueId has no match in the collection, so an empty
        /// collection removes all of the server's stored profiles. The profile's ISO and network
        /// links are queued for deletion before the profile itself.
        /// </summary>
        private void CheckMissingHardwareProfiles( ScvmmModelEntities scvmmContext, Collection<HardwareProfile> collectedHardwareProfiles )
        {
            foreach (var existingHardwareProfile in existingHardwareProfiles)
            {
                if (collectedHardwareProfiles.Where(p => p.UniqueId == existingHardwareProfile.UniqueId).Count() == 0)
                {
                    foreach (var iso in existingHardwareProfile.ISOs)
                    {
                        scvmmContext.DeleteLink(existingHardwareProfile, p => p.ISOs, iso);
                    }

                    foreach (var network in existingHardwareProfile.Networks)
                    {
                        scvmmContext.DeleteLink(existingHardwareProfile, p => p.Networks, network);
                    }

                    scvmmContext.DeleteObject(existingHardwareProfile);
                }
            }
        }

        private void AddOrUpdateHardwareProfile( ScvmmModelEntities scvmmContext, ScvmmServer scvmmServer, HardwareProfile collectedHardwareProfile)
        {
            // FirstOrDefault takes the first stored profile with this UniqueId; null means the
            // profile is new.
            HardwareProfile existingHardwareProfile = existingHardwareProfiles.Where(h => h.UniqueId == collectedHardwareProfile.UniqueId).FirstOrDefault();

            //Add
            if (existingHardwareProfile == null)
            {
                // The link lists are copied first because clearing the source would otherwise
                // empty them. Clearing keeps the collected ISO and network objects out of the new
                // profile, whose collections are refilled below with tracked entities only.
                List<ISO> isos = collectedHardwareProfile.ISOs.Select(i => i).ToList();
                collectedHardwareProfile.ISOs.Clear(); 

                List<Network> networks = collectedHardwareProfile.Networks.Select(n => n).ToList();
                collectedHardwareProfile.Networks.Clear(); 

                scvmmContext.AddToHardwareProfiles( collectedHardwareProfile );
                // Setting the property builds the relationship in memory, while SetLink records it
                // on the context so that SaveChanges sends it.
                collectedHardwareProfile.ScvmmServer = scvmmServer;

                //Set server link
                scvmmContext.SetLink(collectedHardwareProfile, i => i.ScvmmServer, scvmmServer);

                //Set ISO links
                foreach (ISO collectedIso in isos)
                {
                    // Collected ISOs with no stored match for this server are dropped. For
                    // example, if the collected ISOs are A and B and only A is stored, the new
                    // profile is linked to A alone.
                    ISO existingIso = existingIsos.Where( i => i.UniqueId == collectedIso.UniqueId).FirstOrDefault();
                    if (existingIso != null)
                    {
                        collectedHardwareProfile.ISOs.Add(existingIso);
                        scvmmContext.AddLink(collectedHardwareProfile, t => t.ISOs, existingIso);
                    }
                }
                                        
                //Set Network links
                foreach(Network collectedNetwork in networks)
                {
                    Network existingNetwork = existingNetworks.Where( n => n.UniqueId == collectedNetwork.UniqueId).FirstOrDefault();
                    if( existingNetwork != null )
                    {
                        collectedHardwareProfile.Networks.Add(existingNetwork);
                        scvmmContext.AddLink(collectedHardwareProfile, t => t.Networks, existingNetwork);
                    }
                }
            }
            //Update
            else
            {
                // Merges the scalar fields first, then the ISO links, then the network links.
                // UpdateObject then marks the stored profile as modified so that SaveChanges sends
                // its fields.
                UpdateHardwareProfileProperties(existingHardwareProfile, collectedHardwareProfile);
                UpdateHardwareProfileISOs(scvmmContext, existingHardwareProfile, collectedHardwareProfile);
                UpdateHardwareProfileNetworks(scvmmContext, existingHardwareProfile, collectedHardwareProfile);
                scvmmContext.UpdateObject(existingHardwareProfile);
            }
        }

        private void UpdateHardwareProfileProperties(HardwareProfile existingHardwareProfile, HardwareProfile collectedHardwareProfile)
        {
            // Each assignment takes the collected value when it differs and keeps the stored one
            // otherwise. As a result, all five fields end up equal to the collected profile's,
            // nulls included.
            existingHardwareProfile.Name = existingHardwareProfile.Name != collectedHardwareProfile.Name ? collectedHardwareProfile.Name : existingHardwareProfile.Name;
            existingHardwareProfile.CPUCount = existingHardwareProfile.CPUCount != collectedHardwareProfile.CPUCount ? collectedHardwareProfile.CPUCount : existingHardwareProfile.CPUCount;
            existingHardwareProfile.CPUType = existingHardwareProfile.CPUType != collectedHardwareProfile.CPUType ? collectedHardwareProfile.CPUType : existingHardwareProfile.CPUType;
            existingHardwareProfile.MemoryInMB = existingHardwareProfile.MemoryInMB != collectedHardwareProfile.MemoryInMB ? collectedHardwareProfile.MemoryInMB : existingHardwareProfile.MemoryInMB;
            existingHardwareProfile.Description = existingHardwareProfile.Description != collectedHardwareProfile.Description ? collectedHardwareProfile.Description : existingHardwareProfile.Description;
        }

        /// <summary>
        /// Brings the stored profile's ISO links in line with the collected profile's. For example,
        /// with links {A, B}, collected {B, C} and C stored for the server, the link to A is queued
        /// for deletion, C is linked, and B is left alone.
        /// </summary>
        private void UpdateHardwareProfileISOs( ScvmmModelEntities scvmmContext, HardwareProfile existingHardwareProfile, HardwareProfile collectedHardwareProfile )
        {
            // This loop only queues DeleteLink calls. It does not change the in-memory collection,
            // which it is iterating.
            foreach (ISO existingIso in existingHardwareProfile.ISOs)
            {
                if (collectedHardwareProfile.ISOs.Where(i => i.UniqueId == existingIso.UniqueId).Count() == 0)
                    scvmmContext.DeleteLink(existingHardwareProfile, h => h.ISOs, existingIso);
            }

            foreach (ISO iso in collectedHardwareProfile.ISOs)
            {
                if (existingHardwareProfile.ISOs.Where(i => i.UniqueId == iso.UniqueId).Count() == 0)
                {
                    // A collected ISO that is not stored for this server is skipped, so no link is
                    // created for it.
                    ISO isoToLink = existingIsos.Where(i => i.UniqueId == iso.UniqueId).FirstOrDefault();
                    if (isoToLink != null)
                    {
                        existingHardwareProfile.ISOs.Add(isoToLink);
                        scvmmContext.AddLink(existingHardwareProfile, h => h.ISOs, isoToLink);
                    }
                }
            }
        }

        /// <summary>
        /// Uses the same two-pass merge as the ISO links, applied to networks. Stored networks
        /// missing from the collected profile are unlinked, then collected networks that are stored
        /// for the server but not yet linked are linked.
        /// </summary>
        private void UpdateHardwareProfileNetworks(ScvmmModelEntities scvmmContext, HardwareProfile existingHardwareProfile, HardwareProfile collectedHardwareProfile)
        {
            foreach (Network existingNetwork in existingHardwareProfile.Networks )
            {
                if (collectedHardwareProfile.Networks.Where(n => n.UniqueId == existingNetwork.UniqueId).Count() == 0)
                    scvmmContext.DeleteLink(existingHardwareProfile, h => h.Networks, existingNetwork);
            }

            foreach (Network network in collectedHardwareProfile.Networks)
            {
                if (existingHardwareProfile.Networks.Where(n => n.UniqueId == network.UniqueId).Count() == 0)
                {
                    Network networkToLink = existingNetworks.Where(n => n.UniqueId == network.UniqueId).FirstOrDefault();
                    if (networkToLink != null)
                    {
                        existingHardwareProfile.Networks.Add(networkToLink);
                        scvmmContext.AddLink(existingHardwareProfile, t => t.Networks, networkToLink);
                    }
                }
            }
        }
        #endregion
        #endregion
    }
}
