using System.Activities;
using System.Collections.Generic;
using System.Data.Services.Client;
using System.Globalization;
using System.Linq;
using WellaNor.Repository;
using WellaNor.Repository.Tracking;

namespace WellaNor.VCNSModel.Activities
{
    /// <summary>
    /// This is a workflow activity, which saves a set of <see cref="SecurityTag"/> objects in the desired state storage (persistence) database.  In the process, it replaces the existing set of security tags (for a given
    /// <see cref="VCNSEndpoint"/> that the workflow is operating on) with the new set provided in the
    /// <paramref name="SecurityTags {get; set;}"/> argument.
    /// </summary>
    [CdkVisible(false)]
    public sealed class SaveSecurityTags : CodeActivity
    {
        /// <summary>
        /// This contains the old set of security tags that already exist in the desired state storage (persistence) database.
        /// </summary>
        List<SecurityTag> oldSecurityTags;
        /// <summary>
        /// This contains the vCNS endpoint that the workflow is operating on.  Note, this is stored because, due to the way
        /// <see cref="ModelEntitiesExtensions.AddSecurityTag"/> is written, it is easier to have the endpoint as a contianed
        /// object.
        /// </summary>
        VCNSEndpoint endpoint;
        /// <summary>
        /// This exposes the specific VCNS model that is represented by this model.  It is using the data context for the
        /// VCNS-DesiredState database.
        /// </summary>
        private VCNSModelEntities vcnsDataContext;
        /// <summary>
        /// Gets or sets the workflow context for the VCNS model.  It uses the VCNS-Desired State database.
        /// </summary>
        [RequiredArgument]
        public InArgument<VCNSModelEntities> VCNSDataContext { get; set; }
        /// <summary>
        /// Gets or sets the current vCNS endpoint to be considered by the set of security tags.
        /// </summary>
        [RequiredArgument]
        public InArgument<VCNSEndpoint> Endpoint { get; set; }
        /// <summary>
        /// Gets or sets the set of security tags that applies to the specific <see cref="VCNSEndpoint"/>.  This will replace the existing
        /// set of security tags that exist in the desired state storage (persistence) database for the given endpoint.
        /// </summary>
        [RequiredArgument]
        public InArgument<List<SecurityTag>> SecurityTags { get; set; }

        /// <summary>
        /// This method updates the set of security tags in the desired state storage (persistence) database.  It adds those security tags that
        /// do not currently exist, it updates existing security tags (if anything is different), and it deletes those security tags in persistence
        /// that do not exist in the list of security tags passed.
        /// </summary>
        /// <param name="context">Workflow context for executing this activity and containing the state for the workflow instance.</param>
        protected override void Execute(CodeActivityContext context)
        {
            var startTime = System.DateTime.Now;
            // The instance fields are reset on each run, so concurrent executions on one instance
            // would share state.
            Logs.WriteTrace(string.Format(CultureInfo.InvariantCulture, VCNSStrings.TraceActivityStart, GetType().Name));

            vcnsDataContext = VCNSDataContext.Get(context);
            endpoint = Endpoint.Get(context);

            // Get the security tags.
            oldSecurityTags = vcnsDataContext.SecurityTags.Where(st => st.VCNSEndpoint.Id == endpoint.Id).ToList();
            // After this loop, oldSecurityTags holds only the tags not in the input. An empty
            // input deletes all of the endpoint's tags.
            SecurityTags.Get(context).ForEach(st => AddOrUpdateSecurityTag(st));
            // The delete pass must follow the whole match loop, or tags about to be updated would
            // be deleted too.
            oldSecurityTags.ForEach(st => vcnsDataContext.DeleteObject(st));
            // All queued changes are written here in one call.
            vcnsDataContext.SaveChanges();

            Logs.WriteTrace(string.Format(CultureInfo.InvariantCulture, VCNSStrings.TraceActivityEnd, GetType().Name, System.DateTime.Now - startTime));
        }

        /// <summary>
        /// This method adds or updates the given <paramref name="securityTag"/> in the desired state storage (persistence) database.
        /// </summary>
        /// <param name="securityTag">Security Tag to be added or updated.  It adds it if it does not exist (based on the <see cref="SecurityTag.ManagementObjectId"/>.</param>
        private void AddOrUpdateSecurityTag(SecurityTag securityTag)
        {
            // Tags match by ManagementObjectId ignoring case. A stored tag with a null id throws
            // on Equals. A duplicate incoming id is added as a new tag once its match has been
            // taken out.
            var existingSecurityTag = oldSecurityTags.Where(dc => dc.ManagementObjectId.Equals(securityTag.ManagementObjectId, System.StringComparison.OrdinalIgnoreCase)).FirstOrDefault();
            if (existingSecurityTag == null)
            {
                vcnsDataContext.AddSecurityTag(securityTag, endpoint);
                return;
            }
            // Only Description, Name and Revision are updated on an existing tag.
            existingSecurityTag.Description = securityTag.Description;
            existingSecurityTag.Name = securityTag.Name;
            existingSecurityTag.Revision = securityTag.Revision;
            vcnsDataContext.UpdateObject(existingSecurityTag);
            // Removing the match here keeps it from being deleted in Execute.
            oldSecurityTags.Remove(existingSecurityTag);
        }
    }
}
