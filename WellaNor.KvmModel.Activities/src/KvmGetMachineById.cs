namespace WellaNor.KvmModel.Activities
{
    using System.Activities;
    using System.Drawing;
    using System.Net.Http;
    using WellaNor.KvmModel.Interface;
    using WellaNor.KvmModel.Interface.Schemas;
    using WellaNor.Repository;
    using WellaNor.Repository.Tracking;

    /// <summary>
    /// Workflow activity that gets a KVM virtual machine by its unique id.
    /// </summary>
    [ToolboxBitmap(typeof(KvmGetMachineById), "Presentation.KVM_Toolbox.png")]
    [CdkVisible(false)]
    public sealed class KvmGetMachineById : CodeActivity
    {
        #region Properties

        /// <summary>
        /// Gets or sets the HTTP client.
        /// </summary>
        /// <value>The client.</value>
        [RequiredArgument]
        public InArgument<HttpClient> Client { get; set; }

        /// <summary>
        /// Gets or sets the Virtual Machine UniqueId.
        /// </summary>
        /// <value>The Virtual Machine UniqueId.</value>
        [RequiredArgument]
        public InArgument<string> VMUniqueId { get; set; }

        /// <summary>
        /// Gets or sets the KVM machine.
        /// </summary>
        /// <value>The KVM machine.</value>
        public OutArgument<VM> KvmMachine { get; set; }

        #endregion

        /// <summary>
        /// Executes the activity actions.
        /// </summary>
        /// <param name="context">The workflow context.</param>
        protected override void Execute(CodeActivityContext context)
        {
            // Any failure in the lookup propagates, and the end trace is not written.
            Logs.WriteTraceFormatted(KvmStrings.TraceActivityStart, this.GetType().Name);
            // The service lives only for this one call. The client itself comes from the workflow
            // and is not created here.
            using (var mgmtService = new KvmManagementServices(Client.Get(context)))
            {
                // Get the virtual machine with the given id
                var kvmMachine = mgmtService.GetVMById(VMUniqueId.Get(context));

                // The output is whatever the service returns for this id, with no check for null
                // here.
                KvmMachine.Set(context, kvmMachine);
            }

            Logs.WriteTraceFormatted(KvmStrings.TraceActivityEnd, this.GetType().Name);
        }
    }
}
