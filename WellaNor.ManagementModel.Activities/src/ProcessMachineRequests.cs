namespace WellaNor.ManagementModel.Activities
{
    using System.Activities;
    using WellaNor.ManagementModel.Common.Shim;
    using WellaNor.Repository;

    /// <summary>
    /// Processes Machine Requests
    /// </summary>
    [CdkVisible(false)]
    public sealed class ProcessMachineRequests : CodeActivity
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ProcessMachineRequests"/> class.
        /// </summary>
        public ProcessMachineRequests()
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
        /// Gets or sets the request updates that were approved and should be updated in the DB.
        /// </summary>
        [RequiredArgument]
        public InArgument<RequestUpdate[]> ApprovedRequests { get; set; }

        /// <summary>
        /// Gets or sets the request updates that were rejected that should be removed from the request portal.
        /// </summary>
        [RequiredArgument]
        public InArgument<RequestUpdate[]> RejectedRequests { get; set; }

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
                // Approvals go first, then rejections, in two separate calls. A failure in the
                // accept call skips the reject call, leaving rejected requests untouched.
                client.AcceptVirtualMachineRequest(this.IdentityToken.Get(context), this.ApprovedRequests.Get(context));
                client.RejectVirtualMachineRequest(this.IdentityToken.Get(context), this.RejectedRequests.Get(context));
            }
        }

        #endregion
    }
}
