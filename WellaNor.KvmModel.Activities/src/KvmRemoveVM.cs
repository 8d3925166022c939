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
    /// Workflow activity that removes a KVM virtual machine.
    /// </summary>
    [Designer(typeof(KvmRemoveVMDesigner))]
    [ToolboxBitmap(typeof(KvmRemoveVM), "Presentation.KVM_Toolbox.png")]
    [CdkVisible(false)]
    public sealed class KvmRemoveVM : CodeActivity
    {
        #region Properties

        /// <summary>
        /// Gets or sets the HTTP client.
        /// </summary>
        /// <value>The client.</value>
        [RequiredArgument]
        public InArgument<HttpClient> Client { get; set; }

        /// <summary>
        /// Gets or sets the KVM Virtual Machine UniqueId.
        /// </summary>
        /// <value>The Virtual Machine UniqueId.</value>
        [RequiredArgument]
        public InArgument<string> VirtualMachineUniqueId { get; set; }

        #endregion

        /// <summary>
        /// Executes the activity actions.
        /// </summary>
        /// <param name="context">The workflow context.</param>
        protected override void Execute(CodeActivityContext context)
        {
            // The end trace is written only if removal returns without throwing.
            Logs.WriteTraceFormatted(KvmStrings.TraceActivityStart, this.GetType().Name);
            // The service is disposed right after the removal call. The HTTP client passed in
            // stays owned by the caller.
            using (var mgmtService = new KvmManagementServices(Client.Get(context)))
            {
                var vmUniqueId = VirtualMachineUniqueId.Get(context);
                // The id is passed as given. Checking it and deciding what to do with an unknown
                // machine is left to the service.
                mgmtService.RemoveVM(vmUniqueId);
            }

            Logs.WriteTraceFormatted(KvmStrings.TraceActivityEnd, this.GetType().Name);
        }
    }
}
