using WellaNor.ManagementModel;
using WellaNor.ScvmmModel.Activities.Presentation;
using WellaNor.ScvmmModel.Interface;
using WellaNor.Repository;
using System;
using System.Activities;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Management.Automation.Runspaces;

namespace WellaNor.ScvmmModel.Activities
{
    /// <summary>
    /// Activity for collecting the hosts of a SCVMM server.
    /// </summary>
    [Designer(typeof(VmmCollectHostsDesigner))]
    [ToolboxBitmap(typeof(VmmCollectHosts), "Presentation.SCVMM_Toolbox.png")]
    [CdkVisible(false)]
    public sealed class VmmCollectHosts : CodeActivity
    {
        /// <summary>
        /// Gets or sets PowerShell Runspace.
        /// </summary>
        [RequiredArgument]
        [CLSCompliant(false)]
        public InArgument<Runspace> Runspace { get; set; }

        /// <summary>
        /// Gets or sets collected hosts.
        /// </summary>
        [RequiredArgument]
        public OutArgument<Collection<Host>> CollectedHosts { get; set; }

        /// <summary>
        /// Executes host collection.
        /// </summary>
        /// <param name="context">Code activity context.</param>
        protected override void Execute(CodeActivityContext context)
        {
            // The management services object is disposed when this block exits, so anything that
            // still needs the server session has to run inside it.
            using (ScvmmManagementServices sms = new ScvmmManagementServices(this.Runspace.Get(context)))
            {
                // Each host reported by the server is converted through VmmHelpers.CreateHost, one
                // for one and in the order returned, so an empty server result yields an empty
                // collection rather than null.
                Collection<Host> lst = new Collection<Host>();

                Collection<Microsoft.SystemCenter.VirtualMachineManager.Host> hosts =
                    sms.CollectHosts();
                foreach (Microsoft.SystemCenter.VirtualMachineManager.Host vmmHost in hosts)
                {
                    lst.Add(VmmHelpers.CreateHost(vmmHost));
                }

                // The output is set only after every host has converted; if any conversion throws,
                // nothing is assigned.
                this.CollectedHosts.Set(context, lst);
            }
        }
    }
}
