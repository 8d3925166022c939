namespace WellaNor.ScvmmModel.Activities {
    using System.Activities;
    using System.Drawing;
    using System.Management;
    using WellaNor.Repository;

    /// <summary>
    /// Activity to retrieve the BIOS ID of a VM.
    /// </summary>
    [CdkVisible(false)]
    [ToolboxBitmap(typeof(VmmGetBiosId), "Presentation.SCVMM_Toolbox.png")]
    public sealed class VmmGetBiosId : CodeActivity {
        /// <summary>
        ///     Gets or sets the host name.
        /// </summary>
        [RequiredArgument]
        public InArgument<string> HostDnsName { get; set; }

        /// <summary>
        ///     Gets or sets the user name.
        /// </summary>
        public InArgument<string> UserName { get; set; }

        /// <summary>
        ///     Gets or sets the password.
        /// </summary>
        public InArgument<string> Password { get; set; }

        /// <summary>
        ///     Gets or sets the virtual machine name.
        /// </summary>
        [RequiredArgument]
        public InArgument<string> VirtualMachineName { get; set; }

        /// <summary>
        ///     Gets or sets the BIOS Id.
        /// </summary>
        [RequiredArgument]
        public OutArgument<string> BiosId { get; set; }

        /// <summary>
        /// Executes the command to get BIOS Id
        /// </summary>
        /// <param name="context">
        /// The context for the execution of this code activity.
        /// </param>
        protected override void Execute(CodeActivityContext context) {
            // UserName and Password are not required arguments, so either may be null here.
            // Whatever VmmWmiUtils does with null credentials decides how the host connection is
            // made.
            var scope = VmmWmiUtils.CreateConnectionScope(this.HostDnsName.Get(context), this.UserName.Get(context), this.Password.Get(context));
            // The lookup uses the virtual machine name as given. Any failure from the connection
            // or the query is not caught, so it propagates out and faults the activity.
            var id = VmmWmiUtils.GetBiosGuid(scope, this.VirtualMachineName.Get(context));
            // The result of ToString is stored, so callers receive text rather than the identifier
            // object itself.
            this.BiosId.Set(context, id.ToString());
        }
    }
}
