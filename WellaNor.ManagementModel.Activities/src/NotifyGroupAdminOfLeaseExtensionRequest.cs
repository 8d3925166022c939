namespace WellaNor.ManagementModel.Activities
{
    using System.Activities;
    using WellaNor.ManagementModel.Common.Shim;
    using WellaNor.Repository;

    /// <summary>
    /// Notifies the group administrator of a lease extension request.
    /// </summary>
    [CdkVisible(false)]
    public sealed class NotifyGroupAdminOfLeaseExtensionRequest : CodeActivity
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="NotifyGroupAdminOfLeaseExtensionRequest"/> class.
        /// </summary>
        public NotifyGroupAdminOfLeaseExtensionRequest()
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
        /// Gets or sets the lease extension notification to be sent to the remote service.
        /// </summary>
        [RequiredArgument]
        public InArgument<LeaseExtension> LeaseExtensionRequest { get; set; }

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
                LeaseExtension leaseExtension = this.LeaseExtensionRequest.Get(context);
                // A null approver list is replaced with an empty array before sending, so the
                // service always receives a collection. This mutates the object held by the
                // workflow argument.
                if (leaseExtension.Approvers == null)
                {
                    leaseExtension.Approvers = new RequestApprover[0];
                }

                client.NotifyGroupAdminOfLeaseExtensionRequest(
                    this.IdentityToken.Get(context),
                    leaseExtension);
            }
        }
    }
}
