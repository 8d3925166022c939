using System.Activities;
using com.evteto.vcloud.sdk;
using WellaNor.VCloudModel.Interface;
using WellaNor.ManagementModel;
using System.Collections.ObjectModel;

using WellaNor.Repository;

namespace WellaNor.VCloudModel.Activities
{
    /// <summary>
    ///  A inventory activity that Gets storage profiles for VDCs.
    /// </summary>
    [CdkVisible(false)]
    public sealed class VCloudGetOrgVdcStorage : CodeActivity
    {
        #region Input Arguments
        /// <summary>
        /// vCloud session
        /// </summary>
        [RequiredArgument]
        public InArgument<vCloudClient> Client { get; set; }

        /// <summary>
        /// Is endpoint user vCD system admin
        /// </summary>
        [RequiredArgument]
        public InArgument<bool> IsUserVcdSysAdmin { get; set; }

        /// <summary>
        /// Host a VDC
        /// </summary>
        [RequiredArgument]
        public InArgument<Host> Host { get; set; }
        #endregion

        #region Output Arguments

        /// <summary>
        /// Storage space to apply to each host
        /// </summary>
        [RequiredArgument]
        public OutArgument<Collection<HostToStorage>> CollectedHostToStorage { get; set; }
        #endregion

        #region Other Activity Code
        /// <summary>
        /// Executes the specified context.
        /// </summary>
        /// <param name="context">The context.</param>
        protected override void Execute(CodeActivityContext context)
        {
            // Replaces the storage records of one VDC host with records built from its current
            // storage profiles.
            using (var dataContext = new VCloudManagementServices(Client.Get(context)))
            {
                Host vDCHost = Host.Get(context);
                Collection<HostToStorage> hostStorage = new Collection<HostToStorage>();

                // HostUniqueID must resolve to a VDC. The href of that VDC is then used on the
                // next call, so a failed lookup stops the activity there.
                Vdc vDC = dataContext.GetOrgVdcById(vDCHost.HostUniqueID);
                bool isUserVcdSysAdmin = IsUserVcdSysAdmin.Get(context);

                // The empty collection created above is discarded and replaced by what the helper
                // returns.
                hostStorage = VCloudHelpers.CreateMultipleStorageFromStorageProfile(
                        dataContext.GetOrgVdcStorageProfileRecords(vDC.Resource.href, isUserVcdSysAdmin), vDCHost);

                // Pass the requested values to the output arguments
                CollectedHostToStorage.Set(context, hostStorage);
            }
        }
        #endregion
    }
}
