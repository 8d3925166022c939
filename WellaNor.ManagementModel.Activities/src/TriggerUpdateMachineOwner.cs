namespace WellaNor.ManagementModel.Activities
{
    using System;
    using System.Activities;
    using WellaNor.ManagementModel.Common.Shim;
    using WellaNor.Repository;

    /// <summary>
    /// Triggers the update machine owner events for a virtual machine.
    /// </summary>
    [CdkVisible(false)]
    public sealed class TriggerUpdateMachineOwner : CodeActivity
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TriggerUpdateMachineOwner"/> class.
        /// </summary>
        public TriggerUpdateMachineOwner()
        {
            // Default binding name from the client configuration; overridable per activity
            // instance.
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
        /// Gets or sets the endpoint configuration name.
        /// </summary>
        public string EndpointConfigurationName { get; set; }

        /// <summary>
        /// Execute the activity
        /// </summary>
        /// <param name="context">Code activity context which provides information to and from the execution environment of a CodeActivity (see: http://msdn.microsoft.com/en-us/library/system.activities.codeactivity.aspx).</param>
        protected override void Execute(CodeActivityContext context)
        {
            using (ProvisionClient client = new ProvisionClient(this.EndpointConfigurationName))
            {
                // Only the machine id is sent, so the service must look up the current owner
                // itself; one client per execution, disposed afterwards.
                client.TriggerUpdateMachineOwnerEvents(this.IdentityToken.Get(context), this.VirtualMachineId.Get(context));
            }
        }
    }
}
