using System.Activities;
using System.Globalization;
using System.Linq;
using WellaNor.ManagementModel;
using WellaNor.Repository;
using WellaNor.Repository.Tracking;
using WellaNor.VCNSModel.Interface;

namespace WellaNor.VCNSModel.Activities
{
    /// <summary>
    /// This is a workflow activity that will log on to the VCNS connection from a given <see cref="VCNSEndpoint"/> when
    /// required.  It makes use of management model connection credentials stored in the fabric database, and passes
    /// back the VCNS client for future operations to the VCNS server.
    /// </summary>
    [CdkVisible(false)]
    public sealed class VCNSLogOn : CodeActivity
    {
        /// <summary>
        /// Gets or sets the VCNS endpoint from the desired state database that describes the endpoint for which we
        /// will log onto.  
        /// </summary>
        [RequiredArgument]
        public InArgument<VCNSEndpoint> VCNSEndpoint { get; set; }
        /// <summary>
        /// Gets or sets the management data context that is used to retrieve the <see cref="ConnectionCredential"/>
        /// required to connect to the VCNS server.  In CDK, a management context is passed
        /// to each workflow, and this would be that workflow context.
        /// </summary>
        [RequiredArgument]
        public InArgument<WellaNor.ManagementModel.ManagementModelEntities> ManagementDataContext { get; set; }
        /// <summary>
        /// Gets the <see cref="VCNSClient"/> that would identify the client object that can be used to operate on
        /// the VCNS server.  This is an output argument.
        /// </summary>
        public OutArgument<VCNSClient> Client { get; set; }

        /// <summary>
        /// This method performs the work of logging on.  It retrieves the connection credentials abstraction object
        /// from the fabric database using the management data context, and creates the client from them.
        /// </summary>
        /// <param name="context">Workflow context containing the arguments and contain workflow state information.</param>
        protected override void Execute(CodeActivityContext context)
        {
            var startTime = System.DateTime.Now;
            // The endpoint is read before the start trace because that trace includes its Id.
            var vcnsEndpoint = VCNSEndpoint.Get(context);

            Logs.WriteTrace(string.Format(CultureInfo.InvariantCulture, VCNSStrings.TraceVCNSLogOnActivityStarted, GetType().Name, vcnsEndpoint.Id));

            // First throws if no stored credential matches the endpoint's ConnectionCredentialId,
            // so the step fails rather than connecting without credentials.
            var cc = ManagementDataContext.Get(context).ConnectionCredentials.Where(cred => cred.CredentialID == vcnsEndpoint.ConnectionCredentialId).First();
            // The Uri constructor throws if the endpoint Address is not an absolute URI.
            var client = new VCNSClient(new System.Uri(vcnsEndpoint.Address), cc);
            // The caller owns the client from here on and should close it with VCNSLogOff when the
            // operations are finished.
            this.Client.Set(context, client);

            Logs.WriteTrace(string.Format(CultureInfo.InvariantCulture, VCNSStrings.TraceActivityEnd, GetType().Name, System.DateTime.Now - startTime));
        }
    }
}
