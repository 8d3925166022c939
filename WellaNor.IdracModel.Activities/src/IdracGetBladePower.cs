/*
 * Reads the power state of a remote machine as a bool and writes it to BladePowerState. One
 * session is opened from Uri, UserName and the unscrambled Password, queried once and then
 * disposed. IdracWaitPowerChange runs this activity repeatedly and compares each result with a
 * starting state to detect a change.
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

    [ToolboxBitmap(typeof(IdracGetBladePower), "Presentation.iDRAC_Toolbox.bmp")]
    [Designer(typeof(IdracGetBladePowerDesigner))]
    [CdkVisibleAttribute(false)]
    public sealed class IdracGetBladePower : CodeActivity
    {
        [RequiredArgument]
        public InArgument<string> Uri { get; set; }

        [RequiredArgument]
        public InArgument<string> UserName { get; set; }

        [RequiredArgument]
        public InArgument<string> Password { get; set; }

        /// <summary>
        /// Receives the value of GetBladePowerState unchanged. IdracWaitPowerChange binds it to a
        /// workflow variable that it tests after each poll.
        /// </summary>
        [RequiredArgument]
        public OutArgument<Boolean> BladePowerState { get; set; }

        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "The Activity context isn't allowed to be null by WF4")]
        protected override void Execute(CodeActivityContext context)
        {
            using (var mgr = new IdracManagementServices(this.Uri.Get(context), this.UserName.Get(context), ScramblerHelpersClient.Unscramble(this.Password.Get(context))))
            {
                this.BladePowerState.Set(context, mgr.GetBladePowerState());
            }
        }
    }
}
