using System.Activities;
using WellaNor.VCloudModel.Interface;
using WellaNor.Repository;

using com.evteto.vcloud.sdk;

namespace WellaNor.VCloudModel.Activities
{
    /// <summary>
    /// Workflow activity that sets the description of a vApp, or of a VM when IsVapp is false,
    /// through the session passed in. No output is produced, so later steps see the change only on
    /// the vCloud side.
    /// </summary>
    [CdkVisible(false)]
    public sealed class VCloudUpdateDescription : CodeActivity
    {
        #region Input Arguments
        /// <summary>
        /// vCloud session
        /// </summary>
        [RequiredArgument]
        public InArgument<vCloudClient> Client { get; set; }

        /// <summary>
        /// vApp Id associated with the host
        /// </summary>
        [RequiredArgument]
        public InArgument<string> VAppId { get; set; }

        /// <summary>
        /// Description to assign
        /// </summary>
        [RequiredArgument]
        public InArgument<string> Description { get; set; }

        /// <summary>
        /// Whether to perform the operation on a vApp or a VM
        /// </summary>
        [RequiredArgument]
        public InArgument<bool> IsVapp { get; set; }
        #endregion

        #region Other Activity Code
        protected override void Execute(CodeActivityContext context)
        {
            // The wrapper is disposed after the single call. The client comes from a LogOn step
            // and is owned by the workflow, so only LogOff should end the session.
            using (var managementServices = new VCloudManagementServices(Client.Get(context)))
            {
                // All three inputs are required arguments. A null description is passed through
                // unchanged to the service call.
                managementServices.UpdateDescription(VAppId.Get(context), Description.Get(context), IsVapp.Get(context));
            }
        }
        #endregion
    }
}
