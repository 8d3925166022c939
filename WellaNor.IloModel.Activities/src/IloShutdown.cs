/*
 * Turns a host's power off through iLO by sending a WRITE-mode RIBCLLOGINSERVER_INFO command whose
 * SET_HOST_POWER item has HOST_POWER set to "NO". It mirrors IloPowerOn, which sends "Yes" with
 * the same item, and differs from IloPowerOff, which uses the HOLD_PWR_BTN item. A reply
 * containing "0x0001" raises an InvalidOperationException formatted with the address.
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
    [System.Drawing.ToolboxBitmap(typeof(IloShutdown), "Presentation.iLO_Toolbox.bmp")]
    [Designer(typeof(IloGenericDesigner))]
    public sealed class IloShutdown : CodeActivity
    {
        /// <summary>
        /// This is sent as the HOST_POWER value. Unlike IloPowerOn's inline "Yes" it is uppercase,
        /// and both values are passed through exactly as written.
        /// </summary>
        private const string No = "NO";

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

            RIBCLLOGINSERVER_INFO cmd = new RIBCLLOGINSERVER_INFO
            {
                Item = new RIBCLLOGINSERVER_INFOSET_HOST_POWER
                {
                    HOST_POWER = No
                },
                MODE = "WRITE"
            };

            var response = IloQueryHelpers.SendIloRequest(user, password, ipAddress, cmd, this.Version.Get(context));
            // The activity has no output; success is the absence of this text, not a confirmed
            // powered-off state.
            if (response.Contains("0x0001"))
            {
                throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, IloStrings.ErrorShutdownHost, ipAddress));
            }
        }
    }
}
