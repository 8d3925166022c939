using System.Activities;
using WellaNor.VCloudModel.Interface;
using WellaNor.VCloudModel.Client;
using WellaNor.Repository;

using com.evteto.vcloud.sdk;

namespace WellaNor.VCloudModel.Activities
{
    /// <summary>
    /// A inventory activity that opens a session to a vCloud server.
    /// </summary>
    [CdkVisible(false)]
    public sealed class VCloudLogOn : CodeActivity
    {
        #region Inputs Arguments
        /// <summary>
        /// The server address
        /// </summary>
        [RequiredArgument]
        public InArgument<string> ServerUri { get; set; }
        /// <summary>
        /// The providing user credentials
        /// </summary>
        [RequiredArgument]
        public InArgument<string> UserName { get; set; }
        /// <summary>
        /// The providing user credentials
        /// </summary>
        [RequiredArgument]
        public InArgument<string> Password { get; set; }

        /// <summary>
        /// When it is null user using ManagementServer credentials to login.
        /// When provided using OrgName as domain of the user.
        /// </summary>
        public InArgument<string> OrgName { get; set; }

        #endregion

        #region Output Arguments
        /// <summary>
        /// The new session to the vCloud server
        /// </summary>
        [RequiredArgument]
        public OutArgument<vCloudClient> Client { get; set; }

        #endregion
        #region Other Activity Code
        /// <summary>
        /// Opens the session that every other vCloud activity in the workflow receives as Client.
        /// It must run first, and LogOff must run last to close it.
        /// </summary>
        protected override void Execute(CodeActivityContext context)
        {
            // Logon and return a handle that can be used by other activities
            using (VCloudManagementServices dataContext = new VCloudManagementServices())
            {
                // The client is written to the output before the wrapper is disposed. OrgName may
                // be null, and per its own documentation a null OrgName means a login with
                // management server credentials rather than a user in that organization.
                this.Client.Set(context, dataContext.LogOn(ServerUri.Get(context), UserName.Get(context), Password.Get(context), OrgName.Get(context)));

            }

        }
        #endregion
    }
}
