namespace WellaNor.KvmModel.Activities
{
    using System.Activities;
    using System.Drawing;
    using System.Net.Http;
    using WellaNor.KvmModel.Interface;
    using WellaNor.KvmModel.Interface.Schemas;
    using WellaNor.ManagementModel;
    using Host = WellaNor.ManagementModel.Host;
    using WellaNor.ManagementModel.DataCollection;
    using WellaNor.Repository;
    using WellaNor.Repository.Tracking;

    /// <summary>
    /// Workflow activity that saves a KVM virtual machine with its disks and networks.
    /// </summary>
    [ToolboxBitmap(typeof(KvmSaveVM), "Presentation.KVM_Toolbox.png")]
    [CdkVisible(false)]
    public sealed class KvmSaveVM : CodeActivity
    {
        #region Properties

        /// <summary>
        /// Gets or sets the HTTP client.
        /// </summary>
        /// <value>The client.</value>
        [RequiredArgument]
        public InArgument<HttpClient> Client { get; set; }

        /// <summary>
        /// Gets or sets the data context.
        /// </summary>
        /// <value>The data context.</value>
        [RequiredArgument]
        public InArgument<ManagementModelEntities> DataContext { get; set; }

        /// <summary>
        /// Gets or sets the host.
        /// </summary>
        /// <value>The host.</value>
        [RequiredArgument]
        public InArgument<Host> Host { get; set; }

        /// <summary>
        /// Gets or sets the KVM machine.
        /// </summary>
        /// <value>The KVM machine.</value>
        [RequiredArgument]
        public InArgument<VM> KvmMachine { get; set; }
        #endregion

        /// <summary>
        /// Executes the activity actions.
        /// </summary>
        /// <param name="context">The workflow context.</param>
        protected override void Execute(CodeActivityContext context)
        {
            // Saving runs in this order: build the record, fill disks and networks from the host,
            // then write to the inventory.
            Logs.WriteTraceFormatted(KvmStrings.TraceActivityStart, this.GetType().Name);
            var machineDetails = KvmMachine.Get(context);
            var targetHost = Host.Get(context);

            // The record is built from the host's VM data and the target host before any further
            // calls, so the steps below can add to it.
            var vmDetails = KvmHelpers.CreateVM(machineDetails, targetHost);

            // Populate the disk and network information
            using (var mgmtService = new KvmManagementServices(Client.Get(context)))
            {
                // Disks are collected using the whole machine object, while NICs are collected by
                // id alone.
                var existingDisks = mgmtService.CollectVMDisks(machineDetails);
                KvmHelpers.PopulateDiskInfo(existingDisks, targetHost, vmDetails);

                var existingNics = mgmtService.CollectVMNics(machineDetails.id);
                // Any network mapping already on the record is replaced, not merged.
                vmDetails.VMToNetworks = KvmHelpers.CreateVMToNetworks(existingNics, targetHost);
            }

            // The inventory write happens only after the service is disposed, so no HTTP calls
            // stay open during the database update. If an earlier call fails, nothing is saved.
            VirtualMachineProcessor.AddOrUpdateVMRecords(DataContext.Get(context), vmDetails);

            Logs.WriteTraceFormatted(KvmStrings.TraceActivityEnd, this.GetType().Name);
        }
    }
}
