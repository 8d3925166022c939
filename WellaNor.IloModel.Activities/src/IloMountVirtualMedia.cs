/*
 * Mounts an ISO image on a host's virtual CD-ROM through iLO. Execute rejects a missing IsoPath,
 * builds a WRITE-mode RIBCLLOGINRIB_INFO command whose INSERT_VIRTUAL_MEDIA item names the CDROM
 * device and the image URL, sends it with IloQueryHelpers.SendIloRequest, and treats a reply
 * containing "0x0001" as failure. IloSetVirtualMedia sets the boot and write-protect options for
 * the same device but inserts no image.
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
    [System.Drawing.ToolboxBitmap(typeof(IloMountVirtualMedia), "Presentation.iLO_Toolbox.bmp")]
    [Designer(typeof(IloMountVirtualMediaDesigner))]
    public sealed class IloMountVirtualMedia : CodeActivity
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

        [RequiredArgument]
        public InArgument<string> IsoPath
        {
            get;
            set;
        }

        protected override void Execute(CodeActivityContext context)
        {
            string user = this.UserName.Get(context);
            string password = this.Password.Get(context);
            string ipAddress = this.IPAddress.Get(context);
            string isoPath = this.IsoPath.Get(context);

            // RequiredArgument only forces the argument to be bound; a bound expression can still
            // evaluate to null or empty, so this is checked before any request is sent.
            if (string.IsNullOrEmpty(isoPath))
            {
                throw new InvalidOperationException(IloStrings.NullOrEmptyIsoPath);
            }

            RIBCLLOGINRIB_INFO cmd = new RIBCLLOGINRIB_INFO
            {
                Item = new RIBCLLOGINRIB_INFOINSERT_VIRTUAL_MEDIA
                {
                    DEVICE = "CDROM",
                    IMAGE_URL = isoPath
                },
                MODE = "WRITE"
            };

            string response = IloQueryHelpers.SendIloRequest(user, password, ipAddress, cmd, this.Version.Get(context));
            // This is a plain substring test over the whole reply: the text appearing anywhere
            // causes an exception, and any reply without it counts as success with no further
            // parsing.
            if (response.Contains("0x0001"))
            {
                throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, IloStrings.ErrorMountVirtualMedia, isoPath, ipAddress));
            }
        }
    }
}
