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
    /// collects tem ISO objects (CD/DVD disks).
    /// </summary>
    [ToolboxBitmap(typeof(VmmCollectIsos), "Presentation.SCVMM_Toolbox.png")]
    [CdkVisible(false)]
    [Designer(typeof(VmmCollectIsosDesigner))]
    public sealed class VmmCollectIsos : CodeActivity
    {
        /// <summary>
        /// The connection (Runspace) to the SCVMM instance.
        /// This activity will connect (implicitly) to VMM and collects ISO objects
        /// </summary>
        [RequiredArgument]
        [CLSCompliant(false)]
        public InArgument<Runspace> Runspace { get; set; }

        /// <summary>
        /// Collected ISOs (VMM objects).
        /// </summary>
        [RequiredArgument]
        public OutArgument<Collection<ISO>> CollectedIsos { get; set; }

        /// <summary>
        /// Execute activity scope
        /// </summary>
        /// <param name="context">CodeActivity context</param>
        protected override void Execute(CodeActivityContext context)
        {
            // The runspace passed in is reused, not opened here, and stays open after this block
            // for later steps to use.
            using (var svc = new ScvmmManagementServices(Runspace.Get(context)))
            {
                // The output uses the repository ISO type, while the collected list uses the VMM
                // ISO type, hence the full namespace on the next declaration.
                Collection<ISO> isosList = new Collection<ISO>();
                Collection<Microsoft.SystemCenter.VirtualMachineManager.ISO> collectedIsos = 
                    svc.CollectIsos();
                foreach (var collectedIso in collectedIsos)
                {
                    // Every ISO is converted with no filtering, so the output has the same count
                    // and order as the collected list; no ISOs yields an empty collection.
                    isosList.Add(VmmHelpers.CreateIso(collectedIso));
                }
                CollectedIsos.Set(context, isosList);
            }
        }
    }
}
