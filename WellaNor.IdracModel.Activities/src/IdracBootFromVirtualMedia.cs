/*
 * Runs a WF code activity that boots a remote machine from an ISO image on a network share.
 * Execute opens one management session and splits IsoLocation into the pieces BootFromVirtualMedia
 * takes. It picks the share type code from the form of the path: a colon selects "0", and anything
 * else is read as a backslash path and selects "2". CifsUserName and CifsPassword are optional and
 * are passed on as bound, with the password unscrambled first.
 */
namespace WellaNor.IdracModel.Activities
{
    using System;
    using System.Activities;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Drawing;
    using WellaNor.IdracModel.Activities.Presentation;
    using WellaNor.IdracModel.Interface;
    using WellaNor.Repository;

    [ToolboxBitmap(typeof(IdracBootFromVirtualMedia), "Presentation.iDRAC_Toolbox.bmp")]
    [Designer(typeof(IdracBootFromVirtualMediaDesigner))]
    [CdkVisibleAttribute(false)]
    public sealed class IdracBootFromVirtualMedia : CodeActivity
    {
        [RequiredArgument]
        public InArgument<string> Uri { get; set; }

        [RequiredArgument]
        public InArgument<string> UserName { get; set; }

        [RequiredArgument]
        public InArgument<string> Password { get; set; }

        [RequiredArgument]
        public InArgument<string> IsoLocation { get; set; }

        [RequiredArgument]
        public InArgument<string> IsoName { get; set; }

        public InArgument<string> CifsUserName { get; set; }

        public InArgument<string> CifsPassword { get; set; }

        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "context can't be null")]
        protected override void Execute(CodeActivityContext context)
        {
            using (var mgr = new IdracManagementServices(this.Uri.Get(context), this.UserName.Get(context), ScramblerHelpersClient.Unscramble(this.Password.Get(context))))
            {
                var isoLocation = this.IsoLocation.Get(context);
                var splitter = new[] { '\\' };
                List<string> networkFolder;
                string remoteShareType;
                string networkShareDomain;
                string networkShareUser;
                string networkIsoName;

                // Colon form: "host:/isos" splits to ["host", "/isos"], giving networkShareDomain
                // "host" and networkShareUser "/isos", and the ISO name is used unchanged. Any
                // pieces after a second colon are ignored.
                if (isoLocation.Contains(":"))
                {
                    remoteShareType = "0";
                    networkFolder = new List<string>(isoLocation.Split(':'));
                    networkShareDomain = networkFolder[0];
                    networkShareUser = networkFolder[1];
                    networkIsoName = this.IsoName.Get(context);
                }
                else
                {
                    remoteShareType = "2";
                    // Backslash form: "\\srv\share\a\b" has its leading backslashes trimmed and
                    // splits to [srv, share, a, b]. At least two segments are needed, or reading
                    // index 1 throws ArgumentOutOfRangeException.
                    networkFolder = new List<string>(isoLocation.TrimStart(splitter).Split(splitter));
                    networkShareDomain = networkFolder[0];
                    networkShareUser = networkFolder[1];
                    // The remaining segments become a forward-slash folder, so the example with
                    // IsoName "x.iso" gives "a/b/x.iso". With only srv\share the list is empty and
                    // the name becomes "/x.iso".
                    networkFolder.RemoveRange(0, 2);
                    networkIsoName = string.Join("/", networkFolder.ToArray());
                    networkIsoName = networkIsoName + "/" + this.IsoName.Get(context);
                }

                mgr.BootFromVirtualMedia(
                    networkShareDomain,
                    networkShareUser,
                    networkIsoName,
                    remoteShareType,
                    this.CifsUserName.Get(context),
                    ScramblerHelpersClient.Unscramble(this.CifsPassword.Get(context)));
            }
        }
    }
}
