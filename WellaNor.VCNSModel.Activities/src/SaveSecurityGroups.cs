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
    /// This is a workflow activity, which saves a set of <see cref="SecurityGroup"/> objects in the desired state storage (persistence) database.  In the process, it replaces the existing set of security groups (for a given
    /// <see cref="Datacenter"/> that the workflow is operating on) with the new set provided in the
    /// <paramref name="SecurityGroups {get; set;}"/> argument.
    /// </summary>
    [CdkVisible(false)]
    public sealed class SaveSecurityGroups : CodeActivity
    {
        /// <summary>
        /// Gets or sets the workflow context for the VCNS model.  It uses the VCNS-Desired State database.
        /// </summary>
        [RequiredArgument]
        public InArgument<VCNSModelEntities> VCNSDataContext { get; set; }
        /// <summary>
        /// Gets or sets the current datacenter to be considered by the set of security groups.
        /// </summary>
        [RequiredArgument]
        public InArgument<Datacenter> Datacenter { get; set; }
        /// <summary>
        /// Gets or sets the set of security groups that applies to the specific <see cref="Datacenter"/>.  This will replace the existing
        /// set of security groups that exist in the desired state storage (persistence) database for the given datacenter.
        /// </summary>
        [RequiredArgument]
        public InArgument<List<SecurityGroup>> SecurityGroups { get; set; }

        /// <summary>
        /// This method updates the set of security groups in the desired state storage (persistence) database.  It adds those security groups that
        /// do not currently exist, it updates existing security groups (if anything is different), and it deletes those security groups in persistence
        /// that do not exist in the list of security groups passed.
        /// </summary>
        /// <param name="context">Workflow context for executing this activity and containing the state for the workflow instance.</param>
        protected override void Execute(CodeActivityContext context)
        {
            var startTime = System.DateTime.Now;
            // The run's state is kept in locals and passed on, because one activity instance can
            // execute for two workflows at the same time.
            Logs.WriteTrace(string.Format(CultureInfo.InvariantCulture, VCNSStrings.TraceActivityStart, GetType().Name));
         
            var vcnsDataContext = VCNSDataContext.Get(context);
            var dataCenter = Datacenter.Get(context);

            // Get the security groups.
            var oldSecurityGroups = vcnsDataContext.SecurityGroups.Where(sg => sg.Datacenter.Id == dataCenter.Id).ToList();
            // Matched groups are removed from oldSecurityGroups, so after this loop it holds only
            // the groups that are no longer reported. An empty input deletes all of the
            // datacenter's groups.
            SecurityGroups.Get(context).ForEach(sg => AddOrUpdateSecurityGroup(sg, vcnsDataContext, dataCenter, oldSecurityGroups));
            // This runs only after every incoming group has had a chance to claim its stored
            // counterpart.
            oldSecurityGroups.ForEach(sg => vcnsDataContext.DeleteObject(sg));
            // Everything queued above is written in this one call. A failure before it leaves the
            // database unchanged.
            vcnsDataContext.SaveChanges();

            Logs.WriteTrace(string.Format(CultureInfo.InvariantCulture, VCNSStrings.TraceActivityEnd, GetType().Name, System.DateTime.Now - startTime));
        }

        /// <summary>
        /// This method adds or updates the given <paramref name="securityGroup"/> in the desired state storage (persistence) database.
        /// </summary>
        /// <param name="securityGroup">Security Group to be added or updated.  It adds it if it does not exist (based on the <see cref="SecurityGroup.ManagementObjectId"/>.</param>
        /// <param name="vcnsDataContext">The data context for the VCNS-DesiredState database.</param>
        /// <param name="dataCenter">The datacenter that the workflow is operating on.</param>
        /// <param name="oldSecurityGroups">The security groups of the datacenter that are stored and not yet matched.</param>
        private static void AddOrUpdateSecurityGroup(SecurityGroup securityGroup, VCNSModelEntities vcnsDataContext, Datacenter dataCenter, List<SecurityGroup> oldSecurityGroups)
        {
            // The match ignores case, unlike the edge match. A stored group with a null
            // ManagementObjectId throws here, because Equals is called on that null value.
            var existingSecurityGroup = oldSecurityGroups.Where(sg => sg.ManagementObjectId.Equals(securityGroup.ManagementObjectId, System.StringComparison.OrdinalIgnoreCase)).FirstOrDefault();
            if (existingSecurityGroup == null)
            {
                vcnsDataContext.AddSecurityGroup(securityGroup, dataCenter);
                return;
            }
            // Only these five fields are copied onto an existing group. Its datacenter link is
            // left unchanged.
            existingSecurityGroup.Description = securityGroup.Description;
            existingSecurityGroup.Name = securityGroup.Name;
            existingSecurityGroup.Revision = securityGroup.Revision;
            existingSecurityGroup.InheritanceAllowed = securityGroup.InheritanceAllowed;
            existingSecurityGroup.IsHidden = securityGroup.IsHidden;

            vcnsDataContext.UpdateObject(existingSecurityGroup);
            // Removing the match here keeps it out of the delete pass.
            oldSecurityGroups.Remove(existingSecurityGroup);
        }
    }
}
