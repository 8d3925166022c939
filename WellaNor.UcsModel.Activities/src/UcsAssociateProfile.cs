/*
 * Asks the management service to associate a service profile with a blade, then polls the
 * profile's association state until it reads associated or the retry budget runs out, and throws
 * if it never does.
 */
using System;
using System.Activities;
using System.Activities.Presentation.Model;
using System.Globalization;
using System.Threading;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;

using WellaNor.UcsModel.Interface;
using WellaNor.UcsModel.Interface.Result;
using WellaNor.UcsModel.Activities.Presentation;
using WellaNor.Repository;

namespace WellaNor.UcsModel.Activities
{
    [CdkVisible(false)]
    [ToolboxBitmap(typeof(UcsAssociateProfile), "Presentation.Ucs_Toolbox.bmp")]
    [Designer(typeof(UcsAssociateProfileDesigner))]
    public sealed class UcsAssociateProfile : CodeActivity
    {
        /// <summary>
        /// Uri and Cookie are passed unchanged to the UcsManagementServices constructor, and that
        /// service lives only for one Execute call, disposed when the using block ends.
        /// </summary>
        [RequiredArgument]
        public InArgument<string> Uri { get; set; }

        [RequiredArgument]
        public InArgument<string> Cookie { get; set; }

        [RequiredArgument]
        public InArgument<string> ServiceProfileDN { get; set; }

        [RequiredArgument]
        public InArgument<string> BladeDN { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            using (UcsManagementServices ucs = new UcsManagementServices(
                Uri.Get(context),
                Cookie.Get(context)))
            {
                string serviceProfileDN = ServiceProfileDN.Get(context);
                ucs.AssociateServiceProfile(serviceProfileDN, BladeDN.Get(context));

                // Bounds the polling at 30 re-reads with a 10000 ms sleep after each, so a profile
                // that never reaches associated keeps the activity busy for about 300 seconds
                // before the throw.
                int tryCount = 0;

                // The first read comes before the loop and has no sleep, so a profile already
                // associated ends the activity at once; otherwise there are up to 31 reads in
                // total.
                lsServer serviceProfile = ucs.GetServiceProfile(serviceProfileDN);
                while (tryCount < 30
                    && serviceProfile.assocState != lsServerAssocState.associated)
                {
                    serviceProfile = ucs.GetServiceProfile(serviceProfileDN);
                    tryCount++;
                    // The sleep follows each read, so even a read that finds associated adds 10
                    // seconds before the loop condition is checked again.
                    Thread.Sleep(10000);
                }

                // The last read state decides, not the counter, so a profile that becomes
                // associated on the 30th re-read still succeeds.
                if (serviceProfile.assocState != lsServerAssocState.associated)
                {
                    // this fault will propagate to workflow manager
                    // so that it is captured as failed associate task and usubscribed
                    throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture,
                        UcsStrings.FailedAssociateServiceProfile,
                        serviceProfileDN, BladeDN.Get(context)));
                }
            }
        }
    }
}
