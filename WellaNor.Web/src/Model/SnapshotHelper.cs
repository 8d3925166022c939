/*
 * Queues a snapshot workflow operation for a virtual machine, passing the machine's and the
 * snapshot's identity as named string arguments.
 */
using System;
using WellaNor.ManagementModel;
using WellaNor.ManagementModel.Shim;

namespace WellaNor.Web.Model
{
    public class SnapshotHelper
    {
        public const string ApplySnapshotOperationName = "ApplySnapshot";
        public const string DeleteSnapshotOperationName = "DeleteSnapshot";
        public const string CreateSnapshotOperationName = "CreateSnapshot";

        /// <summary>
        /// These names are the keys of the arguments built in QueueSnapshotOperation.
        /// </summary>
        public const string WorkflowOperationArgumentVirtualMachineID = @"VirtualMachineId";
        public const string WorkflowOperationArgumentEvteToSnapshotID = @"evteToSnapshotId";
        public const string WorkflowOperationArgumentSnapshotName = @"SnapshotName";
        public const string WorkflowOperationArgumentSnapshotID = @"SnapshotId";

        public static void QueueSnapshotOperation(ManagementModelEntities ctx, string operationName,
            Guid virtualMachineId, VMSnapshot snapshot, bool saveContext)
        {
            // Each Guid is stored in its string form. The snapshot must not be null, since its
            // ExternalSnapshotId, Name and Id are read here.
            WorkflowOperationArgument[] workflowOperationArguments = new WorkflowOperationArgument[]
                {
                    new WorkflowOperationArgument()
                        {Name = WorkflowOperationArgumentVirtualMachineID, Value = virtualMachineId.ToString()},
                    new WorkflowOperationArgument()
                        {Name = WorkflowOperationArgumentEvteToSnapshotID, Value = snapshot.ExternalSnapshotId.ToString()},
                    new WorkflowOperationArgument()
                        {Name = WorkflowOperationArgumentSnapshotName, Value = snapshot.Name},
                    new WorkflowOperationArgument()
                        {Name = WorkflowOperationArgumentSnapshotID, Value = snapshot.Id.ToString()},
                };

            // operationName and saveContext pass on unchanged, so the queued operation is whatever
            // name the caller gives, such as ApplySnapshotOperationName.
            OperationHelpers.CreateWorkflowOperation(ctx,
                operationName,
                workflowOperationArguments
                ,saveContext);
        }
    }
}
