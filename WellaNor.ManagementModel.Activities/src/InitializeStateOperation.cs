#region Using Directives
using System.Linq;
using System.Drawing;
using System.Activities;
using System.Linq.Expressions;
using System.ComponentModel;
using System.Activities.Statements;
using System.Activities.Validation;
using System.Activities.Presentation;
using System.Activities.Presentation.Toolbox;
using System.Activities.Presentation.Model;
using System.Activities.Presentation.Services;
using System.Activities.Presentation.View;
using System.Activities.Presentation.Validation;
using System.Activities.Hosting;
using System.Diagnostics.CodeAnalysis;

using WellaNor.Repository;
using WellaNor.ManagementModel.Activities.Presentation;
#endregion

namespace WellaNor.ManagementModel.Activities
{
    /// <summary>
    /// A code activity that can be used to make sure a given state operation instance is loaded in its entirety.
    /// </summary>
    // include a toolbox icon (16x16)
    [ToolboxBitmap(typeof(InitializeStateOperation), "Presentation.Management_Toolbox.bmp")]
    // exclude from CDK tool (defaults to false)
    [CdkVisibleAttribute(false)]
    // the attribute to specify the designer for the activity
    [Designer(typeof(InitializeStateOperationDesigner))]
    public sealed class InitializeStateOperation : CodeActivity
    {
        /// <summary>
        /// Gets or sets the data context.
        /// </summary>
        [RequiredArgument]
        public InArgument<ManagementModelEntities> Context { get; set; }

        /// <summary>
        /// Gets or sets the state operation instance.
        /// </summary>
        [RequiredArgument]
        public InArgument<StateOperation> StateOperation { get; set; }

        /// <summary>
        /// When implemented in a derived class, performs the execution of the activity.
        /// </summary>
        /// <param name="context">The execution context in that the activity executes.</param>
        protected override void Execute(CodeActivityContext context)
        {
            // get the values in
            ManagementModelEntities dataContext = this.Context.Get(context);
            // AttachTo below is expected to fail if this instance is already tracked under another
            // entity set. Callers must pass an entity that this context can attach.
            StateOperation stateOperation = this.StateOperation.Get(context);

            // make sure the entity is attached
            dataContext.AttachTo("StateOperations", stateOperation);

            // load state operation definition
            if (stateOperation.StateOperationDefinition == null)
            {
                // The definition has to be loaded before its properties can be loaded through it.
                dataContext.LoadProperty(stateOperation, o => o.StateOperationDefinition);
            }

            // load state operation definition properties
            if (stateOperation.StateOperationDefinition.StateOperationDefinitionProperties.Count == 0)
            {
                dataContext.LoadProperty(stateOperation.StateOperationDefinition, od => od.StateOperationDefinitionProperties);
            }

            // load state operation properties
            if (stateOperation.StateOperationProperties.Count == 0)
            {
                // An empty collection is treated as not loaded. An operation that truly has no
                // properties is queried again on every run.
                dataContext.LoadProperty(stateOperation, o => o.StateOperationProperties);
            }

            // load execution state
            if (stateOperation.StateOperationExecutionState == null)
            {
                // Each LoadProperty is a separate round trip, so only missing parts are fetched.
                dataContext.LoadProperty(stateOperation, o => o.StateOperationExecutionState);
            }

            // ensure VirtualMachine is loaded
            if (stateOperation.VirtualMachine == null)
            {
                // This loads the VirtualMachine only when it is missing.
                dataContext.LoadProperty(stateOperation, o => o.VirtualMachine);
            }
        }
    }
}
