/*
 * Changes the boot policy of a service profile on the management service by passing the profile's
 * Dn and the boot policy's Name; there is no polling and no output, so the activity is done as
 * soon as ChangeProfileBootPolicy returns.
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
    [ToolboxBitmap(typeof(UcsChangeProfileBootPolicy), "Presentation.Ucs_Toolbox.bmp")]
    [Designer(typeof(UcsChangeProfileBootPolicyDesigner))]
    public sealed class UcsChangeProfileBootPolicy : CodeActivity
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

        /// <summary>
        /// Only the Dn of this ServiceProfile object is read.
        /// </summary>
        [RequiredArgument]
        public InArgument<ServiceProfile> ServiceProfile
        {
            get;
            set;
        }

        /// <summary>
        /// Only the Name property of this BootPolicy object is used.
        /// </summary>
        [RequiredArgument]
        public InArgument<BootPolicy> BootPolicy
        {
            get;
            set;
        }

        protected override void Execute(CodeActivityContext context)
        {
            using (UcsManagementServices ucs = new UcsManagementServices(Uri.Get(context),
                Cookie.Get(context)))
            {
                // Both values are dereferenced here, so a null ServiceProfile or BootPolicy throws
                // NullReferenceException after the service connection has already been created.
                ucs.ChangeProfileBootPolicy(this.ServiceProfile.Get(context).Dn,
                    this.BootPolicy.Get(context).Name);
            }
        }
    }
}
