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
    /// collects the Virtul Hard Disks.
    /// </summary>
    [ToolboxBitmap(typeof(VmmCollectVirtualHardDisks), "Presentation.SCVMM_Toolbox.png")]
    [CdkVisible(false)]
    [Designer(typeof(VmmCollectVirtualHardDisksDesigner))]
    public sealed class VmmCollectVirtualHardDisks : CodeActivity
    {
        /// <summary>
        /// The connection (Runspace) to the SCVMM instance.
        /// This activity will connect (implicitly) to VMM and collects HDisks.
        /// </summary>
        [RequiredArgument]
        [CLSCompliant(false)]
        public InArgument<Runspace> Runspace { get; set; }

        /// <summary>
        /// Collected Virtual Hard Disks (VMM objects).
        /// </summary>
        [RequiredArgument]
        public OutArgument<Collection<VirtualHardDisk>> CollectedVirtualHardDisks { get; set; }

        /// <summary>
        /// Execute activity scope.
        /// </summary>
        /// <param name="context">CodeActivity context.</param>
        protected override void Execute(CodeActivityContext context)
        {
            // The runspace passed in is reused, not opened here, and stays open after this block
            // for later steps to use.
            using (var svc = new ScvmmManagementServices(Runspace.Get(context)))
            {
                Collection<VirtualHardDisk> virtualHardDisksList = new Collection<VirtualHardDisk>();
                // Only standalone virtual hard disks are requested, and each one is converted to
                // the repository VirtualHardDisk type.
                Collection<StandaloneVirtualHardDisk> collectedVirtualHardDisks = 
                    svc.CollectVirtualHardDisks();
                foreach (var collectedVirtualHardDisk in collectedVirtualHardDisks)
                {
                    // No filtering is applied, so the output keeps the count and order of the
                    // collected disks, and no disks yields an empty collection.
                    virtualHardDisksList.Add(VmmHelpers.CreateVhd(collectedVirtualHardDisk));
                }
                CollectedVirtualHardDisks.Set(context, virtualHardDisksList);
            }
        }
    }
}
