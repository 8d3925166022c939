using System;
using System.Activities;
using System.Management.Automation.Runspaces;
using WellaNor.ScvmmModel.Interface;
using WellaNor.Repository;
using System.Drawing;

namespace WellaNor.ScvmmModel.Activities
{
    /// <summary>
    /// Activity sets the owner of a virtual machine in VMM.
    /// </summary>
    [ToolboxBitmap(typeof(VmmSetVMOwner), "Presentation.SCVMM_Toolbox.png")]
    [CdkVisible(false)]
    public sealed class VmmSetVMOwner : CodeActivity
    {
        /// <summary>
        /// The runspace that will be used to execute the cmdlet.
        /// </summary>
        [CLSCompliant(false)]
        [RequiredArgument]
        public InOutArgument<Runspace> Runspace { get; set; }

        /// <summary>
        /// The id of the virtual machine for which we want to change owner.
        /// </summary>
        [RequiredArgument]
        public InArgument<String> VirtualMachineUniqueId { get; set; }

        /// <summary>
        /// The owner to change to
        /// </summary>
        [RequiredArgument]
        public InArgument<String> OwnerName { get; set; }

        /// <summary>
        /// Execute activity scope.
        /// </summary>
        /// <param name="context">CodeActivity context.</param>
        protected override void Execute(CodeActivityContext context)
        {
            // The service only wraps the runspace passed in; the runspace stays open after this
            // activity, so a later VmmLogOff step is still needed to close it.
            using (ScvmmManagementServices svc = new ScvmmManagementServices(Runspace.Get(context)))
            {
                // Both values go through unchanged; no check for empty or null strings is made
                // here, so any validation is left to the service call.
                svc.SetVMOwner(VirtualMachineUniqueId.Get(context), OwnerName.Get(context));
            }
        }
    }
}
