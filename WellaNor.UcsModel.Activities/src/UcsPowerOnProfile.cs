using System;
using System.Activities;
using System.Drawing;
using WellaNor.UcsModel.Interface;

namespace WellaNor.UcsModel.Activities
{
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
using Repository;
    using WellaNor.UcsModel.Activities.Presentation;

    /// <summary>
    /// Represents an activity for power-on profile.
    /// </summary>
    [Designer(typeof(UcsGenericProfileActionDesigner))]
    [CdkVisible(false)]
    [ToolboxBitmap(typeof(UcsPowerOnProfile), "Presentation.Ucs_Toolbox.bmp")]
    public sealed class UcsPowerOnProfile : CodeActivity
    {
        /// <summary>
        /// Gets or sets the URI.
        /// </summary>
        /// <value>The URI.</value>
        [RequiredArgument]
        public InArgument<string> Uri { get; set; }

        /// <summary>
        /// Gets or sets the cookie.
        /// </summary>
        /// <value>The cookie.</value>
        [RequiredArgument]
        public InArgument<string> Cookie { get; set; }

        /// <summary>
        /// Gets or sets the service profile.
        /// </summary>
        /// <value>The service profile.</value>
        [RequiredArgument]
        public InArgument<ServiceProfile> ServiceProfile { get; set; }

        /// <summary>
        /// When implemented in a derived class, performs the execution of the custom code activity. 
        /// </summary>
        /// <param name="context">The execution context under which the activity executes.</param>
        protected override void Execute(CodeActivityContext context)
        {
            // The client is opened per execution and disposed after the single power request.
            using (UcsManagementServices client = new UcsManagementServices(this.Uri.Get(context), this.Cookie.Get(context)))
            {
                // Powering on is a request for admin state "adminup" on the profile Dn; the call
                // does not wait for or report the resulting state.
                client.SendBladePowerChange(this.ServiceProfile.Get(context).Dn, "adminup");
            }
        }
    }
}
