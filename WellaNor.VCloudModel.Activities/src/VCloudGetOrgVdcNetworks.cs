using System.Activities;
using com.evteto.vcloud.sdk;
using WellaNor.VCloudModel.Interface;
using WellaNor.ManagementModel;
using System.Collections.ObjectModel;

using WellaNor.Repository;

namespace WellaNor.VCloudModel.Activities
{
    /// <summary>
    /// A inventory activity that gets network information for a VDC to add to the host record.
    /// </summary>
    [CdkVisible(false)]
    public sealed class VCloudGetOrgVdcNetworks : CodeActivity
    {
        #region Input Arguments
        /// <summary>
        /// vCloud session
        /// </summary>
        [RequiredArgument]
        public InArgument<vCloudClient> Client { get; set; }
        /// <summary>
        /// Host is a VDC
        /// </summary>
        [RequiredArgument]
        public InArgument<Host> Host { get; set; }
        #endregion

        #region Output Arguments

        /// <summary>
        /// Networks to add to host records
        /// </summary>
        public OutArgument<Collection<HostNic>> CollectedNetworks { get; set; }
        #endregion

        #region Other Activity Code
        /// <summary>
        /// Executes the specified context.
        /// </summary>
        /// <param name="context">The context.</param>
        protected override void Execute(CodeActivityContext context)
        {
            // Turns each network of the VDC into a HostNic bound to that VDC host.
            using (var dataContext = new VCloudManagementServices(Client.Get(context)))
            {
                Host vDCHost = Host.Get(context);
                Collection<HostNic> hostNetworks = new Collection<HostNic>();

                // HostUniqueID must hold the VDC id. An empty result gives an empty collection,
                // never null.
                foreach (OrgVdcNetwork vDCNetwork in dataContext.GetOrgVdcNetworks(vDCHost.HostUniqueID))
                {
                    hostNetworks.Add(VCloudHelpers.CreateHostNic(vDCNetwork, vDCHost));
                }

                //Set the output before the Scope is disposed, so that dependent activities can use it
                CollectedNetworks.Set(context, hostNetworks);
            }
        }
        #endregion

    }
}
