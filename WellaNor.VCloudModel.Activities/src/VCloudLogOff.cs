using System.Activities;
using WellaNor.VCloudModel.Interface;
using WellaNor.VCloudModel.Client;
using WellaNor.Repository;

using com.evteto.vcloud.sdk;

namespace WellaNor.VCloudModel.Activities
{
    /// <summary>
    /// A inventory activity that closes the session to a vCloud server.
    /// </summary>
    [CdkVisible(false)]
    public sealed class VCloudLogOff : CodeActivity
    {
        #region Inputs Arguments
        /// <summary>
        /// An existing session to a vCloud server
        /// </summary>
        [RequiredArgument]
        public InArgument<vCloudClient> Client { get; set; }
        #endregion

        #region Other Activity Code
        /// <summary>
        /// Ends the session that LogOn produced. Any activity given the same client after this step
        /// runs against a closed session.
        /// </summary>
        protected override void Execute(CodeActivityContext context)
        {

            // The wrapper is built around the caller's client and is disposed only after LogOff
            // has returned.
            using (var dataContext = new VCloudManagementServices(Client.Get(context)))
            {
                dataContext.LogOff();
            }

        }
        #endregion
    }
}
