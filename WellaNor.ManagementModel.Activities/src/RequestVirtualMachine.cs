namespace WellaNor.ManagementModel.Activities
{
    using System;
    using System.Activities;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using System.Linq;
    using WellaNor.ManagementModel.Activities.Presentation;
    using WellaNor.ManagementModel.Common.Shim;
    using WellaNor.Repository;

    /// <summary>
    /// Submits a virtual machine request and logs it for the user
    /// </summary>
    [Designer(typeof(RequestVirtualMachineDesigner))]
    [CdkVisible(false)]
    [ToolboxBitmap(typeof(RequestVirtualMachine), "Presentation.Management_Toolbox.bmp")]
    public sealed class RequestVirtualMachine : CodeActivity
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the Reason
        /// </summary>
        [RequiredArgument]
        public InArgument<string> Reason { get; set; }

        /// <summary>
        /// Gets or sets the GroupId
        /// </summary>
        [RequiredArgument]
        public InArgument<Guid> GroupId { get; set; }

        /// <summary>
        /// Gets or sets the TemplateId
        /// </summary>
        [RequiredArgument]
        public InArgument<Guid> TemplateId { get; set; }

        /// <summary>
        /// Gets or sets the RequestingUser
        /// </summary>
        [RequiredArgument]
        public InArgument<string> RequestingUser { get; set; }

        /// <summary>
        /// Gets or sets the Owner
        /// </summary>
        [RequiredArgument]
        public InArgument<string> Owner { get; set; }

        /// <summary>
        /// Gets or sets the Properties
        /// </summary>
        [RequiredArgument]
        public InArgument<List<NameValue>> Properties { get; set; }

        /// <summary>
        /// Gets or sets the DataContext
        /// </summary>
        [RequiredArgument]
        public InArgument<ManagementModelEntities> DataContext { get; set; }

        /// <summary>
        /// Gets or sets the request result.
        /// </summary>
        public OutArgument<Guid> RequestResult { get; set; }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Submit the virtual machine request and add a user log entry for it.
        /// </summary>
        /// <param name="context">Code activity context which provides information to and from the execution environment of a CodeActivity (see: http://msdn.microsoft.com/en-us/library/system.activities.codeactivity.aspx).</param>
        protected override void Execute(CodeActivityContext context)
        {
            string reason = context.GetValue(this.Reason);
            Guid groupId = context.GetValue(this.GroupId);
            Guid templateId = context.GetValue(this.TemplateId);
            string requestingUser = context.GetValue(this.RequestingUser);
            string owner = context.GetValue(this.Owner);
            var properties = context.GetValue(this.Properties);
            var dataContext = context.GetValue(this.DataContext);

            // The request is submitted before the lookups below, so if the group or template
            // cannot be found afterwards the request already exists but no log entry is written
            // and no result is returned.
            var result = dataContext.SubmitVirtualMachineRequest(templateId, groupId, requestingUser, owner, reason, properties);

            // Group and template are read only to build the readable log message; a missing group
            // makes the GroupName access below throw.
            var group = dataContext.ProvisioningGroups.Where(pg => pg.GroupID.CompareTo(groupId) == 0).FirstOrDefault();
            // FirstOrDefault on an unknown template id yields null, and reading its name then
            // throws a NullReferenceException.
            var template = dataContext.VirtualMachineTemplates.Where(vmt => vmt.VirtualMachineTemplateID.CompareTo(templateId) == 0).FirstOrDefault().VirtualMachineTemplateName;

            // Format arguments are owner, group name and template name in that order, matching the
            // placeholders of MachineRequestMessage.
            string message = string.Format(CultureInfo.InvariantCulture, ManagementStrings.MachineRequestMessage, owner, group.GroupName, template);

            // Logged under the requesting user, which may differ from the owner, with a UTC
            // timestamp.
            var userLog = new UserLog
            {
                UserName = requestingUser,
                Timestamp = DateTime.UtcNow,
                Type = (byte)Common.Shim.UserLogType.Informational,
                Message = message
            };

            dataContext.AddToUserLogs(userLog);
            // The log entry must be added before SetLink, since the link needs both entities to be
            // tracked by the context.
            dataContext.SetLink(userLog, ul => ul.ProvisioningGroup, group);
            // A single SaveChanges sends the new log row and its group link together.
            dataContext.SaveChanges();

            // The output is set only after the log is saved, so a failed save leaves RequestResult
            // unset.
            context.SetValue(this.RequestResult, result);
        }
        #endregion
    }
}
