using System.Collections.Generic;
using System.Linq;
using System.Diagnostics.CodeAnalysis;

namespace WellaNor.WorkQueueModel.Client
{
    /// <summary>
    /// These are consts, so callers compile the values in; changing one means rebuilding every
    /// assembly that uses it.
    /// </summary>
    public static class PropertyBag
    {
        // General properties
        public const string RegisterBlueprintId = "__Register.BlueprintId";         // Optional Blueprint for registration to inherit from.
        public const string RegisterReservationId = "__Register.ReservationId";     // Optional Reservation id for extensions.
        public const string RegisterStorageId = "__Register.StorageId";             // Id for the storage workflow to use.
        /// <summary>
        /// CA1704 would flag the abbreviation Vms as misspelled; the suppression leaves the key
        /// string unchanged.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "Vms")]
        public const string RegisterIgnoreRegisteredVms = "__Register.IgnoreRegisteredVms";     // Flag to allow registerations even if the ref id is already found in the DB
        public const string RegisterOwner = "__Register.Owner";                     // The owner to register the VMs as.
        public const string RegisterBatchSize = "__Register.BatchSize";             // The number of work items to dequeue at once.
        public const string RegisterDelay = "__Register.Delay";                     // Milliseconds to delay between dequeues.
        public const string RegisterGroupId = "__Register.GroupId";                 // The group id for the audit log.
        public const string RegisterFileNameId = "__Register.FileNameId";           // Typically the Metadata Transformation.
        public const string RegisterValidateOnly = "__Register.ValidateOnly";       // Tells that the register work items should only be validated.
        public const string RegisterStartTime = "__Register.StartTime";             // Start Time for the VMs when registered.
        public const string RegisterSkipUserValidation = "__Register.SkipUserValidation";

        public const string RegisterError = "__Register.Error";

        // Names
        public const string RegisterQueueTypeName = "Register";                 // Queue name to use.
        /// <summary>
        /// Unlike RegisterGroupId, this key has no __Register. prefix, so the two are different
        /// keys.
        /// </summary>
        public const string VirtualMachineAuditGroupId = "VirtualMachine.AuditLog.GroupId";

        // Workflows
        public const string RegisterWorkflowName = "RegisterVmFromQueue";

        // Schedules
        public const string ScheduleIdArgument = "ScheduleId";
        /// <summary>
        /// These are argument keys, not values; QueueName here is unrelated to
        /// RegisterQueueTypeName.
        /// </summary>
        public const string ScheduleQueueNameArgument = "QueueName";
    }
}
