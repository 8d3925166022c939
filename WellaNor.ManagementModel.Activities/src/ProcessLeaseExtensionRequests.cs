namespace WellaNor.ManagementModel.Activities
{
    using System.Activities;
    using WellaNor.ManagementModel.Common.Shim;
    using WellaNor.Repository;

    /// <summary>
    /// Processes Lease Extension Requests
    /// </summary>
    [CdkVisible(false)]
    public sealed class ProcessLeaseExtensionRequests : CodeActivity
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ProcessLeaseExtensionRequests"/> class.
        /// </summary>
        public ProcessLeaseExtensionRequests()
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
        public InArgument<IdentityToken> IdentityToken { get; set; }

        /// <summary>
        /// Gets or sets the lease update requests that were approved and should be updated in the DB.
        /// </summary>
        [RequiredArgument]
        public InArgument<LeaseUpdate[]> ApprovedRequests { get; set; }

        /// <summary>
        /// Gets or sets the lease update requests that were rejected that should be removed from the request portal.
        /// </summary>
        [RequiredArgument]
        public InArgument<LeaseUpdate[]> RejectedRequests { get; set; }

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
            using (ProvisionClient client = new ProvisionClient(this.EndpointConfigurationName))
            {
                // Approvals are sent before rejections, as two separate calls over one client. If
                // the accept call throws, the reject call never runs, so approved items may be
                // applied while rejected ones are left pending.
                client.AcceptLeaseExtensionRequests(this.IdentityToken.Get(context), this.ApprovedRequests.Get(context));
                client.RejectLeaseExtensionRequests(this.IdentityToken.Get(context), this.RejectedRequests.Get(context));
            }
        }

        #endregion
    }
}
