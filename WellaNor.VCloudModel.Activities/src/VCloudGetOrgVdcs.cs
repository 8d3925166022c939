using System;
using System.Linq;
using System.Activities;
using com.evteto.vcloud.sdk;
using WellaNor.VCloudModel.Interface;
using WellaNor.ManagementModel;
using WellaNor.Repository;

using System.Collections.ObjectModel;

namespace WellaNor.VCloudModel.Activities
{
    /// <summary>
    /// A inventory activity that collects all available VDCs from an endpoint to add to the parent hosts.
    /// </summary>
    [CdkVisible(false)]
    public sealed class VCloudGetOrgVdcs : CodeActivity
    {
        #region Input Arguments
        /// <summary>
        /// vCloud session
        /// </summary>
        [RequiredArgument]
        public InArgument<vCloudClient> Client { get; set; }
        /// <summary>
        /// Org name to get VDCs within
        /// </summary>
        public InArgument<string> OrgName { get; set; }

        /// <summary>
        /// Reference to data context
        /// </summary>
        [RequiredArgument]
        public InArgument<ManagementModelEntities> DataContext { get; set; }
        /// <summary>
        /// Gets or sets the endpoint executing the job
        /// </summary>
        /// <value>
        /// The endpoint.
        /// </value>
        [RequiredArgument]
        public InArgument<ManagementEndpoint> Endpoint { get; set; }
        /// <summary>
        /// Gets or sets the parent hosts added to the system
        /// </summary>
        /// <value>
        /// Collection to parent hosts
        /// </value>
        [RequiredArgument]
        public InArgument<Collection<Host>> ParentHosts { get; set; }
        #endregion

        #region Output Arguments
        /// <summary>
        /// Hosts to add to the endpoint
        /// </summary>
        [RequiredArgument]
        public OutArgument<Collection<Host>> CollectedHosts { get; set; }
        #endregion

        /// <summary>
        /// Executes the specified context.
        /// </summary>
        /// <param name="context">The context.</param>
        #region Other Activity Code
        protected override void Execute(CodeActivityContext context)
        {
            // Builds one host record per VDC, each linked to its organization's parent host and
            // carrying its storage profiles.
            using (var dataContext = new VCloudManagementServices(Client.Get(context)))
            {
                Collection<Host> orgHosts = new Collection<Host>();

                String orgName = OrgName.Get(context);
                // OrgName may be null. The helper decides whether the user is a system admin from
                // the org name alone, and that flag selects the listing calls used below.
                bool isUserSysAdmin = VCloudModelHelpers.IsEndpointUserSysAdmin(OrgName.Get(context));
                Collection<Host> parentHosts = ParentHosts.Get(context);

                foreach (Vdc vDC in dataContext.GetOrgVdcs(orgName, isUserSysAdmin))
                {
                    com.evteto.vcloud.sdk.Organization org = dataContext.GetOrganizationFromOrgVdc(vDC, orgName);
                    String hostName = org.Resource.name;
                    // The parent host is matched by the org id taken from the href. When no parent
                    // matches, parentHost is null and the VDC is created without a parent.
                    Host parentHost = parentHosts.Where(ch => ch.HostUniqueID == VCloudHelpers.GetIdFromHRef(org.Resource.href)).FirstOrDefault();
                    // Storage profiles are fetched once per VDC, so a large org means one extra
                    // call for each VDC.
                    orgHosts.Add(VCloudHelpers.CreateHost(vDC, hostName,
                        dataContext.GetOrgVdcStorageProfileRecords(vDC.Resource.href, isUserSysAdmin), parentHost));
                }

                // Pass the requested values to the output arguments
                CollectedHosts.Set(context, orgHosts);
            }
        }
        #endregion
    }
}
