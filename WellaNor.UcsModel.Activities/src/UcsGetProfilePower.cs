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
    /// Represents an activity for getting power value.
    /// </summary>
    [Designer(typeof(UcsGetProfilePowerDesigner))]
    [ToolboxBitmap(typeof(UcsGetProfilePower), "Presentation.Ucs_Toolbox.bmp")]
    [CdkVisible(false)]
    public sealed class UcsGetProfilePower : CodeActivity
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
        /// Gets or sets the profile power state.
        /// </summary>
        /// <value>The profile power state.</value>
        [RequiredArgument]
        public OutArgument<bool> ProfilePowerState { get; set; }

        /// <summary>
        /// When implemented in a derived class, performs the execution of the custom code activity. 
        /// </summary>
        /// <param name="context">The execution context under which the activity executes.</param>
        protected override void Execute(CodeActivityContext context)
        {
            // A new management client is opened per execution from the given URI and cookie and
            // disposed when the call returns, so no session is held between activities.
            using (UcsManagementServices client = new UcsManagementServices(this.Uri.Get(context), this.Cookie.Get(context)))
            {
                // The power state is looked up by the profile's Dn; a null service profile throws
                // here before any request is sent.
                this.ProfilePowerState.Set(context, client.GetBladePowerState(this.ServiceProfile.Get(context).Dn));
            }
        }
    }
}
