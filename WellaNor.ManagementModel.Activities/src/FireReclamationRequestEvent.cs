namespace WellaNor.ManagementModel.Activities
{
    using System;
    using System.Activities;
    using WellaNor.ManagementModel.Common.Shim;
    using WellaNor.Repository;

    /// <summary>
    /// Fires an event against the provisioning flow for a reclamation request.
    /// </summary>
    [CdkVisible(false)]
    public sealed class FireReclamationRequestEvent : CodeActivity
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FireReclamationRequestEvent"/> class.
        /// </summary>
        public FireReclamationRequestEvent()
        {
            // Default binding name from the client configuration; a workflow can override it
            // before execution to target another endpoint.
            this.EndpointConfigurationName = "BasicHttpBinding_Provision";
        }

        /// <summary>
        /// Gets or sets the identity token that will be passed to the remote service.
        /// </summary>
        [RequiredArgument]
        public InArgument<IdentityToken> IdentityToken { get; set; }

        /// <summary>
        /// Gets or sets the request id to notify the remote service.
        /// </summary>
        [RequiredArgument]
        public InArgument<Guid> RequestId { get; set; }

        /// <summary>
        /// Gets or sets the event name to notify the remote service.
        /// </summary>
        [RequiredArgument]
        public InArgument<string> EventName { get; set; }

        /// <summary>
        /// Gets or sets the optional data object to notify the remote service.
        /// </summary>
        public InArgument<object> Data { get; set; }

        /// <summary>
        /// Gets or sets the endpoint configuration name.
        /// </summary>
        public string EndpointConfigurationName { get; set; }

        /// <summary>
        /// Execute the activity
        /// </summary>
        /// <param name="context">Code activity context which provides information to and from the execution environment of a CodeActivity (see: http://msdn.microsoft.com/en-us/library/system.activities.codeactivity.aspx).</param>
        protected override void Execute(CodeActivityContext context)
        {
            // A new client is created per execution and disposed when the call returns, so no
            // channel is shared between workflow instances.
            using (ProvisionClient client = new ProvisionClient(this.EndpointConfigurationName))
            {
                // Data is optional and may be null; it is passed through as is and the remote
                // service decides how to treat it.
                client.FireReclamationRequestEvent(this.IdentityToken.Get(context), this.RequestId.Get(context), this.EventName.Get(context), this.Data.Get(context));
            }
        }
    }
}
