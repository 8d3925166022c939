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
    /// This activity creates a new PowerShell Runspace that will then be used to execute VMM cmdlets
    /// There is a need to log on each time that VMM commands are being executed, so that new Runspace is being created
    /// </summary>
    [ToolboxBitmap(typeof(VmmLogOn), "Presentation.SCVMM_Toolbox.png")]
    [CdkVisible(false)]
    [Designer(typeof(VmmLogOnDesigner))]
    public sealed class VmmLogOn : CodeActivity
    {
        /// <summary>
        /// The name of the server that is hosting the SCVMM
        /// </summary>
        [RequiredArgument]
        public InArgument<String> ServerName { get; set; }

        /// <summary>
        /// The username to be used to logn into SCVMM
        /// </summary>
        public InArgument<String> UserName { get; set; }

        /// <summary>
        /// The password for the given UserName
        /// </summary>
        public InArgument<string> Password { get; set; }

        /// <summary>
        /// The created runspace
        /// </summary>
        [CLSCompliant(false)]
        [RequiredArgument]
        public OutArgument<Runspace> Runspace { get; set; }

        /// <summary>
        /// Create a runspace based on the given credentials and configurations.
        /// </summary>
        /// <param name="context">CodeActivity context</param>
        protected override void Execute(CodeActivityContext context)
        {
            // No runspace is passed in, because this service instance exists only to create one;
            // disposing it at the end of the block must not close the runspace it returns.
            using (var svc = new ScvmmManagementServices())
            {
                // UserName and Password are optional, so either may be null when the call is made;
                // the resulting runspace is handed to later steps through the out argument.
                Runspace.Set(context, svc.LogOn(ServerName.Get(context), UserName.Get(context), Password.Get(context)));
            }
        }
    }
}
