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
    /// Kvm Get the Virtual machine status (powerOff, suspended, running)
    /// can be placed and configured within an existing ProvisioningWorkflow.
    /// </summary>
    [Designer(typeof(KvmGetVMPowerStateDesigner))]
    [ToolboxBitmap(typeof(KvmGetVMPowerState), "Presentation.KVM_Toolbox.png")]
    [CdkVisible(false)]
    public sealed class KvmGetVMPowerState : CodeActivity
    {
        #region Properties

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
        /// Gets the Virtual machine Status poweredOff, Suspended.
        /// </summary>
        /// <value>Virtual machine Status.</value>
        [RequiredArgument]
        public OutArgument<string> VirtualMachinePowerState { get; set; }

        #endregion

        /// <summary>
        /// Executes the Activity Actions.
        /// </summary>
        /// <param name="context">The workflow context.</param>
        protected override void Execute(CodeActivityContext context)
        {
            // The end trace is skipped if the state query throws.
            Logs.WriteTraceFormatted(KvmStrings.TraceActivityStart, this.GetType().Name);
            // The service exists only for the duration of this single query.
            using (var mgmtService = new KvmManagementServices(Client.Get(context)))
            {
                var vmUniqueId = VirtualMachineUniqueId.Get(context);
                // The state string is passed through unchanged. Its possible values are set by the
                // service, not checked here.
                var kvmState = mgmtService.GetVMPowerState(vmUniqueId);
                // The output is required, so any workflow that uses this activity must bind a
                // variable to receive the state.
                VirtualMachinePowerState.Set(context, kvmState);
            }

            Logs.WriteTraceFormatted(KvmStrings.TraceActivityEnd, this.GetType().Name);
        }
    }
}
