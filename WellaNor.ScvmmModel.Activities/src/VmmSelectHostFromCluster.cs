/*
 * Workflow activity that picks a host inside a cluster by calling
 * ScvmmManagementServices.GetBestRatedHost. It passes the cluster ID, optional template and
 * hardware profile names, the required disk space and three priority weights, then writes the
 * returned host unique ID to SelectedHostUniqueId. The services object is built over the supplied
 * runspace and disposed before Execute returns.
 */
using System;
using System.Activities;
using System.Drawing;
using System.Management.Automation.Runspaces;
using System.Management.Automation;
using WellaNor.ScvmmModel.Interface;
using WellaNor.Repository;

namespace WellaNor.ScvmmModel.Activities
{
    [ToolboxBitmap(typeof(VmmSetVMOwner), "Presentation.SCVMM_Toolbox.png")]

    [CdkVisible(false)]
    public sealed class VmmSelectHostFromCluster : CodeActivity
    {
        [CLSCompliant(false)]
        [RequiredArgument]
        public InArgument<Runspace> Runspace { get; set; }

        [RequiredArgument]
        public InArgument<string> ClusterUniqueId { get; set; }

        public InArgument<string> TemplateName { get; set; }

        public InArgument<string> HardwareProfileName { get; set; }

        [RequiredArgument]
        public InArgument<long> RequiredDiskSpaceGB { get; set; }

        [RequiredArgument]
        public InArgument<int> CpuPriority { get; set; }

        [RequiredArgument]
        public InArgument<int> MemoryPriority { get; set; }

        [RequiredArgument]
        public InArgument<int> DiskPriority { get; set; }

        [RequiredArgument]
        public OutArgument<string> SelectedHostUniqueId { get; set; }

        #region Protected Methods

        protected override void Execute(CodeActivityContext context)
        {
            using (var verb = new ScvmmManagementServices(Runspace.Get(context)))
            {
                // TemplateName and HardwareProfileName are not marked required, so they can reach
                // GetBestRatedHost as null; the other arguments are always bound.
                string selectedHostUniqueId = verb.GetBestRatedHost(ClusterUniqueId.Get(context), TemplateName.Get(context), HardwareProfileName.Get(context), RequiredDiskSpaceGB.Get(context), CpuPriority.Get(context), MemoryPriority.Get(context), DiskPriority.Get(context));
                SelectedHostUniqueId.Set(context, selectedHostUniqueId);
            }
        }

        #endregion
    }
}
