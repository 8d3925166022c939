using System.Activities;
using System.Globalization;
using WellaNor.Repository;
using WellaNor.Repository.Tracking;
using WellaNor.VCNSModel.Interface;

namespace WellaNor.VCNSModel.Activities
{
    /// <summary>
    /// This is a workflow activity that will log off a given <see cref="VCNSClient"/>.  This should be done
    /// when workflow operations are complete against a given VCNS model object.
    /// </summary>
    [CdkVisible(false)]
    public sealed class VCNSLogOff : CodeActivity
    {
        /// <summary>
        /// Gets or sets the client that is to be used to log off of VCNS.  This is actually a required argument.
        /// </summary>
        [RequiredArgument]
        public InArgument<VCNSClient> Client { get; set; }

        /// <summary>
        /// This method does the work of calling <see cref="VCNSClient.Dispose"/> on the <see cref="Client"/> contained
        /// in the context.
        /// </summary>
        /// <param name="context">Workflow context containing the arguments and the client state.</param>
        protected override void Execute(CodeActivityContext context)
        {
            var startTime = System.DateTime.Now;
            Logs.WriteTrace(string.Format(CultureInfo.InvariantCulture, VCNSStrings.TraceActivityStart, GetType().Name));

            // Disposing ends the session, so the client must not be used by any later step. A null
            // client throws here.
            Client.Get(context).Dispose();

            Logs.WriteTrace(string.Format(CultureInfo.InvariantCulture, VCNSStrings.TraceActivityEnd, GetType().Name, System.DateTime.Now - startTime));
        }
    }
}
