using System;
using System.Activities;
using System.ComponentModel;
using WellaNor.VCloudModel.Common;using WellaNor.VCloudModel.Interface;
using WellaNor.Repository;using System.Drawing;

namespace WellaNor.VCloudModel.Activities
{
	using com.evteto.vcloud.sdk;
	using com.evteto.vcloud.api.rest.schema;
    using WellaNor.VCloudModel.Activities.Presentation;		
    /// <summary>
    /// Class defines an activity to get the user reference from a Vcloud director
    /// </summary>
    [CdkVisible(false)]
    [Designer(typeof(VCloudGetUserReferenceDesigner))]
    [ToolboxBitmap(typeof(VCloudGetUserReference), "Presentation.evteto_icon.png")]
    public sealed class VCloudGetUserReference : CodeActivity
    {
		/// <summary>
        /// Gets and Sets Client 
        /// </summary>
		[CLSCompliant(false)]
        [RequiredArgument]
        public InArgument<vCloudClient> Client { get; set; }

        /// <summary>
        /// Gets and Sets UserName 
        /// </summary>
        [RequiredArgument]
        public InArgument<string> UserName { get; set; }

        /// <summary>
        /// Gets and Sets OrganizationName 
        /// </summary>
        [RequiredArgument]
        public InArgument<string> OrganizationName { get; set; }

        /// <summary>
        /// Gets and Sets UserReference 
        /// </summary>
        [RequiredArgument]
		[CLSCompliant(false)]
        public OutArgument<ReferenceType> UserReference { get; set; }

		/// <summary>
        /// Codeactivity execution
        /// </summary>
		/// <param name="context">CodeActivity context</param>
        protected override void Execute(CodeActivityContext context)
        {
			// The services wrapper is disposed when the lookup ends, including when it throws.
			using (VCloudManagementServices services = new VCloudManagementServices(Client.Get(context)))
			{
                // The organization name comes first and the user name second; swapping them would
                // look up the wrong user.
                ReferenceType userRef = services.GetUserReference(OrganizationName.Get(context), UserName.Get(context));
				// UserReference is required, so the workflow that binds this activity must always
				// receive the reference it returns.
				UserReference.Set(context, userRef);
			} 
        }
    }
}
