/*
 * Passes a VM's ID, the names of the networks assigned to it and a job group ID to the management
 * service's RemoveUnusedNetworks call, using the workflow's runspace.
 */
namespace WellaNor.ScvmmModel.Activities {
    using System.Activities;
    using System.Collections.ObjectModel;
    using System;
    using System.Drawing;
    using WellaNor.ManagementModel;
    using WellaNor.Repository;
    using System.Collections.Generic;
    using System.Linq;
    using WellaNor.ScvmmModel.Activities.Presentation;
    using WellaNor.ScvmmModel.Interface;
    using System.Management.Automation.Runspaces;

    [ToolboxBitmap(typeof(VmmSetVMOwner), @"Presentation.SCVMM_Toolbox.png")]
    [CdkVisible(false)]
    public sealed class VmmRemoveUnusedNetworks : CodeActivity {
        [RequiredArgument]
        [CLSCompliant(false)]
        public InOutArgument<Runspace> Runspace { get; set; }

        [RequiredArgument]
        public InArgument<string> VirtualMachineUniqueId { get; set; }

        [RequiredArgument]
        public InArgument<List<HostNic>> AssignedNetworks { get; set; }

        [RequiredArgument]
        public InArgument<Guid> JobGroupId { get; set; }

        protected override void Execute(CodeActivityContext context) {
            using (var service = new ScvmmManagementServices(this.Runspace.Get(context))) {
                // Only HostNicName is taken from each HostNic. The names are copied into a
                // Collection<string> in list order with duplicates kept, so an empty list gives an
                // empty collection. A null list makes Select throw before RemoveUnusedNetworks is
                // reached.
                service.RemoveUnusedNetworks(
                    this.VirtualMachineUniqueId.Get(context),
                    new Collection<string>(this.AssignedNetworks.Get(context).Select(n => n.HostNicName).ToList()),
                    this.JobGroupId.Get(context));
            }
        }
    }
}
