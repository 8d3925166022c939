namespace WellaNor.KvmModel.Activities
{
    using System.Activities;
    using System.ComponentModel;
    using System.Drawing;
    using System.Net.Http;
    using WellaNor.KvmModel.Activities.Presentation;
    using WellaNor.KvmModel.Interface;
    using WellaNor.Repository;
    using WellaNor.Repository.Tracking;

    /// <summary>
    /// Workflow activity that sets the power state of a KVM virtual machine.
    /// </summary>
    [ToolboxBitmap(typeof(KvmSetVMPowerState), "Presentation.KVM_Toolbox.png")]
    [CdkVisible(false)]
    [Designer(typeof(KvmSetVMPowerStateDesigner))]
    public sealed class KvmSetVMPowerState : CodeActivity
    {
        /// <summary>
        /// Gets or sets the HTTP client.
        /// </summary>
        /// <value>The client.</value>
        [RequiredArgument]
        public InArgument<HttpClient> Client { get; set; }

        /// <summary>
        /// Gets or sets the Virtual Machine Unique Id.
        /// </summary>
        /// <value>Virtual Machine Unique Id.</value>
        [RequiredArgument]
        public InArgument<string> VirtualMachineUniqueId { get; set; }

        /// <summary>
        /// Gets or sets virtual machine operation.
        /// </summary>
        /// <value>Virtual Machine Operation.</value> 
        [RequiredArgument]
        public InArgument<string> Operation { get; set; }

        /// <summary>
        /// Executes the activity actions.
        /// </summary>
        /// <param name="context">The workflow context.</param>
        protected override void Execute(CodeActivityContext context)
        {
            // The end trace is skipped if the state change throws.
            Logs.WriteTraceFormatted(KvmStrings.TraceActivityStart, this.GetType().Name);
            // The service exists only for this one power operation and is disposed once it
            // returns.
            using (var mgmtService = new KvmManagementServices(Client.Get(context)))
            {
                var vmUniqueId = VirtualMachineUniqueId.Get(context);
                // The operation text is not checked here. Which names are valid is decided by the
                // service.
                var vmOperation = Operation.Get(context);
                // This returns once the service call completes. Nothing here waits for the machine
                // to reach the new state.
                mgmtService.SetVMPowerState(vmUniqueId, vmOperation);
            }

            Logs.WriteTraceFormatted(KvmStrings.TraceActivityEnd, this.GetType().Name);
        }
    }
}
