namespace WellaNor.IdracModel.Activities {
    using System;
    using System.Activities;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Drawing;
    using WellaNor.IdracModel.Interface;
    using WellaNor.Repository;

    /// <summary>
    /// Power Shutdown Wrapper Service
    /// </summary>
    [Designer(typeof(Presentation.IdracGenericDesigner))]
    [ToolboxBitmap(typeof(IdracShutdown), "Presentation.iDRAC_Toolbox.bmp")]
    [CdkVisible(false)]
    public sealed class IdracShutdown : CodeActivity {
        /// <summary>
        /// Service uri
        /// </summary>
        [RequiredArgument]
        public InArgument<string> Uri { get; set; }
        
        /// <summary>
        /// Service user name
        /// </summary>
        [RequiredArgument]
        public InArgument<string> UserName { get; set; }

        /// <summary>
        /// Service password
        /// </summary>
        [RequiredArgument]
        public InArgument<string> Password { get; set; }

        /// <summary>
        /// Wrappper for the Power State service
        /// </summary>
        /// <param name="context">The context containing information that the activity needs for its execution. </param>
        protected override void Execute(CodeActivityContext context) {
            // The stored password is unscrambled only here, and the wrapper is disposed even if
            // the call throws.
            using (var wrapper = new IdracManagementServices(this.Uri.Get(context), this.UserName.Get(context), ScramblerHelpersClient.Unscramble(this.Password.Get(context)))) {
                // Sends the shutdown power change to the blade through its remote management
                // controller.
                wrapper.SendBladePowerChange("Shutdown");
            }
        }
    }
}
