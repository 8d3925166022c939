namespace WellaNor.ManagementModel.Activities
{
    using System.Activities;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Drawing;

    using WellaNor.Repository;

    /// <summary>
    /// Activity that initializes a WorkflowOperation.
    /// </summary>
    [Designer(typeof(Presentation.InitializeWorkflowOperationDesigner))]
    [ToolboxBitmap(typeof(InitializeWorkflowOperation), "Presentation.Management_Toolbox.bmp")]
    [CdkVisible(false)]
    public sealed class InitializeWorkflowOperation : CodeActivity
    {
        /// <summary>
        /// Gets or sets the management entities context.
        /// </summary>
        [RequiredArgument]
        public InArgument<ManagementModelEntities> Context { get; set; }

        /// <summary>
        /// Gets or sets the workflow operation.
        /// </summary>
        [RequiredArgument]
        public InArgument<WorkflowOperation> WorkflowOperation { get; set; }

        /// <summary>
        /// Executes the activity.
        /// </summary>
        /// <param name="context">The storage context for the workflow instance.</param>
        protected override void Execute(CodeActivityContext context)
        {
            // The operation is attached before loading, because LoadProperty only works on
            // entities the context tracks.
            ManagementModelEntities managementContext = this.Context.Get(context);

            WorkflowOperation operation = this.WorkflowOperation.Get(context);
            // Attaching fails if the context already tracks this operation or another entity with
            // the same key.
            managementContext.AttachTo("WorkflowOperations", operation);

            // Load the arguments if they have not been loaded yet.
            if (operation.WorkflowOperationArguments.Count == 0)
            {
                // A non-empty argument collection is taken as already loaded, so a partial
                // collection is never reloaded.
                managementContext.LoadProperty(operation, o => o.WorkflowOperationArguments);
            }
        }
    }
}
