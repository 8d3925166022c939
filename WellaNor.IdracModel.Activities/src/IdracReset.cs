/*
 * Runs a WF code activity that sends a reset command to a remote machine. It opens one session
 * from Uri, UserName and the unscrambled Password, makes a single SendBladePowerChange call, and
 * disposes the session whether the call succeeds or throws.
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

    [ToolboxBitmap(typeof(IdracReset), "Presentation.iDRAC_Toolbox.bmp")]
    [Designer(typeof(IdracGenericDesigner))]
    [CdkVisibleAttribute(false)]
    public sealed class IdracReset : CodeActivity
    {
        [RequiredArgument]
        public InArgument<string> Uri { get; set; }
        [RequiredArgument]
        public InArgument<string> UserName { get; set; }
        [RequiredArgument]
        public InArgument<string> Password { get; set; }

        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "The Activity context isn't allowed to be null by WF4")]
        protected override void Execute(CodeActivityContext context)
        {
            using (var mgr = new IdracManagementServices(this.Uri.Get(context), this.UserName.Get(context), ScramblerHelpersClient.Unscramble(this.Password.Get(context))))
            {
                // "Reset" is the only value that differs from the other power activities and must
                // be a command that SendBladePowerChange accepts. No result is read back, so any
                // follow-up check of the power state has to be a separate step.
                mgr.SendBladePowerChange("Reset");
            }
        }
    }
}
