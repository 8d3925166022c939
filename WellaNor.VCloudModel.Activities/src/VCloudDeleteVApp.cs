using System.Activities;using WellaNor.VCloudModel.Interface;
using WellaNor.Repository;

namespace WellaNor.VCloudModel.Activities
{
	using com.evteto.vcloud.sdk;
	/// <summary>
	/// Delete an existing VCloud VApp.
	/// </summary>
	[CdkVisible(false)]
	public sealed class VCloudDeleteVApp : CodeActivity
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
        /// Codeactivity execution
        /// </summary>
		/// <param name="context">CodeActivity context</param>
        protected override void Execute(CodeActivityContext context)
        {
            // The services wrapper is created per execution and disposed when the delete returns
            // or throws, so no connection state is kept between workflow runs.
            using(VCloudManagementServices services = new VCloudManagementServices(Client.Get(context)))
			{
                // The id is passed through unchanged; whether a missing vApp raises an error
                // depends on the services layer.
                services.DeleteVApp(VAppId.Get(context));
			}
        }
    }
}
