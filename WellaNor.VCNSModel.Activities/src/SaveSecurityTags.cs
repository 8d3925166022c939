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
            // The run's state is kept in locals and passed on, because one activity instance can
            // execute for two workflows at the same time.
            Logs.WriteTrace(string.Format(CultureInfo.InvariantCulture, VCNSStrings.TraceActivityStart, GetType().Name));

            var vcnsDataContext = VCNSDataContext.Get(context);
            var endpoint = Endpoint.Get(context);

            // Get the security tags.
            var oldSecurityTags = vcnsDataContext.SecurityTags.Where(st => st.VCNSEndpoint.Id == endpoint.Id).ToList();
            // After this loop, oldSecurityTags holds only the tags not in the input. An empty
            // input deletes all of the endpoint's tags.
            SecurityTags.Get(context).ForEach(st => AddOrUpdateSecurityTag(st, vcnsDataContext, endpoint, oldSecurityTags));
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
        /// <param name="vcnsDataContext">The data context for the VCNS-DesiredState database.</param>
        /// <param name="endpoint">The vCNS endpoint that the workflow is operating on.</param>
        /// <param name="oldSecurityTags">The security tags of the endpoint that are stored and not yet matched.</param>
        private static void AddOrUpdateSecurityTag(SecurityTag securityTag, VCNSModelEntities vcnsDataContext, VCNSEndpoint endpoint, List<SecurityTag> oldSecurityTags)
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
