using System;
using System.Activities;
using System.Management.Automation.Runspaces;
using Microsoft.SystemCenter.VirtualMachineManager;
using System.ComponentModel;
using WellaNor.ScvmmModel.Interface;
using WellaNor.Repository;
using System.Collections.ObjectModel;
using System.Drawing;
using WellaNor.ScvmmModel.Activities.Presentation;

namespace WellaNor.ScvmmModel.Activities
{
    /// <summary>
    /// This activity connects to an existing SCVMM Runspace (connection to a Server running SCVMM) and 
    /// collects the GuestOS profiles.
    /// </summary>
    [ToolboxBitmap(typeof(VmmCollectGuestOSProfiles), "Presentation.SCVMM_Toolbox.png")]
    [CdkVisible(false)]
    [Designer(typeof(VmmCollectGuestOSProfilesDesigner))]
    public sealed class VmmCollectGuestOSProfiles : CodeActivity
    {
        /// <summary>
        /// The connection (Runspace) to the SCVMM instance.
        /// This activity will connect (implicitly) to VMM and collects GuestOSProfiles
        /// </summary>
        [RequiredArgument]
        [CLSCompliant(false)]
        public InArgument<Runspace> Runspace { get; set; }

        /// <summary>
        /// Collected GuestOS Profiles (VMM objects).
        /// </summary>
        [RequiredArgument]
        public OutArgument<Collection<GuestOSProfile>> CollectedGuestOSProfiles { get; set; }

        /// <summary>
        /// Execute activity scope.
        /// </summary>
        /// <param name="context">CodeActivity context</param>
        protected override void Execute(CodeActivityContext context)
        {
            // The service wraps a runspace created by VmmLogOn; leaving this block does not close
            // it, so the same connection can serve several collect steps in a row.
            using (ScvmmManagementServices svc = new ScvmmManagementServices(Runspace.Get(context)))
            {
                Collection<GuestOSProfile> guestOsProfilesList = new Collection<GuestOSProfile>();
                // The list holds VMM objects, which differ from the repository GuestOSProfile type
                // in the output collection, hence the full namespace.
                Collection<Microsoft.SystemCenter.VirtualMachineManager.GuestOSProfile> collectedGuestOSProfiles = 
                    svc.CollectGuestOSProfiles();
                foreach (var collectedGuestOSProfile in collectedGuestOSProfiles)
                {
                    // Each VMM object is converted to a repository entity. Order is kept, and an
                    // empty result yields an empty, not null, output collection.
                    guestOsProfilesList.Add(VmmHelpers.CreateGuestOSProfile(collectedGuestOSProfile));
                }
                CollectedGuestOSProfiles.Set(context, guestOsProfilesList);
            }
        }
    }
}
