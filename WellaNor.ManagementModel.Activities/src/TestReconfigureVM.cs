/*
 * Workflow activity that simulates a VM reconfiguration. It marks the StateOperation as
 * "ReconfigureVM.InProgress" and the VM's CurrentTask as "Reconfigure.Reconfiguring", saves, waits
 * 20 seconds, and then records success or failure. The outcome is read from the VM's
 * "ReconfigureVM.TestResult" property. State changes are made by assigning the property, calling
 * SetLink and calling UpdateObject, as in SetStateOperationState.
 */
using System;
using System.Linq;
using System.Activities;
using System.Threading;
using WellaNor.Repository;

namespace WellaNor.ManagementModel.Activities
{
    [CdkVisible(false)]
    public sealed class TestReconfigureVM : CodeActivity
    {
        #region Input Arguments (Required)
        [RequiredArgument]
        public InArgument<ManagementModelEntities> DataContext { get; set; }
        [RequiredArgument]
        public InArgument<StateOperation> Operation { get; set; }
        #endregion
        protected override void Execute(CodeActivityContext context)
        {
            ManagementModelEntities _context = context.GetValue(this.DataContext);
            StateOperation operation = context.GetValue(this.Operation);

            // Loads the navigation properties that later steps dereference; VirtualMachine has to
            // be loaded before its own properties can be loaded.
            _context.LoadProperty(operation, o => o.StateOperationProperties);
            _context.LoadProperty(operation, o => o.StateOperationExecutionState);
            _context.LoadProperty(operation, o => o.VirtualMachine);
            _context.LoadProperty(operation.VirtualMachine, vm => vm.VirtualMachineProperties);


            //Mark StateOperation as in progress
            operation.StateOperationExecutionState =
                StateOperationExecutionState.Get(_context, "ReconfigureVM.InProgress");
            _context.SetLink(operation, o => o.StateOperationExecutionState, operation.StateOperationExecutionState);
            _context.UpdateObject(operation);


            //Set VM to Reconfigure.Reconfiguring
            operation.VirtualMachine.CurrentTask = "Reconfigure.Reconfiguring";
            _context.UpdateObject(operation.VirtualMachine);

            //Persist changes so far
            _context.SaveChanges();
            // The first save makes the in-progress state visible before the 20-second wait, which
            // blocks the workflow thread.
            Thread.Sleep(new TimeSpan(0, 0, 20));

            // This searches the VirtualMachineProperties collection loaded before the wait; the
            // collection is not reloaded here.
            VirtualMachineProperty testResult = operation.VirtualMachine.VirtualMachineProperties
                .Where(nv => nv.PropertyName == "ReconfigureVM.TestResult").FirstOrDefault();

            // A missing TestResult property counts as success.
            bool success = true;

            if (testResult != null)
            {
                // Only the exact string "True" succeeds; "true", "False" or null all give failure.
                success = (testResult.PropertyValue == "True");
            }

            if (success)
            {
                operation.StateOperationExecutionState =
                    StateOperationExecutionState.Get(_context, "ReconfigureVM.Successful");
            }
            else
            {
                operation.StateOperationExecutionState =
                    StateOperationExecutionState.Get(_context, "ReconfigureVM.Failed");
            }
            _context.SetLink(operation, o => o.StateOperationExecutionState, operation.StateOperationExecutionState);
            _context.UpdateObject(operation);
            // The second save persists the final Successful or Failed state.
            _context.SaveChanges();

        }
    }
}
