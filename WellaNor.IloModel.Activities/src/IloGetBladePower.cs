/*
 * Asks a host's iLO processor for its power status and turns the answer into a boolean output.
 * Execute reads the credentials and address, sends a READ-mode RIBCLLOGINSERVER_INFO command
 * carrying a GET_HOST_POWER_STATUS item through IloQueryHelpers.SendIloRequest, and deserializes
 * the reply as GET_HOST_POWER. IloWaitPowerChange runs this activity repeatedly to poll for a
 * state change.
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

    #region Class: IloGetBladePower
    [CdkVisible(false)]
    [Designer(typeof(IloGetBladePowerDesigner))]
    [System.Drawing.ToolboxBitmap(typeof(IloGetBladePower), "Presentation.iLO_Toolbox.bmp")]
    public sealed class IloGetBladePower : CodeActivity
    {
        /// <summary>
        /// Compared ordinally and case-sensitively with HOST_POWER, so only exactly "ON" yields
        /// true; "OFF", "on" or a null value all yield false.
        /// </summary>
        private const string On = "ON";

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

        [RequiredArgument]
        public OutArgument<bool> HostPowerState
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
                Item = new RIBCLLOGINSERVER_INFOGET_HOST_POWER_STATUS(),
                MODE = "READ"
            };

            var response = IloQueryHelpers.SendIloRequest(user, password, ipAddress, cmd, this.Version.Get(context));
            // A null result is treated as a failure below, not as a powered-off host.
            GET_HOST_POWER powerstate = IloQueryHelpers.DeserializeIloResponse<GET_HOST_POWER>(response);

            if (powerstate != null)
            {
                this.HostPowerState.Set(context, powerstate.HOST_POWER == On);
            }
            else
            {
                // HostPowerState stays unset when this throws; the message is formatted with the
                // IP address under the invariant culture.
                throw new InvalidOperationException(string.Format(System.Globalization.CultureInfo.InvariantCulture, IloStrings.ErrorGetPowerState, ipAddress));
            }
        }
    }
    #endregion
}
