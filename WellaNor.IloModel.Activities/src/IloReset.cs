/*
 * Resets a host through iLO by sending a WRITE-mode RIBCLLOGINSERVER_INFO command with an empty
 * RESET_SERVER item, using the supplied credentials, address and Version. The raw reply is
 * searched for "0x0001". If it is found, an InvalidOperationException formatted with the address
 * is thrown; otherwise the activity completes without output.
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
    [System.Drawing.ToolboxBitmap(typeof(IloReset), "Presentation.iLO_Toolbox.bmp")]
    [Designer(typeof(IloGenericDesigner))]
    public sealed class IloReset : CodeActivity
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

            // RESET_SERVER carries no fields, so the command type and the WRITE mode alone select
            // the action.
            RIBCLLOGINSERVER_INFO cmd = new RIBCLLOGINSERVER_INFO()
            {
                Item = new RIBCLLOGINSERVER_INFORESET_SERVER(),
                MODE = "WRITE"
            };

            var response = IloQueryHelpers.SendIloRequest(user, password, ipAddress, cmd, this.Version.Get(context));
            // This check is the only result handling: the activity has no OutArgument, so callers
            // learn of a failure only through the exception.
            if (response.Contains("0x0001"))
            {
                throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, IloStrings.ErrorResetHost, ipAddress));
            }
        }
    }
}
