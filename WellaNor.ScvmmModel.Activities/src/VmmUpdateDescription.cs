using System;
using System.Activities;
using System.Management.Automation.Runspaces;
using WellaNor.ScvmmModel.Interface;
using WellaNor.Repository;
using System.Drawing;

namespace WellaNor.ScvmmModel.Activities
{
    /// <summary>
    /// Activity updates the description of a virtual machine in VMM.
    /// </summary>
    [ToolboxBitmap(typeof(VmmUpdateDescription), "Presentation.SCVMM_Toolbox.png")]
    [CdkVisible(false)]
    public sealed class VmmUpdateDescription : CodeActivity
    {
        /// <summary>
        /// The runspace that will be used to execute the cmdlet
        /// </summary>
        [CLSCompliant(false)]
        [RequiredArgument]
        public InOutArgument<Runspace> Runspace { get; set; }

        /// <summary>
        /// The id of the vm which to set the description.
        /// </summary>
        [RequiredArgument]
        public InArgument<String> VirtualMachineUniqueId { get; set; }

        /// <summary>
        /// The desceription
        /// </summary>
        [RequiredArgument]
        public InArgument<String> Description { get; set; }

        /// <summary>
        /// Execute activity scope.
        /// </summary>
        /// <param name="context">CodeActivity context.</param>
        protected override void Execute(CodeActivityContext context)
        {
            // The runspace comes from an earlier VmmLogOn step and is used here without being
            // closed, so the workflow can keep issuing commands on it.
            using (ScvmmManagementServices svc = new ScvmmManagementServices(Runspace.Get(context)))
            {
                // The unique id and description are forwarded as given; an empty description is
                // not filtered out at this level.
                svc.UpdateDescription(VirtualMachineUniqueId.Get(context), Description.Get(context));
            }
        }
    }
}
