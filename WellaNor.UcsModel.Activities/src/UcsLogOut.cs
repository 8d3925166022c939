/*
 * Workflow activity that ends a UCS management session: given the service URI and a session
 * cookie, it opens a UcsManagementServices client and calls LogOut, disposing the client
 * afterwards. With no cookie it does nothing.
 */
using System;
using System.Net;

using System.Activities;
using System.Activities.Presentation;
using System.ComponentModel;
using System.Data.Services.Client;
using System.Drawing;

using WellaNor.UcsModel.Interface;
using WellaNor.Repository;
using WellaNor.UcsModel;
using WellaNor.UcsModel.Activities.Presentation;

using System.Diagnostics.CodeAnalysis;

namespace WellaNor.UcsModel.Activities
{
    [Designer(typeof(UcsLogOutDesigner))]
    [ToolboxBitmap(typeof(UcsLogOut), "Presentation.Ucs_Toolbox.bmp")]
    [SuppressMessage("Microsoft.Naming", "CA1726:UsePreferredTerms", MessageId = "LogOut")]
    [CdkVisible(false)]
    public sealed class UcsLogOut : CodeActivity
    {
        /// <summary>
        /// Represents URI
        /// </summary>
        [RequiredArgument()]
        public InArgument<string> Uri { get; set; }

        /// <summary>
        /// Represents cookie
        /// </summary>
        [RequiredArgument()]
        public InArgument<string> Cookie { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            //Get a cookie
            string cookie = Cookie.Get(context);

            // A null or empty cookie means there is no session to end, so no client is created and
            // the service is never contacted.
            if (!String.IsNullOrEmpty(cookie))
            {
                // The using block disposes the client even when LogOut throws.
                using (UcsManagementServices managementService = new UcsManagementServices(this.Uri.Get(context), cookie))
                {
                    managementService.LogOut();
                }
            }
        }
    }
}
