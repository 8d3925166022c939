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
    /// collects the HardwareProfiles.
    /// </summary>
    [ToolboxBitmap(typeof(VmmCollectHardwareProfiles), "Presentation.SCVMM_Toolbox.png")]
    [CdkVisible(false)]
    [Designer(typeof(VmmCollectHardwareProfilesDesigner))]
    public sealed class VmmCollectHardwareProfiles : CodeActivity
    {
        /// <summary>
        /// The connection (Runspace) to the SCVMM instance.
        /// This activity will connect (implicitly) to VMM and collects HardwareProfiles
        /// </summary>
        [RequiredArgument]
        [CLSCompliant(false)]
        public InArgument<Runspace> Runspace { get; set; }

        /// <summary>
        /// Collected HardwareProfiles (VMM objects).
        /// </summary>
        [RequiredArgument]
        public OutArgument<Collection<HardwareProfile>> CollectedHardwareProfiles { get; set; }

        /// <summary>
        /// Execute activity scope
        /// </summary>
        /// <param name="context">CodeActivity context</param>
        protected override void Execute(CodeActivityContext context)
        {
            // The runspace passed in is reused, not opened here, and stays open after this block
            // for later steps to use.
            using (ScvmmManagementServices svc = new ScvmmManagementServices(Runspace.Get(context)))
            {
                Collection<HardwareProfile> hardwareProfilesList = new Collection<HardwareProfile>();
                Collection<Microsoft.SystemCenter.VirtualMachineManager.HardwareProfile> collectedHardwareProfiles = 
                    svc.CollectHardwareProfiles();
                foreach (var collectedHardwareProfile in collectedHardwareProfiles)
                {
                    // Names starting with "TemporaryProfile" or "Profile" in any case are skipped.
                    // For example, "profile-01" and "TemporaryProfile7" are dropped, while
                    // "MyProfile" is kept because the check looks only at the start of the name.
                    if (!collectedHardwareProfile.Name.StartsWith("TemporaryProfile", StringComparison.OrdinalIgnoreCase) &&
                        !collectedHardwareProfile.Name.StartsWith("Profile", StringComparison.OrdinalIgnoreCase))
                    {
                        // Only profiles that pass the name filter are converted; if every profile
                        // is filtered out, the output collection is still set, empty.
                        hardwareProfilesList.Add(VmmHelpers.CreateHardwareProfile(collectedHardwareProfile));
                    }
                }
                CollectedHardwareProfiles.Set(context, hardwareProfilesList);
            }
        }
    }
}
