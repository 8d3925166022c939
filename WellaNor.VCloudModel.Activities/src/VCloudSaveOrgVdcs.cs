using System.Collections.Generic;
using System.Linq;
using System.Activities;

using WellaNor.ManagementModel.DataCollection;
using WellaNor.ManagementModel;
using System.Collections.ObjectModel;

using WellaNor.Repository;

namespace WellaNor.VCloudModel.Activities
{
    /// <summary>
    /// A inventory activity that saves the collected VDCs to the database.
    /// </summary>
    [CdkVisible(false)]
    public sealed class VCloudSaveOrgVdcs : CodeActivity
    {
        #region Input Arguments

        /// <summary>
        /// Gets reference to the data context
        /// </summary>
        [RequiredArgument]
        public InArgument<ManagementModelEntities> DataContext { get; set; }

        /// <summary>
        /// Gets or sets the endpoint creating the records.
        /// </summary>
        /// <value>
        /// The endpoint.
        /// </value>
        [RequiredArgument]
        public InArgument<ManagementEndpoint> Endpoint { get; set; }
        /// <summary>
        /// Gets or sets the collected VDCs.
        /// </summary>
        /// <value>
        /// The collected hosts.
        /// </value>
        [RequiredArgument]
        public InArgument<Collection<Host>> CollectedHosts { get; set; }

        #endregion
        #region Output Arguments

        /// <summary>
        /// Gets or sets the hosts for data collection.
        /// </summary>
        /// <value>
        /// The hosts for data collection.
        /// </value>
        public OutArgument<Collection<Host>> HostsForDataCollection { get; set; }

        #endregion

        #region Other Activity Code
        /// <summary>
        /// Executes the specified context.
        /// </summary>
        /// <param name="context">The context.</param>
        protected override void Execute(CodeActivityContext context)
        {
            // Merges the collected VDC hosts into the database, flags stored hosts that were not
            // collected this time, and hands on the list for later collection.
            ManagementModelEntities dataContext = DataContext.Get(context);
            ManagementEndpoint endpoint = Endpoint.Get(context);
            Collection<Host> collectedHosts = CollectedHosts.Get(context);

            //Get the existing Hosts
            List<Host> existingHosts = dataContext.Hosts
                        .Expand(h => h.HostToStorages)
                        .Expand(h => h.HostNics)
                        .Where(h => h.ManagementEndpoint.ManagementEndpointID == endpoint.ManagementEndpointID
                        && h.MachineType == (byte)Constants.MachineType.PublicCloud && h.IsCluster == false).ToList();

            // AddOrUpdateHost is given existingHosts, which it is expected to use for matching.
            foreach (Host guestHost in collectedHosts)
            {
                // Add or update the server entry
                HostProcessor.AddOrUpdateHost(dataContext, endpoint, guestHost, existingHosts);
            }

            // This runs after all the adds and updates, so that missing hosts are judged against
            // the complete collected set.
            HostProcessor.CheckMissingHosts(dataContext, collectedHosts, existingHosts);

            Collection<Host> hostsForCollection = new Collection<Host>();
            // Stored hosts are preferred when any exist, since they are the entities tracked by
            // the context. On a first run the list is empty, so the newly collected hosts are used
            // instead.
            if (existingHosts != null && existingHosts.Count > 0)
            {
                hostsForCollection = new Collection<Host>(existingHosts);
            }
            else
            {
                // The same collection instance as the input is handed on, not a copy.
                hostsForCollection = collectedHosts;
            }

            // Set the output before the Scope is disposed, so that dependent activities can use it
            HostsForDataCollection.Set(context, hostsForCollection);

            // Save the data context, so that we are now using the values 
            dataContext.SaveChanges();
        }
        #endregion
    }
}
