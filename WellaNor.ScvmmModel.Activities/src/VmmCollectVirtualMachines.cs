/*
 * Converts the SCVMM virtual machines of one host into VirtualMachine objects through a
 * ScvmmManagementServices session on the given runspace. For a cluster host it queries each child
 * host in turn, and for any other host it queries the host itself. A VM whose conversion throws is
 * logged as a warning and left out, so the output holds only the VMs that converted. A failing
 * query ends the activity without setting the output.
 */
using WellaNor.ManagementModel;
using WellaNor.ScvmmModel.Interface;
using WellaNor.Repository;
using WellaNor.Repository.Tracking;
using System;
using System.Activities;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Globalization;
using System.Management.Automation.Runspaces;

namespace WellaNor.ScvmmModel.Activities
{
    /// <summary>
    /// Activity for collecting VM model for an specific host.
    /// </summary>
    [ToolboxBitmap(typeof(VmmCollectVirtualMachines), "Presentation.SCVMM_Toolbox.png")]
    [CdkVisible(false)]
    public sealed class VmmCollectVirtualMachines : CodeActivity
    {
        /// <summary>
        /// Gets or sets PowerShell Runspace.
        /// </summary>
        [RequiredArgument]
        [CLSCompliant(false)]
        public InArgument<Runspace> Runspace { get; set; }

        /// <summary>
        /// Gets or sets current host.
        /// </summary>
        [RequiredArgument]
        public InArgument<Host> Host { get; set; }

        /// <summary>
        /// Gets or sets collected VMs.
        /// </summary>
        [RequiredArgument]
        public OutArgument<Collection<VirtualMachine>> CollectedVirtualMachines { get; set; }

        /// <summary>
        /// Executes VM collection operations.
        /// </summary>
        /// <param name="context">Code activity context.</param>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        protected override void Execute(CodeActivityContext context)
        {
            using (ScvmmManagementServices sms = new ScvmmManagementServices(this.Runspace.Get(context)))
            {
                Collection<VirtualMachine> lst = new Collection<VirtualMachine>();

                Host host = this.Host.Get(context);

                // A null IsCluster is handled the same way as a single host.
                if (host.IsCluster.HasValue && host.IsCluster.Value)
                {
                    // Each child host is queried by its own ID, and the VMs of all the children go
                    // into one list.
                    foreach (Host childHost in host.ClusterChildHosts)
                    {
                        Collection<Microsoft.SystemCenter.VirtualMachineManager.VM> vmlist =
                            sms.CollectVirtualMachines(childHost.HostUniqueID);
                        foreach (Microsoft.SystemCenter.VirtualMachineManager.VM vmm in vmlist)
                        {
                            try
                            {
                                // The cluster host is passed here, not the child, so every VM in
                                // this branch is built against the cluster.
                                lst.Add(VmmHelpers.CreateVirtualMachine(vmm, host));
                            }
                            catch (Exception ex)
                            {
                                // Catching each VM separately keeps one bad record from discarding
                                // the rest. Only the exception message is logged, and the
                                // cluster's name is reported rather than the child's.
                                Logs.WriteWarning(string.Format(CultureInfo.InvariantCulture, "Failed to collect data on host {0} for virtual machine {1}, Exception:{2}. Try to refresh the host and the virtual machine in SCVMM Console.", host.HostName, vmm.Name, ex.Message));
                            }
                        }
                    }
                }
                else
                {
                    Collection<Microsoft.SystemCenter.VirtualMachineManager.VM> vmlist =
                        sms.CollectVirtualMachines(host.HostUniqueID);
                    foreach (Microsoft.SystemCenter.VirtualMachineManager.VM vmm in vmlist)
                    {
                        try
                        {
                            // This uses the same per-VM handling as the cluster branch, with the
                            // host passed directly.
                            lst.Add(VmmHelpers.CreateVirtualMachine(vmm, host));
                        }
                        catch (Exception ex)
                        {
                            Logs.WriteWarning(string.Format(CultureInfo.InvariantCulture, "Failed to collect data on host {0} for virtual machine {1}, Exception:{2}. Try to refresh the host and the virtual machine in SCVMM Console.", host.HostName, vmm.Name, ex.Message));
                        }
                    }
                }

                // An empty list is set when no VMs are found or when every conversion failed.
                this.CollectedVirtualMachines.Set(context, lst);
            }
        }
    }
}
