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
    /// Reads a virtual machine template by its id
    /// </summary>
    [Designer(typeof(GetVirtualMachineTemplateFromIdDesigner))]
    [CdkVisible(false)]
    [ToolboxBitmap(typeof(GetVirtualMachineTemplateFromId), "Presentation.Management_Toolbox.bmp")]
    public sealed class GetVirtualMachineTemplateFromId : CodeActivity
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the template id 
        /// </summary>
        [RequiredArgument]
        public InArgument<Guid> TemplateId { get; set; }

        /// <summary>
        /// Gets or sets the context 
        /// </summary>
        [RequiredArgument]
        public InArgument<ManagementModelEntities> DataContext { get; set; }

        /// <summary>
        /// Gets or sets the template read from the management store 
        /// </summary>
        [RequiredArgument]
        public OutArgument<VirtualMachineTemplate> VirtualMachineTemplate { get; set; }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Read the template and load its workflow information
        /// </summary>
        /// <param name="context"> The code activity context.</param>
        protected override void Execute(CodeActivityContext context)
        {
            ManagementModelEntities dataContext = this.DataContext.Get(context);
            // Returns null when no template has this id, which is handled just below.
            VirtualMachineTemplate template = dataContext.VirtualMachineTemplates.Where(t => t.VirtualMachineTemplateID == this.TemplateId.Get(context) && true)
                .FirstOrDefault();

            if (template == null)
            {
                // A missing template faults the workflow with the requested id rather than
                // returning null.
                throw new InvalidOperationException(
                    string.Format(CultureInfo.InvariantCulture, ManagementStrings.CannotFindVirtualMachineTemplate, this.TemplateId.Get(context)));
            }

            // WorkflowInfo is loaded explicitly because the query does not expand it; without this
            // call the output template would carry no workflow information.
            dataContext.LoadProperty(template, t => t.WorkflowInfo);
            this.VirtualMachineTemplate.Set(context, template);
        }
        #endregion
    }
}
