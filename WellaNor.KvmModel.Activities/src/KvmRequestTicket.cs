namespace WellaNor.KvmModel.Activities
{
    using System.Activities;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Net.Http;
    using WellaNor.KvmModel.Activities.Presentation;
    using WellaNor.KvmModel.Interface;
    using WellaNor.Repository;
    using WellaNor.Repository.Tracking;

    /// <summary>
    /// Workflow activity that requests a ticket for a KVM virtual machine.
    /// </summary>
    [Designer(typeof(KvmRequestTicketDesigner))]
    [ToolboxBitmap(typeof(KvmRequestTicket), "Presentation.KVM_Toolbox.png")]
    [CdkVisible(false)]
    public sealed class KvmRequestTicket : CodeActivity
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

        /// <summary>
        /// Gets or sets the properties.
        /// </summary>
        /// <value>The properties.</value>
        [RequiredArgument]
        public OutArgument<Dictionary<string, string>> Properties { get; set; }
        #endregion

        /// <summary>
        /// Executes the activity actions.
        /// </summary>
        /// <param name="context">The workflow context.</param>
        protected override void Execute(CodeActivityContext context)
        {
            // The end trace is logged only after the ticket properties have been set. A failure
            // leaves the output unset.
            Logs.WriteTraceFormatted(KvmStrings.TraceActivityStart, this.GetType().Name);
            // A new service is built on the caller's client for just this request and disposed
            // afterward.
            using (var mgmtService = new KvmManagementServices(Client.Get(context)))
            {
                var vmUniqueId = VirtualMachineUniqueId.Get(context);
                // The ticket comes back as string pairs so that callers can read console details
                // without knowing the service schema. The keys are set by the service.
                var properties = mgmtService.RequestTicket(vmUniqueId);
                Properties.Set(context, properties);
            }

            Logs.WriteTraceFormatted(KvmStrings.TraceActivityEnd, this.GetType().Name);
        }
    }
}
