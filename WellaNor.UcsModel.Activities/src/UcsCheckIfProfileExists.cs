/*
 * Reports whether a service profile with the given DN exists by fetching every service profile
 * from the management service and comparing each dn, then writes the answer to ProfileExists.
 */
namespace WellaNor.UcsModel.Activities
{
    using System;
    using System.Activities;
    using System.Activities.Presentation.Model;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Drawing;

    using WellaNor.UcsModel.Interface;
    using WellaNor.UcsModel.Interface.Result;
    using WellaNor.UcsModel.Activities.Presentation;
    using WellaNor.Repository;

    [CdkVisible(false)]
    [ToolboxBitmap(typeof(UcsCheckIfProfileExists), "Presentation.Ucs_Toolbox.bmp")]
    [Designer(typeof(UcsCheckIfProfileExistsDesigner))]
    public sealed class UcsCheckIfProfileExists : CodeActivity
    {
        [RequiredArgument]
        public InArgument<string> Uri
        {
            get;
            set;
        }

        [RequiredArgument]
        public InArgument<string> Cookie
        {
            get;
            set;
        }

        [RequiredArgument]
        public InArgument<string> ServiceProfileDN
        {
            get;
            set;
        }

        [RequiredArgument]
        public OutArgument<bool> ProfileExists
        {
            get;
            set;
        }

        protected override void Execute(CodeActivityContext context)
        {
            string serviceProfileDN = this.ServiceProfileDN.Get(context);
            using (UcsManagementServices ucs = new UcsManagementServices(Uri.Get(context),
                Cookie.Get(context)))
            {
                bool exists = false;
                // Linear scan over the full list returned by GetServiceProfiles; the loop stops at
                // the first match, so duplicate DNs in the list make no difference.
                foreach (lsServer serviceProfile in ucs.GetServiceProfiles())
                {
                    // String == is ordinal and case-sensitive, so "ls-A" does not match "ls-a".
                    if (serviceProfile.dn == serviceProfileDN)
                    {
                        exists = true;
                        break;
                    }
                }

                // This Set is reached whenever the scan completes, so false is written for an
                // empty list or no match; an exception from the service leaves the output unset.
                this.ProfileExists.Set(context, exists);
            }
        }
    }
}
