namespace WellaNor.ManagementModel.Activities
{
    using System;
    using System.Activities;
    using WellaNor.ManagementModel.Common.Shim;
    using WellaNor.Repository;

    /// <summary>
    /// Fires an event against the provisioning flow for a virtual machine.
    /// </summary>
    [CdkVisible(false)]
    public sealed class FireVirtualMachineEvent : CodeActivity
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FireVirtualMachineEvent"/> class.
        /// </summary>
        public FireVirtualMachineEvent()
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
        /// Gets or sets the virtual machine id to notify the remote service.
        /// </summary>
        [RequiredArgument]
        public InArgument<Guid> VirtualMachineId { get; set; }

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
                // Data is optional and may be null; it is passed through unchanged alongside the
                // machine id and event name.
                client.FireVirtualMachineEvent(this.IdentityToken.Get(context), this.VirtualMachineId.Get(context), this.EventName.Get(context), this.Data.Get(context));
            }
        }
    }
}
