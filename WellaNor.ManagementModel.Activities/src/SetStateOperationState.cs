/*
 * Workflow activity that moves a StateOperation to the execution state named by
 * ExecutionStateName. It only queues the change in the data context, without calling SaveChanges,
 * so a later step has to persist it.
 */
using System;
using System.Activities;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;
using System.Drawing;
using WellaNor.Repository;
using WellaNor.ManagementModel.Activities.Presentation;

namespace WellaNor.ManagementModel.Activities
{
    [CdkVisible(false)]
    [Designer(typeof(SetStateOperationStateDesigner))]
    [ToolboxBitmap(typeof(WellaNor.ManagementModel.Activities.SetStateOperationState), "Presentation.Management_Toolbox.bmp")]
    public sealed class SetStateOperationState : CodeActivity
    {
        #region Input Arguments (Required)
        [RequiredArgument]
        public InArgument<ManagementModelEntities> DataContext { get; set; }
        [RequiredArgument]
        public InArgument<StateOperation> Operation { get; set; }
        [RequiredArgument]
        public InArgument<string> ExecutionStateName { get; set; }
        #endregion

        protected override void Execute(CodeActivityContext context)
        {
            ManagementModelEntities _context = context.GetValue(this.DataContext);
            StateOperation operation = context.GetValue(this.Operation);
            String spStateName = context.GetValue(this.ExecutionStateName);

            // The current state has to be loaded before its Name can be compared.
            _context.LoadProperty(operation, o => o.StateOperationExecutionState);
            // The comparison is an ordinal, case-sensitive string compare. For example, if the
            // current state is "ReconfigureVM.InProgress" and the same name is requested, nothing
            // is looked up and no update is queued.
            if (operation.StateOperationExecutionState.Name != spStateName)
            {
                // Update to the new StateOperationExecutionState.
                StateOperationExecutionState newExecutionState =
                    StateOperationExecutionState.Get(_context, spStateName);
                // Both the in-memory property and the context's link are set, so that the object
                // and the tracked relationship agree.
                operation.StateOperationExecutionState = newExecutionState;
                _context.SetLink(operation, o => o.StateOperationExecutionState, newExecutionState);
                // Marks the operation as modified; the change is written only when the context is
                // saved.
                _context.UpdateObject(operation);
            }
        }
    }
}
