/*
 * Turns a host off through iLO by sending a WRITE-mode RIBCLLOGINSERVER_INFO command whose item is
 * HOLD_PWR_BTN, using the credentials, address and Version given. The reply is only checked for
 * the text "0x0001", which raises an InvalidOperationException naming the address. IloShutdown
 * sets HOST_POWER to "NO" instead of using this item.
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
    [System.Drawing.ToolboxBitmap(typeof(IloPowerOff), "Presentation.iLO_Toolbox.bmp")]
    [Designer(typeof(IloGenericDesigner))]
    public sealed class IloPowerOff : CodeActivity
    {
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

            // The HOLD_PWR_BTN item takes no fields, so the command's effect comes entirely from
            // its type and the WRITE mode.
            RIBCLLOGINSERVER_INFO cmd = new RIBCLLOGINSERVER_INFO
            {
                Item = new RIBCLLOGINSERVER_INFOHOLD_PWR_BTN(),
                MODE = "WRITE"
            };

            var response = IloQueryHelpers.SendIloRequest(user, password, ipAddress, cmd, this.Version.Get(context));
            // Any reply without this text is taken as success; the power state itself is not read
            // back here.
            if (response.Contains("0x0001"))
            {
                throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, IloStrings.ErrorPowerOffHost, ipAddress));
            }
        }
    }
}
