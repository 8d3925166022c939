namespace WellaNor.ManagementModel.Activities
{
    using System.Activities;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Drawing;
    using WellaNor.Repository;

    /// <summary>
    /// Activity that writes a message with a severity type to the user log.
    /// </summary>
    [Designer(typeof(Presentation.LogUserLogsDesigner))]
    [ToolboxBitmap(typeof(LogUserLogs), "Presentation.Management_Toolbox.bmp")]
    [CdkVisible(false)]
    public sealed class LogUserLogs : CodeActivity
    {
        /// <summary>
        /// Gets or sets the management context object.
        /// </summary>
        [RequiredArgument]
        public InArgument<ManagementModelEntities> Context { get; set; }

        /// <summary>
        /// Gets or sets the user log severity.
        /// </summary>
        [RequiredArgument]
        public InArgument<UserLogSeverity> SeverityType { get; set; }

        /// <summary>
        /// Gets or sets the user specified when creating the user log message.
        /// </summary>
        [RequiredArgument]
        public InArgument<string> UserName { get; set; }

        /// <summary>
        /// Gets or sets the message sent to the log.
        /// </summary>
        [RequiredArgument]
        public InArgument<string> Message { get; set; }

        /// <summary>
        /// Gets or sets the group specified when creating the user log message.
        /// </summary>
        public InArgument<ProvisioningGroup> Group { get; set; }

        /// <summary>
        /// Gets or sets the user 2 specified when creating the user log message.
        /// </summary>
        public InArgument<string> UserName2 { get; set; }

        /// <summary>
        /// Executes the activity.
        /// </summary>
        /// <param name="context">The storage context for the workflow instance.</param>
        protected override void Execute(CodeActivityContext context)
        {
            // UserName2 is optional; null or empty selects the single-user overload, any other
            // value the two-user overload.
            var user2 = this.UserName2.Get(context);
            if (string.IsNullOrEmpty(user2))
            {
                // Group is also optional and may be passed as null.
                LogUserLogsHelpers.WriteToUserLog(this.Context.Get(context), this.UserName.Get(context), this.Group.Get(context), this.SeverityType.Get(context), this.Message.Get(context));
            }
            else
            {
                // The second user is passed between the first user and the group, matching the
                // two-user overload's parameter order.
                LogUserLogsHelpers.WriteToUserLog(this.Context.Get(context), this.UserName.Get(context), user2, this.Group.Get(context), this.SeverityType.Get(context), this.Message.Get(context));
            }
        }
    }
}
