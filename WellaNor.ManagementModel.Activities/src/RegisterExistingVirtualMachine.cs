namespace WellaNor.ManagementModel.Activities
{
    using System;
    using System.Activities;
    using WellaNor.ManagementModel.Common.Shim;
    using WellaNor.Repository;

    /// <summary>
    /// Register an existing virtual machine with the provisioning flow.
    /// </summary>
    [CdkVisible(false)]
    public sealed class RegisterExistingVirtualMachine : CodeActivity
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RegisterExistingVirtualMachine"/> class.
        /// </summary>
        public RegisterExistingVirtualMachine()
        {
            // Default binding name from the client configuration; overridable per activity
            // instance.
            this.EndpointConfigurationName = "BasicHttpBinding_Provision";
        }

        #region Public Properties

        /// <summary>
        /// Gets or sets the identity token that will be passed to the remote service.
        /// </summary>
        [RequiredArgument]
        public InArgument<IdentityToken> SecurityToken { get; set; }

        /// <summary>
        /// Gets or sets the id of the virtual machine to register.
        /// </summary>
        [RequiredArgument]
        public InArgument<Guid> VirtualMachineId { get; set; }

        /// <summary>
        /// Gets or sets the parameter containing the host reservation id. This property must be provided for the workflow to execute properly
        /// </summary>
        [RequiredArgument]
        public InArgument<Guid> HostReservationId { get; set; }

        /// <summary>
        /// Gets or sets the parameter containing the host storage reservation id. This property must be provided for the workflow to execute properly
        /// </summary>
        [RequiredArgument]
        public InArgument<Guid> HostStorageReservationId { get; set; }

        /// <summary>
        /// Gets or sets the parameter containing the template id for the machine. This property must be provided for the workflow to execute properly.
        /// </summary>
        [RequiredArgument]
        public InArgument<Guid> VirtualMachineTemplateId { get; set; }

        /// <summary>
        /// Gets or sets the name of the user that owns the virtual machine. This property must be provided for the workflow to execute properly.
        /// </summary>
        [RequiredArgument]
        public InArgument<string> Owner { get; set; }

        /// <summary>
        /// Gets or sets the endpoint configuration.
        /// </summary>
        public string EndpointConfigurationName { get; set; }
        #endregion

        #region Protected Methods

        /// <summary>
        /// Execute the activity
        /// </summary>
        /// <param name="context">Code activity context which provides information to and from the execution environment of a CodeActivity (see: http://msdn.microsoft.com/en-us/library/system.activities.codeactivity.aspx).</param>
        protected override void Execute(CodeActivityContext context)
        {
            // One client per execution, disposed after the single registration call.
            using (ProvisionClient client = new ProvisionClient(this.EndpointConfigurationName))
            {
                // All five identifiers and the owner are required arguments and are forwarded in
                // this fixed order: machine, host reservation, storage reservation, template,
                // owner. Swapping the three reservation or template Guids compiles fine but
                // registers the machine against the wrong records, so keep the order matched to
                // the service signature.
                client.RegisterExistingVirtualMachine(
                    this.SecurityToken.Get(context),
                    this.VirtualMachineId.Get(context),
                    this.HostReservationId.Get(context),
                    this.HostStorageReservationId.Get(context),
                    this.VirtualMachineTemplateId.Get(context),
                    this.Owner.Get(context));
            }
        }
        #endregion
    }
}
