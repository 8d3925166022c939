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
    /// A code activity that can be used to update the status and completion
    /// text for a certain StateOperation.
    /// </summary>
    // include a toolbox icon (16x16)
    [ToolboxBitmap(typeof(SetStateOperationCompletion), "Presentation.Management_Toolbox.bmp")]
    // the attribute to specify the designer for the activity
    [Designer(typeof(SetStateOperationCompletionDesigner))]
    // exclude from CDK tool (defaults to false)
    [CdkVisibleAttribute(false)]
    public sealed class SetStateOperationCompletion : CodeActivity
    {
        /// <summary>
        /// Gets or sets the entity to use to connect to the data source.
        /// </summary>
        [RequiredArgument]
        public InArgument<ManagementModelEntities> DataContext { get; set; }

        /// <summary>
        /// Gets or sets the state operation instance to modify.
        /// </summary>
        [RequiredArgument]
        public InArgument<StateOperation> Operation { get; set; }

        /// <summary>
        /// Gets or sets the name of the state to be applied to the current stateOperation instance.
        /// </summary>
        [RequiredArgument]
        public InArgument<string> ExecutionStateName { get; set; }

        /// <summary>
        /// Gets or sets the text to update the completion text to.
        /// </summary>
        /// <remarks>
        /// This is displayed in the user UI and thus should be edited to be worded in a user
        /// friendly manner.
        /// </remarks>
        [RequiredArgument]
        public InArgument<string> CompletionText { get; set; }

        /// <summary>
        /// When implemented in a derived class, performs the execution of the activity.
        /// </summary>
        /// <param name="context">The execution context in that the activity executes.</param>
        protected override void Execute(CodeActivityContext context)
        {
            // get the value of the input arguments
            ManagementModelEntities dataContext = this.DataContext.Get(context);
            // StateOperation is required, so it is not checked for null before use.
            StateOperation stateOp = this.Operation.Get(context);
            // The name is used to look up the execution state entity. It is not used as the state
            // itself.
            string execState = this.ExecutionStateName.Get(context);
            // This text is stored as entered, with no trimming or validation.
            string text = this.CompletionText.Get(context);

            // update the execution state and the completion text
            dataContext.LoadProperty(stateOp, o => o.StateOperationExecutionState);
            // The navigation property is loaded first so that the context knows the existing link
            // before it is replaced.
            StateOperationExecutionState newExecState = StateOperationExecutionState.Get(dataContext, execState);
            // Setting the property only changes the object in memory. SetLink below is what
            // records the relationship change in the context.
            stateOp.StateOperationExecutionState = newExecState;
            // CompletionText is overwritten each time, even if the new text is empty.
            stateOp.CompletionText = text;
            // Without SetLink, the context would not send the new link when changes are saved.
            dataContext.SetLink(stateOp, o => o.StateOperationExecutionState, newExecState);

            // required to apply the changes to the entity
            dataContext.UpdateObject(stateOp);
        }
    }
}
