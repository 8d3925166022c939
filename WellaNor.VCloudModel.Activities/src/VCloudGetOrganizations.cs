using System.Collections.Generic;
using System.Activities;
using com.evteto.vcloud.sdk;
using WellaNor.VCloudModel.Interface;
using WellaNor.ManagementModel;
using System.Collections.ObjectModel;

using WellaNor.Repository;

namespace WellaNor.VCloudModel.Activities
{
    /// <summary>
    /// A inventory activity that Gets host records for Organization.
    /// </summary>
    [CdkVisible(false)]
    public sealed class VCloudGetOrganizations : CodeActivity
    {
        #region Input Arguments
        /// <summary>
        /// vCloud session
        /// </summary>
        [RequiredArgument]
        public InArgument<vCloudClient> Client { get; set; }

        /// <summary>
        /// Org name to get organizations for
        /// </summary>
        public InArgument<string> OrgName { get; set; }
        #endregion

        #region Output Arguments

        /// <summary>
        /// List of hosts to add to the endpoint
        /// </summary>
        public OutArgument<Collection<Host>> ParentHosts { get; set; }

        #endregion

        #region Other Activity Code
        /// <summary>
        /// Executes the specified context.
        /// </summary>
        /// <param name="context">The context.</param>
        protected override void Execute(CodeActivityContext context)
        {
            // Produces one parent host per organization. These are the ParentHosts that
            // VCloudGetOrgVdcs later matches by org id.
            vCloudClient client = Client.Get(context);

            string organizationName = OrgName.Get(context);
            // The system admin flag is derived from the org name. A null or empty name is handed
            // to the helper as it stands.
            bool isUserVcdSysAdmin = VCloudModelHelpers.IsEndpointUserSysAdmin(organizationName);
            using (VCloudManagementServices dataContext = new VCloudManagementServices(client))
            {
                Collection<Host> hosts = new Collection<Host>();

                // Which organizations are returned depends on both the name and the admin flag.
                foreach (com.evteto.vcloud.sdk.Organization organization in dataContext.GetOrganizations(organizationName, isUserVcdSysAdmin))
                {
                    Host host = VCloudHelpers.CreateParentHost(organization);
                    hosts.Add(host);
                }

                //Set the output before the Scope is disposed, so that dependent activities can use it
                ParentHosts.Set(context, hosts);
            }
        }
        #endregion
    }
}
