/*
 * Finds a host by its DNS name and clears LastCollectedTime and CollectionStartTime on that host's
 * data collection statuses for its agent. A status is cleared only if its filter spec belongs to a
 * group with a non-null name. The group is loaded per status before the check, and each changed
 * status is marked as updated. All changes are committed in one SaveChanges call.
 */
namespace WellaNor.ManagementModel.Activities
{
    using System.Activities;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Drawing;
    using System.Linq;
    using WellaNor.ManagementModel.Activities.Presentation;
    using WellaNor.Repository;

    /// <summary>
    /// The force data collection activity.
    /// </summary>
    [ToolboxBitmap(typeof(ForceDataCollection), "Presentation.Management_Toolbox.bmp")]
    [Designer(typeof(ForceDataCollectionDesigner))]
    [SuppressMessage("Microsoft.Naming", "CA1711:IdentifiersShouldNotHaveIncorrectSuffix", Justification = "This is not a flags enumeration.")]
    [CdkVisible(false)]
    public sealed class ForceDataCollection : CodeActivity
    {
        /// <summary>
        /// Gets or sets the ManagementContext.
        /// </summary>
        [RequiredArgument]
        public InArgument<ManagementModelEntities> ManagementContext { get; set; }

        /// <summary>
        /// Gets or sets the HostDnsName.
        /// </summary>
        [RequiredArgument]
        public InArgument<string> HostDnsName { get; set; }

        /// <summary>
        /// Perform activity execution.
        /// </summary>
        /// <param name="context">Code activity context.</param>
        protected override void Execute(CodeActivityContext context)
        {
            var managementContext = ManagementContext.Get(context);
            var hostDnsName = HostDnsName.Get(context);

            // Expand loads the Agent in the same request because the status query reads
            // host.Agent.AgentID.
            var host = managementContext.Hosts.Expand(h => h.Agent).Where(h => h.HostDNSName == hostDnsName).FirstOrDefault();

            // The query is deferred and runs on the server when the foreach below enumerates it;
            // it also brings each status's Agent and FilterSpec.
            var dcsList = from dcs in managementContext.DataCollectionStatuses.Expand(dcs => dcs.Agent).Expand(dcs => dcs.FilterSpec)
                          where dcs.EntityID == host.HostID &&
                          dcs.Agent.AgentID == host.Agent.AgentID          
                          select dcs;

            foreach (DataCollectionStatus dataCollectionStatus in dcsList)
            {
                if (dataCollectionStatus.FilterSpec != null)
                {
                    // Expand above loads only the FilterSpec, so its FilterSpecGroup is fetched
                    // here with a separate request per status.
                    managementContext.LoadProperty(dataCollectionStatus.FilterSpec, fs => fs.FilterSpecGroup);
                }

                if (dataCollectionStatus.FilterSpec != null &&
                    dataCollectionStatus.FilterSpec.FilterSpecGroup != null &&
                    dataCollectionStatus.FilterSpec.FilterSpecGroup.FilterSpecGroupName != null)
                {
                    // The chained assignment sets both timestamps to null.
                    dataCollectionStatus.LastCollectedTime = dataCollectionStatus.CollectionStartTime = null;
                    // UpdateObject marks the status as modified; without it SaveChanges would not
                    // send the cleared values.
                    managementContext.UpdateObject(dataCollectionStatus);
                }
            }

            managementContext.SaveChanges();
        }
    }
}
