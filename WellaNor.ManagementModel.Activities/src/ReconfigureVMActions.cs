namespace WellaNor.ManagementModel.Activities
{
    using System;
    using System.Globalization;
    using System.Linq;

    /// <summary>
    /// The state of an approval item (ApprovalInstanceItem.ApprovalState; the portal lists the items awaiting
    /// approval) and the result of an approval (ApprovalInstance.ApprovalResult).
    /// </summary>
    internal enum ApprovalStateT : byte
    {
        Unknown = 0,
        Awaiting = 1,
        Approved = 2,
        Rejected = 3,
    }

    /// <summary>
    /// Starts the reconfiguration of the operation's machine: the operation goes in progress, the machine's
    /// current task shows it, and the machine's workflow gets the Reconfigure event for the user who asked.
    /// </summary>
    internal static class ReconfigureVMAction
    {
        public static void Execute(ManagementModelEntities context, StateOperation operation)
        {
            context.LoadProperty(operation, o => o.VirtualMachine);
            context.LoadProperty(operation, o => o.TriggeringUser);
            operation.StateOperationExecutionState = StateOperationExecutionState.Get(context, "ReconfigureVM.InProgress");
            context.SetLink(operation, o => o.StateOperationExecutionState, operation.StateOperationExecutionState);
            context.UpdateObject(operation);
            operation.VirtualMachine.CurrentTask = "Reconfigure.Reconfiguring";
            context.UpdateObject(operation.VirtualMachine);
            context.SaveChanges();
            context.FireVirtualMachineEvent(operation.VirtualMachine.VirtualMachineID, "Reconfigure", operation.TriggeringUser == null ? null : operation.TriggeringUser.UserName);
        }
    }

    /// <summary>
    /// Moves the machine owner's approval of a reconfigure request on (see ReconfigureVMApprovalStandardAction).
    /// </summary>
    internal static class ReconfigureVMApprovalOwnerAction
    {
        public static void Execute(ManagementModelEntities context, int instanceId)
        {
            ReconfigureVMApprovalStandardAction.Advance(context, ReconfigureVMApprovalStandardAction.Load(context, instanceId));
        }
    }

    /// <summary>
    /// Moves the groups' approval of a reconfigure request on: the items are asked one at a time in order of
    /// priority; one rejection rejects the request, and it is approved once every item is. Each step is written
    /// to the requester's user log.
    /// </summary>
    internal static class ReconfigureVMApprovalStandardAction
    {
        /// <param name="itemId">The item just answered, or -1 when the approval starts.</param>
        public static void Execute(ManagementModelEntities context, int instanceId, int itemId)
        {
            ApprovalInstance instance = Load(context, instanceId);
            ApprovalInstanceItem answered = instance.ApprovalInstanceItems.FirstOrDefault(i => i.Id == itemId);
            if (answered != null && answered.ApprovalState == (byte)ApprovalStateT.Approved)
            {
                string message = string.Format(CultureInfo.CurrentCulture, ManagementStrings.ReconfigureApprovalStandardCompletedUserLogMessage,
                    instance.StateOperation.VirtualMachine.VirtualMachineName, answered.ProvisioningGroup.GroupName);
                LogUserLogsHelpers.WriteToUserLog(context, instance.TriggeringUser.UserName, answered.ProvisioningGroup, UserLogSeverity.Information, message);
            }

            Advance(context, instance);
        }

        internal static ApprovalInstance Load(ManagementModelEntities context, int instanceId)
        {
            return context.ApprovalInstances
                .Expand("ApprovalInstanceItems/ProvisioningGroup")
                .Expand(i => i.TriggeringUser)
                .Expand(i => i.StateOperation.VirtualMachine)
                .Where(i => i.Id == instanceId && true)
                .FirstOrDefault();
        }

        /// <summary>
        /// Completes the approval when an item is rejected or all are approved, else asks the next item's
        /// group (or the owner, for an item with no group); the user log entry saves the changes.
        /// </summary>
        internal static void Advance(ManagementModelEntities context, ApprovalInstance instance)
        {
            var items = instance.ApprovalInstanceItems.OrderBy(i => i.Priority).ToList();
            bool rejected = items.Any(i => i.ApprovalState == (byte)ApprovalStateT.Rejected);
            ApprovalInstanceItem next = items.FirstOrDefault(i => i.ApprovalState != (byte)ApprovalStateT.Approved);
            string user = instance.TriggeringUser.UserName;
            if (rejected || next == null)
            {
                instance.ApprovalResult = (byte)(rejected ? ApprovalStateT.Rejected : ApprovalStateT.Approved);
                instance.CompletedDatetime = DateTime.UtcNow;
                context.UpdateObject(instance);
                LogUserLogsHelpers.WriteToUserLog(context, user, null, UserLogSeverity.Information,
                    rejected ? ManagementStrings.ReconfigureRejected : ManagementStrings.ReconfigureApproved);
            }
            else if (next.ApprovalState == (byte)ApprovalStateT.Unknown)
            {
                next.ApprovalState = (byte)ApprovalStateT.Awaiting;
                context.UpdateObject(next);
                string message = next.ProvisioningGroup == null ? ManagementStrings.ReconfigureApprovalStandardByUser
                    : string.Format(CultureInfo.CurrentCulture, ManagementStrings.ReconfigureApprovalStandardItemUserLogMessage, user, next.ProvisioningGroup.GroupName);
                LogUserLogsHelpers.WriteToUserLog(context, user, next.ProvisioningGroup, UserLogSeverity.Information, message);
            }
        }
    }
}
