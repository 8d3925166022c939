namespace WellaNor.ManagementModel.Activities
{
    using System.Activities;
    using WellaNor.ManagementModel.Common.Shim;
    using WellaNor.Repository;

    /// <summary>
    /// Submit a reclamation request 
    /// </summary>
    [CdkVisible(false)]
    public sealed class SubmitReclamationRequest : CodeActivity
    {
        #region Construction
        /// <summary>
        /// Initializes a new instance of the <see cref="SubmitReclamationRequest"/> class.
        /// </summary>
        public SubmitReclamationRequest()
        {
            // Default binding name from the client configuration; overridable per activity
            // instance.
            this.EndpointConfigurationName = "BasicHttpBinding_Provision";
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets the identity token that will be passed to the remote service.
        /// </summary>
        [RequiredArgument]
        public InArgument<IdentityToken> IdentityToken { get; set; }

        /// <summary>
        /// Gets or sets the reclamation request that will be sent to the remote service.
        /// </summary>
        [RequiredArgument]
        public InArgument<ReclamationRequest> ReclamationRequest { get; set; }

        /// <summary>
        /// Gets or sets the endpoint configuration name.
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
                var request = this.ReclamationRequest.Get(context);
                // Null collections and state are replaced with empty values before sending, so the
                // service always gets non-null members. These replacements are made on the request
                // object held by the workflow argument, and callers will see them afterwards.
                if (request.Approvers == null)
                {
                    request.Approvers = new RequestApprover[0];
                }

                if (request.AuditEntries == null)
                {
                    request.AuditEntries = new RequestAudit[0];
                }

                if (request.Properties == null)
                {
                    request.Properties = new NameValue[0];
                }

                if (request.State == null)
                {
                    // A fresh WorkflowState with default values stands in for a missing state.
                    request.State = new WorkflowState();
                }

                client.SubmitReclamationRequest(
                    this.IdentityToken.Get(context),
                    request);
            }
        }

        #endregion
    }
}
