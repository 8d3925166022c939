namespace WellaNor.ManagementModel.Activities
{
    using System;
    using System.Activities;
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using System.Linq;
    using WellaNor.ManagementModel.Activities.Presentation;
    using WellaNor.Repository;

    /// <summary>
    /// The get group from id activity.
    /// </summary>
    [Designer(typeof(GetGroupFromIdDesigner))]
    [CdkVisible(false)]
    [ToolboxBitmap(typeof(GetGroupFromId), "Presentation.Management_Toolbox.bmp")]
    public sealed class GetGroupFromId : CodeActivity
    {
        /// <summary>
        /// Gets or sets the GroupId.
        /// </summary>
        [RequiredArgument]
        public InArgument<Guid> GroupId { get; set; }

        /// <summary>
        /// Gets or sets the Context.
        /// </summary>
        [RequiredArgument]
        public InArgument<ManagementModelEntities> Context { get; set; }

        /// <summary>
        /// Gets or sets Group.
        /// </summary>
        [RequiredArgument]
        public OutArgument<ProvisioningGroup> Group { get; set; }

        /// <summary>
        /// Perform activity execution.
        /// </summary>
        /// <param name="context">Code Activity Context.</param>
        protected override void Execute(CodeActivityContext context)
        {
            var groupId = this.GroupId.Get(context);

            // The group is looked up with FirstOrDefault, so a group id that matches nothing
            // yields null here and not an exception.
            var provisioningGroup = (from pg in this.Context.Get(context).ProvisioningGroups
                                     where pg.GroupID == groupId
                                     select pg).FirstOrDefault();

            // A missing group stops the workflow with an error naming the id, so the required
            // Group output is never left unset.
            if (provisioningGroup != null)
            {
                this.Group.Set(context, provisioningGroup);
            }
            else
            {
                throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, ManagementStrings.CannotFindGroup, groupId));
            }
        }
    }
}
