using System;
using System.Activities;
using System.Management.Automation.Runspaces;
using Microsoft.SystemCenter.VirtualMachineManager;
using System.ComponentModel;
using WellaNor.ScvmmModel.Interface;
using WellaNor.Repository;
using System.Drawing;
using WellaNor.ScvmmModel.Activities.Presentation;

namespace WellaNor.ScvmmModel.Activities
{
    /// <summary>
    /// This activity disposes a SCVMM connection (Runspace). Should be called right after executing 
    /// actions against the SCVMM.
    /// </summary>
    [ToolboxBitmap(typeof(VmmLogOff), "Presentation.SCVMM_Toolbox.png")]
    [CdkVisible(false)]
    [Designer(typeof(VmmLogOffDesigner))]
    public sealed class VmmLogOff : CodeActivity
    {
        /// <summary>
        /// The runspace to dispose
        /// </summary>
        [RequiredArgument]
        [CLSCompliant(false)]
        public InArgument<Runspace> Runspace { get; set; }

        /// <summary>
        /// Dispose Runspace (connection).
        /// </summary>
        /// <param name="context">CodeActivity context.</param>
        protected override void Execute(CodeActivityContext context)
        {
            // The runspace is closed by LogOff, not by disposing the wrapper; after this step the
            // runspace must not be used by any later activity.
            using (var svc = new ScvmmManagementServices(Runspace.Get(context)))
            {
                // This is the counterpart to VmmLogOn, so each logged-on runspace should reach
                // exactly one call here.
                svc.LogOff();
            }
        }
    }
}
