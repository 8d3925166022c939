using System;
using System.Activities;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using WellaNor.KvmModel.Activities.Presentation;
using WellaNor.KvmModel.Interface;
using WellaNor.KvmModel.Interface.Schemas;
using WellaNor.ManagementModel;
using WellaNor.Repository;
using WellaNor.Repository.Tracking;
using VirtualMachine = WellaNor.KvmModel.Interface.Schemas.VM;

namespace WellaNor.KvmModel.Activities
{
    /// <summary>
    /// Activity to collect the virtual machines.
    /// </summary>
    [CdkVisible(false)]
    [Designer(typeof (KvmCollectVMsDesigner))]
    [ToolboxBitmap(typeof (KvmCollectVMs), "Presentation.KVM_Toolbox.png")]
    public sealed class KvmCollectVMs : CodeActivity
    {
        /// <summary>
        /// Gets or sets the client used to communicate with KVM server.
        /// </summary>
        /// <value>
        /// The client.
        /// </value>
        [RequiredArgument]
        public InArgument<System.Net.Http.HttpClient> Client { get; set; }

        /// <summary>
        /// Gets or sets the Host on which the VM is running.
        /// </summary>
        /// <value>
        /// The Host on which this VM is running.
        /// </value>
        [RequiredArgument]
        public InArgument<ManagementModel.Host> Host { get; set; }

        /// <summary>
        /// Indicates if collect is related to inventory or discovery.
        /// </summary>
        /// <value>
        /// The is inventory collection.
        /// </value>
        [RequiredArgument]
        public InArgument<bool> IsInventoryCollection { get; set; }

        /// <summary>
        /// Gets or sets the the collected virtual machines.
        /// </summary>
        /// <value>
        /// The collected virtual machines.
        /// </value>
        [RequiredArgument]
        public OutArgument<Collection<ManagementModel.VirtualMachine>> CollectedVirtualMachines { get; set; }

        /// <summary>
        /// When implemented in a derived class, performs the execution of the activity.
        /// </summary>
        /// <param name="context">The execution context under which the activity executes.</param>
        protected override void Execute(CodeActivityContext context)
        {
            Logs.WriteTraceFormatted(KvmStrings.TraceActivityStart, GetType().Name);
            ManagementModel.Host host = Host.Get(context);
            var isInventoryCollection = IsInventoryCollection.Get(context);
            var virtualMachines = new Collection<ManagementModel.VirtualMachine>();

            using (var services = new KvmManagementServices(Client.Get(context)))
            {
                Collection<VirtualMachine> kvmVirtualMachines = services.CollectVirtualMachines();

                // The server returns machines from every cluster. Only those whose cluster id
                // equals the host's HostUniqueID are kept, so the Host argument is expected to be
                // a cluster.
                foreach (VirtualMachine kvmVirtualMachine in from v in kvmVirtualMachines where v.cluster.id == host.HostUniqueID select v)
                {
                    // An InvalidOperationException skips only the current machine and logs a
                    // warning. Any other exception ends the whole activity.
                    try
                    {
                        ManagementModel.VirtualMachine virtualMachine = KvmHelpers.CreateVM(kvmVirtualMachine, host);
                        // Disks and network cards are fetched only for inventory collection.
                        // Discovery returns machines without them and makes fewer calls.
                        if (isInventoryCollection)
                        {
                            Collection<Disk> disks = services.CollectVMDisks(kvmVirtualMachine);
                            KvmHelpers.PopulateDiskInfo(disks, host, virtualMachine);

                            Collection<NIC> networkCards = services.CollectVMNics(kvmVirtualMachine.id);
                            virtualMachine.VMToNetworks = KvmHelpers.CreateVMToNetworks(networkCards, host);
                        }

                        // A machine is added only after all of its steps succeed, so a failed one
                        // never appears half built.
                        virtualMachines.Add(virtualMachine);
                    }
                    catch (InvalidOperationException e)
                    {
                        Logs.WriteExceptionAsWarning(string.Format(CultureInfo.InvariantCulture, KvmStrings.FailedCollectVM, host.HostName, kvmVirtualMachine.name), e);
                    }
                }

                CollectedVirtualMachines.Set(context, virtualMachines);
            }
            Logs.WriteTraceFormatted(KvmStrings.TraceCollectActivityEnd, GetType().Name, virtualMachines.Count);
        }
    }
}
