/*
 * Turns a host on through iLO with a WRITE-mode RIBCLLOGINSERVER_INFO command whose SET_HOST_POWER
 * item has HOST_POWER set to "Yes". Credentials, address and Version go straight to
 * IloQueryHelpers.SendIloRequest, and a reply containing "0x0001" raises an
 * InvalidOperationException naming the address. IloShutdown sends the same item with "NO", so the
 * two differ only in that value and the error string.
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
    [System.Drawing.ToolboxBitmap(typeof(IloPowerOn), "Presentation.iLO_Toolbox.bmp")]
    [Designer(typeof(IloGenericDesigner))]
    public sealed class IloPowerOn : CodeActivity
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

            // The value is sent exactly as written; this activity does not confirm the new state,
            // which IloWaitPowerChange can poll for.
            RIBCLLOGINSERVER_INFO cmd = new RIBCLLOGINSERVER_INFO
            {
                Item = new RIBCLLOGINSERVER_INFOSET_HOST_POWER
                {
                    HOST_POWER = "Yes"
                },
                MODE = "WRITE"
            };

            var response = IloQueryHelpers.SendIloRequest(user, password, ipAddress, cmd, this.Version.Get(context));
            // Only this marker counts as failure; other replies are accepted without being read.
            if (response.Contains("0x0001"))
            {
                throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, IloStrings.ErrorPowerOnHost, ipAddress));
            }
        }
    }
}
