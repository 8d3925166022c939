/*
 * Sets a one-time boot device on a host through iLO. Execute first refuses the "iLO2" interface
 * version, then sends a WRITE-mode RIBCLLOGINSERVER_INFO command whose SET_ONE_TIME_BOOT item
 * carries BootDevice. It throws if the reply contains "0x0001".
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
    [System.Drawing.ToolboxBitmap(typeof(IloSetBootOrder), "Presentation.iLO_Toolbox.bmp")]
    [Designer(typeof(IloSetBootOrderDesigner))]
    public sealed class IloSetBootOrder : CodeActivity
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

        /// <summary>
        /// This value is not checked here; it becomes the SET_ONE_TIME_BOOT value unchanged, and a
        /// name the device refuses shows up only through the reply check.
        /// </summary>
        [RequiredArgument]
        public InArgument<string> BootDevice
        {
            get;
            set;
        }

        protected override void Execute(CodeActivityContext context)
        {
            string user = this.UserName.Get(context);
            string password = this.Password.Get(context);
            string ipAddress = this.IPAddress.Get(context);
            string version = this.Version.Get(context);

            // The comparison is exact and case-sensitive: "iLO2" is refused before any request is
            // sent, while "ilo2" or "iLO3" goes on to the device.
            if (version == "iLO2")
            {
                throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, IloStrings.CantSetBootOrder, ipAddress));
            }

            RIBCLLOGINSERVER_INFO cmd = new RIBCLLOGINSERVER_INFO
            {
                Item = new RIBCLLOGINSERVER_INFOSET_ONE_TIME_BOOT()
                {
                    value = this.BootDevice.Get(context)
                },
                MODE = "WRITE"
            };

            // Version is read from the context again here; it yields the same string as the local
            // version checked above.
            string response = IloQueryHelpers.SendIloRequest(user, password, ipAddress, cmd, this.Version.Get(context));
            if (response.Contains("0x0001"))
            {
                throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, IloStrings.ErrorSetBootOrder, ipAddress));
            }
        }
    }
}
