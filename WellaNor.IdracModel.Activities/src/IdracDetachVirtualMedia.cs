/*
 * Runs a WF code activity that detaches virtual media through a remote controller. Execute opens
 * one IdracManagementServices session from Uri, UserName and the unscrambled Password, calls
 * UnmountVirtualMedia once, and disposes the session even if the call throws. It takes only the
 * connection arguments and no media details.
 */
namespace WellaNor.IdracModel.Activities
{
    using System;
    using System.Activities;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Drawing;
    using WellaNor.IdracModel.Activities.Presentation;
    using WellaNor.IdracModel.Interface;
    using WellaNor.Repository;

    [ToolboxBitmap(typeof(IdracDetachVirtualMedia), "Presentation.iDRAC_Toolbox.bmp")]
    [Designer(typeof(IdracGenericDesigner))]
    [CdkVisibleAttribute(false)]
    public sealed class IdracDetachVirtualMedia : CodeActivity
    {
        [RequiredArgument]
        public InArgument<string> Uri { get; set; }

        [RequiredArgument]
        public InArgument<string> UserName { get; set; }

        [RequiredArgument]
        public InArgument<string> Password { get; set; }

        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "context can't be null")]
        protected override void Execute(CodeActivityContext context)
        {
            using (var mgr = new IdracManagementServices(this.Uri.Get(context), this.UserName.Get(context), ScramblerHelpersClient.Unscramble(this.Password.Get(context))))
            {
                mgr.UnmountVirtualMedia();
            }
        }
    }
}
