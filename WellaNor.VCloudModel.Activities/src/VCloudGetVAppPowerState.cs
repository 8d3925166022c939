using System.Activities;
using WellaNor.VCloudModel.Interface;
using WellaNor.Repository;

namespace WellaNor.VCloudModel.Activities
{
	using com.evteto.vcloud.sdk;
	/// <summary>
	/// Class defines an activity to get the power state set to any VM or a VApp
	/// </summary>
	[CdkVisible(false)]
	public sealed class VCloudGetVAppPowerState : CodeActivity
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
        /// Gets and Sets PowerState 
        /// </summary>
        public OutArgument<int> PowerState { get; set; }

		/// <summary>
        /// Codeactivity execution
        /// </summary>
		/// <param name="context">CodeActivity context</param>
        protected override void Execute(CodeActivityContext context)
        {
			// The services wrapper is disposed after the state is read, whether the read succeeds
			// or throws.
			using (VCloudManagementServices services = new VCloudManagementServices(Client.Get(context)))
			{
				// IsVapp selects whether the id is read as a vApp or as a single machine; the
				// state is returned as a plain int.
				PowerState.Set(context, services.GetVAppPowerState(VcloudId.Get(context), IsVapp.Get(context)));
			}
		}
	}
}
