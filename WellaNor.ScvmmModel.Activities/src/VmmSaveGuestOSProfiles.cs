using System.Activities;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using WellaNor.Repository;
using WellaNor.ScvmmModel.Interface;

namespace WellaNor.ScvmmModel.Activities
{
    /// <summary>
    /// This activity saves the collected GuestOS Profiles to the CDK DB. It also performs merging of new GuestOSProfiles and
    /// removes the not available (deleted) GuestOSProfiles.
    /// </summary>
    [ToolboxBitmap(typeof(VmmSaveGuestOSProfiles), "Presentation.SCVMM_Toolbox.png")]
    [CdkVisible(false)]
    public sealed class VmmSaveGuestOSProfiles : CodeActivity
    {
        /// <summary>
        /// GuestOS Profiles that just have been collected from SCVMM.
        /// </summary>
        [RequiredArgument]
        public InArgument<Collection<GuestOSProfile>> CollectedGuestOSProfiles { get; set; }

        /// <summary>
        /// The Context to access the CDK DB
        /// </summary>
        [RequiredArgument]
        public InArgument<ScvmmModelEntities> ScvmmContext { get; set; }

        /// <summary>
        /// The SCVMM Server instance. Used to link with GuestOS Profile record in the CDK DB.
        /// </summary>
        [RequiredArgument]
        public InArgument<ScvmmServer> ScvmmServer { get; set; }

        /// <summary>
        /// Execute activity scope.
        /// </summary>
        /// <param name="context">CodeActivity context.</param>
        protected override void Execute(CodeActivityContext context)
        {
            var collectedGuestOSProfiles = CollectedGuestOSProfiles.Get(context);
            var scvmmContext = ScvmmContext.Get(context);
            var scvmmServer = ScvmmServer.Get(context);
            // Only this server's profiles are loaded, so the deletion pass can never remove
            // another server's records. The list is captured before any additions, so profiles
            // added in this run are not in it.
            var existingProfiles = scvmmContext.GuestOSProfiles.Where(p => p.ScvmmServer.Id == scvmmServer.Id).ToList();

            foreach (var profile in collectedGuestOSProfiles)
            {
                AddOrUpdateGuestOsProfile(scvmmContext, scvmmServer, profile, existingProfiles);
            }

            // This runs after the add-or-update pass, and either pass can use the snapshot because
            // the snapshot does not include newly added profiles.
            CheckMissingGuestOSProfiles(scvmmContext, collectedGuestOSProfiles, existingProfiles);

            // All adds, updates and deletes are sent in one SaveChanges call. If this throws, the
            // changes stay only in the context and none reach the store.
            scvmmContext.SaveChanges();
        }

        private void CheckMissingGuestOSProfiles(ScvmmModelEntities scvmmContext, Collection<GuestOSProfile> collectedGuestOSProfiles, List<GuestOSProfile> existingProfiles)
        {
            foreach (var existingProfile in existingProfiles)
            {
                // An existing profile whose UniqueId no longer appears in the collection is
                // deleted; if the collection is empty, every profile of this server is deleted.
                if (collectedGuestOSProfiles.Where(p => p.UniqueId == existingProfile.UniqueId).Count() == 0)
                {
                    scvmmContext.DeleteObject(existingProfile);
                }
            }
        }

        private void AddOrUpdateGuestOsProfile(ScvmmModelEntities scvmmContext, ScvmmServer scvmmServer, GuestOSProfile collectedGuestOSProfile, List<GuestOSProfile> existingProfiles)
        {
            // Matching is by UniqueId only. If the collected list holds the same UniqueId twice
            // and no stored record has it, both copies are added.
            var existingProfile = existingProfiles.Where(g => g.UniqueId == collectedGuestOSProfile.UniqueId).FirstOrDefault();

            if (existingProfile == null)
            {
                scvmmContext.AddToGuestOSProfiles(collectedGuestOSProfile);
                // A new entity is linked to its server here, which lets the server filter in
                // Execute find it on the next run.
                scvmmContext.SetLink(collectedGuestOSProfile, i => i.ScvmmServer, scvmmServer);
            }
            else
            {
                // Only Name and Description are copied onto the stored record; any other field on
                // the collected profile is ignored for records that already exist.
                existingProfile.Name = existingProfile.Name != collectedGuestOSProfile.Name ? collectedGuestOSProfile.Name : existingProfile.Name;
                existingProfile.Description = existingProfile.Description != collectedGuestOSProfile.Description ? collectedGuestOSProfile.Description : existingProfile.Description;

                scvmmContext.UpdateObject(existingProfile);
            }
        }
    }
}
