using System;
using System.Activities;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using WellaNor.Repository;
using WellaNor.UcsModel.Activities.Presentation;
using WellaNor.UcsModel.Interface;

namespace WellaNor.UcsModel.Activities
{
    /// <summary>
    /// Gets logged in session Cookies from UCS Manager.
    /// </summary>
    [Designer(typeof(UcsLogOnDesigner))]
    [ToolboxBitmapAttribute(typeof(UcsLogOn), "Presentation.Ucs_Toolbox.bmp")]
    [CdkVisible(false)]
    public sealed class UcsLogOn : CodeActivity
    {
        /// <summary>
        /// UCS Cisco Manager IP/DNS name
        /// </summary>
        [RequiredArgument]
        public InArgument<string> Uri { get; set; }

        /// <summary>
        /// Specifies the username used to log on to UCS Manager
        /// </summary>
        [RequiredArgument]
        public InArgument<string> UserName { get; set; }

        /// <summary>
        /// Password
        /// </summary>
        [RequiredArgument]
        public InArgument<string> Password { get; set; }

        /// <summary>
        /// Multi-character string value that is CiscoUCS Cookie value, obtained using LogOn
        /// </summary>
        [RequiredArgument]
        public OutArgument<string> Cookie { get; set; }

        /// <summary>
        /// Exchanges a user name and a scrambled password for a UCS session cookie. Later
        /// activities take this cookie as their Cookie argument.
        /// </summary>
        protected override void Execute(CodeActivityContext context)
        {
            string uri = Uri.Get(context);
            using (var ucs = new UcsManagementServices(uri))
            {
                // The Password argument is expected in scrambled form and is unscrambled just
                // before the call.
                string cookie = ucs.LogOn(this.UserName.Get(context), ScramblerHelpersClient.Unscramble(this.Password.Get(context)));
                // A null cookie means the log on failed. Throwing here stops the workflow instead
                // of passing a null cookie to later steps.
                if (cookie == null)
                {
                    throw new InvalidOperationException(
                        string.Format(CultureInfo.InvariantCulture, UcsStrings.FailedLogin, uri));
                }
                this.Cookie.Set(context, cookie);
            }
        }
    }
}
