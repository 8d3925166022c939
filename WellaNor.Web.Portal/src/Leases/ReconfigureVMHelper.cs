using System;
using System.Linq;
using WellaNor.ManagementModel;

namespace WellaNor.Web.Leases
{
    /// <summary>
    /// The schedule of a machine's pending reconfiguration: its newest state operation that is not complete. The
    /// caller saves the context.
    /// </summary>
    public static class ReconfigureVMHelper
    {
        private const byte ScheduleTypeScheduled = 2;

        public static DateTime? GetScheduleDateTime(ManagementModelEntities context, VirtualMachine machine)
        {
            var operation = GetPendingOperation(machine);
            return operation == null ? null : operation.ScheduleDatetime;
        }

        /// <summary>
        /// Runs the reconfiguration at the time given when it is scheduled, else now.
        /// </summary>
        public static void UpdateExecution(ManagementModelEntities context, VirtualMachine machine, byte scheduleType, DateTime? scheduleDateUtc)
        {
            var operation = GetPendingOperation(machine);
            operation.ScheduleDatetime = scheduleType == ScheduleTypeScheduled ? scheduleDateUtc : DateTime.UtcNow;
            context.UpdateObject(operation);
        }

        /// <summary>
        /// Completes the pending reconfiguration as cancelled by the user, and clears the machine's current task.
        /// </summary>
        public static void CancelReconfigure(ManagementModelEntities context, VirtualMachine machine, string user)
        {
            var operation = GetPendingOperation(machine);
            operation.StateOperationExecutionState = StateOperationExecutionState.Get(context, "ReconfigureVM.Complete");
            context.SetLink(operation, "StateOperationExecutionState", operation.StateOperationExecutionState);
            operation.CompletionText = "Cancelled by " + user;
            context.UpdateObject(operation);
            machine.CurrentTask = null;
            context.UpdateObject(machine);
        }

        private static StateOperation GetPendingOperation(VirtualMachine machine)
        {
            return machine.StateOperations.Where(o => o.CompletionText == null).OrderByDescending(o => o.Id).FirstOrDefault();
        }
    }
}
