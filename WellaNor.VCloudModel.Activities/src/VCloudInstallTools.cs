using System.Activities;
using WellaNor.VCloudModel.Interface;
using WellaNor.Repository;

namespace WellaNor.VCloudModel.Activities
{
	using com.evteto.vcloud.sdk;
    /// <summary>
    /// Class defines an activity to Install Evteto tools on any VM in a VApp
    /// </summary>
    [CdkVisible(false)]
    public sealed class VCloudInstallTools : CodeActivity
    {
        /// <summary>
        /// Gets and Sets Client 
		/// </summary>
		[RequiredArgument]
        public InArgument<vCloudClient> Client { get; set; }

        /// <summary>
        /// Gets and Sets VAppId 
		/// </summary>
		[RequiredArgument]
        public InArgument<string> VAppId { get; set; }

        /// <summary>
        /// Gets and Sets IsVapp 
		/// </summary>
		[RequiredArgument]
        public InArgument<bool> IsVapp { get; set; }

		/// <summary>
        /// Codeactivity execution
        /// </summary>
		/// <param name="context">CodeActivity context</param>
		protected override void Execute(CodeActivityContext context)
        {
			// The services wrapper is disposed once the install request returns or throws.
			using (VCloudManagementServices services = new VCloudManagementServices(Client.Get(context)))
			{
                // IsVapp tells the services layer whether the id names a whole vApp or a single
                // machine.
                services.InstallTools(VAppId.Get(context), IsVapp.Get(context));
			}
        }
    }
}
