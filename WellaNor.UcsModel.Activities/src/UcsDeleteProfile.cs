using System;
using System.Activities;
using System.ComponentModel;
using System.Drawing;
using WellaNor.Repository;
using WellaNor.UcsModel.Activities.Presentation;
using WellaNor.UcsModel.Interface;

namespace WellaNor.UcsModel.Activities
{
    /// <summary>
    /// This Activity will ask UCS to delete the specified service profile
    /// </summary>
    [Designer(typeof(UcsGenericProfileActionDesigner))]
    [ToolboxBitmapAttribute(typeof(UcsDeleteProfile), "Presentation.Ucs_Toolbox.bmp")]
    [CdkVisible(false)]
    public sealed class UcsDeleteProfile : CodeActivity
    {
        /// <summary>
        /// UCS Cisco Manager IP/DNS name
        /// </summary>
        [RequiredArgument]
        public InArgument<string> Uri { get; set; }
        /// <summary>
        /// Multi-character string value that is CiscoUCS Cookie value, obtained using LogOn
        /// </summary>
        [RequiredArgument]
        public InArgument<string> Cookie { get; set; }

        /// <summary>
        /// Which Service Profile to delete
        /// </summary>
        [RequiredArgument]
        public InArgument<ServiceProfile> ServiceProfile { get; set; }
        /// <summary>
        /// Deletes the profile identified by the Dn of the ServiceProfile argument. No record in
        /// the repository is changed.
        /// </summary>
        protected override void Execute(CodeActivityContext context)
        {
            // The session is opened with the existing cookie and disposed once the call returns or
            // throws.
            using (var ucs = new UcsManagementServices(this.Uri.Get(context), this.Cookie.Get(context)))
            {
                // get existing service profile and delete it
                ucs.DeleteServiceProfile(this.ServiceProfile.Get(context).Dn);
            }
        }
    }
}
