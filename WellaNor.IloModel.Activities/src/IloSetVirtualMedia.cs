/*
 * Configures the iLO virtual CD-ROM of a host: it sends a WRITE-mode RIBCLLOGINRIB_INFO command
 * whose SET_VM_STATUS item sets the boot option to BOOT_ONCE and write protection to "Yes" on the
 * CDROM device. No image is inserted here; IloMountVirtualMedia sends the image URL for the same
 * device. A reply containing "0x0001" raises an InvalidOperationException naming the address.
 */
namespace WellaNor.IloModel.Activities
{
    using System;
    using System.Activities;
    using System.Activities.Presentation.Metadata;
    using System.ComponentModel;
    using WellaNor.IloModel.Activities.Common;
    using WellaNor.IloModel.Activities.Presentation;
    using WellaNor.Repository;

    using System.Globalization;

    [CdkVisible(false)]
    [System.Drawing.ToolboxBitmap(typeof(IloSetVirtualMedia), "Presentation.iLO_Toolbox.bmp")]
    [Designer(typeof(IloGenericDesigner))]
    public sealed class IloSetVirtualMedia : CodeActivity
    {
        /// <summary>
        /// This boot option is fixed, because the activity has no input for choosing another.
        /// </summary>
        private const string BootOnce = "BOOT_ONCE";

        [RequiredArgument]
        public InArgument<string> UserName
        {
            get;
            set;
        }

        [RequiredArgument]
        public InArgument<string> Password
        {
            get;
            set;
        }

        [RequiredArgument]
        public InArgument<string> IPAddress
        {
            get;
            set;
        }

        [RequiredArgument]
        public InArgument<string> Version
        {
            get;
            set;
        }

        protected override void Execute(CodeActivityContext context)
        {
            string user = this.UserName.Get(context);
            string password = this.Password.Get(context);
            string ipAddress = this.IPAddress.Get(context);

            // All three settings are constants, so the inputs only choose which host is configured
            // and how to log in.
            RIBCLLOGINRIB_INFO cmd = new RIBCLLOGINRIB_INFO
            {
                Item = new RIBCLLOGINRIB_INFOSET_VM_STATUS()
                {
                    VM_BOOT_OPTION = new RIBCLLOGINRIB_INFOSET_VM_STATUSVM_BOOT_OPTION()
                    {
                        VALUE = BootOnce
                    },
                    VM_WRITE_PROTECT = new RIBCLLOGINRIB_INFOSET_VM_STATUSVM_WRITE_PROTECT()
                    {
                        VALUE = "Yes"
                    },
                    DEVICE = "CDROM"
                },
                MODE = "WRITE"
            };

            string response = IloQueryHelpers.SendIloRequest(user, password, ipAddress, cmd, this.Version.Get(context));
            // The reply is not otherwise parsed, so the settings are not confirmed as applied.
            if (response.Contains("0x0001"))
            {
                throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, IloStrings.ErrorSetVirtualMediaSettings, ipAddress));
            }
        }
    }
}
