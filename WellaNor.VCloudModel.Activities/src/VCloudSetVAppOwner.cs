using System.Activities;
using WellaNor.VCloudModel.Interface;
using WellaNor.Repository;

namespace WellaNor.VCloudModel.Activities
{
	using com.evteto.vcloud.sdk;
	using com.evteto.vcloud.api.rest.schema;
    /// <summary>
    /// Class defines an activity to assign a VApp a new owner in a Vcloud director
    /// </summary>
    [CdkVisible(false)]
    public sealed class VCloudSetVAppOwner : CodeActivity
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
        /// Gets and Sets UserReference 
        /// </summary>
        [RequiredArgument]
        public InArgument<ReferenceType> UserReference { get; set; }

		/// <summary>
        /// Codeactivity execution
        /// </summary>
		/// <param name="context">CodeActivity context</param>
        protected override void Execute(CodeActivityContext context)
        {
			// The services wrapper is disposed after the owner change, whether it succeeds or
			// throws.
			using (VCloudManagementServices services = new VCloudManagementServices(Client.Get(context)))
			{
                // The user reference is expected to come from VCloudGetUserReference, run against
                // the same director.
                services.SetVAppOwner(VAppId.Get(context), UserReference.Get(context));
			} 
        }
    }
}
