using System.Activities;
using WellaNor.VCloudModel.Interface;
using WellaNor.Repository;

namespace WellaNor.VCloudModel.Activities
{
	using com.evteto.vcloud.sdk;
	/// <summary>
	/// Class defines an activity to set the power state of any VM or a VApp
	/// </summary>
	[CdkVisible(false)]
	public sealed class VCloudSetVAppPowerState : CodeActivity
	{
		/// <summary>
        /// Gets and Sets Client 
        /// </summary>
        [RequiredArgument]
        public InArgument<vCloudClient> Client { get; set; }

		/// <summary>
        /// Gets and Sets VcloudId 
        /// </summary>
        [RequiredArgument]
        public InArgument<string> VcloudId { get; set; }

		/// <summary>
        /// Gets and Sets IsVapp 
        /// </summary>
        [RequiredArgument]
        public InArgument<bool> IsVapp { get; set; }

		/// <summary>
        /// Gets and Sets PowerAction 
        /// </summary>
        [RequiredArgument]
		public InArgument<VAppPowerAction> PowerAction { get; set; }

		/// <summary>
        /// Codeactivity execution
        /// </summary>
		/// <param name="context">CodeActivity context</param>
        protected override void Execute(CodeActivityContext context)
        {
			// The services wrapper is disposed once the power request returns, whether it succeeds
			// or throws.
			using (VCloudManagementServices services = new VCloudManagementServices(Client.Get(context)))
			{
				// IsVapp selects whether the action applies to a whole vApp or to a single machine
				// with this id.
				services.SetPowerState(VcloudId.Get(context), IsVapp.Get(context), PowerAction.Get(context));

			}
		}
	}
}
