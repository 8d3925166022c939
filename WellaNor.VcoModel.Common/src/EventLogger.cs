using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

using WellaNor.Repository.Tracking;
using WellaNor.ManagementModel;

namespace WellaNor.VcoModel.Common
{
    /// <summary>
    /// This class is used to write to the vCAC UI event log.
    /// </summary>
    public class EventLogger
    {
        private ManagementModelEntities modelEntitiesContext;
        private Guid virtualMachineId;
        private VirtualMachine virtualMachine;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="EventLogger"/> class
        /// </summary>
        /// <param name="mgmtContext">The management <see cref="ManagementModelEntities"/> context to be used to retrieve log and virtual machine entities.</param>
        /// <param name="virtualMachineId">The virtual machine id used to filter log entries.</param>
        public EventLogger(ManagementModelEntities mgmtContext, Guid virtualMachineId)
        {
            modelEntitiesContext = mgmtContext;
            this.virtualMachineId = virtualMachineId;
        }

        /// <summary>
        /// Logs an event to vCAC UI.
        /// </summary>
        /// <param name="level">The severity level of the log that is being written.</param>
        /// <param name="message">The message that is to be written to the event log.</param>
        [SuppressMessage("Microsoft.Design", "CA1031:Do not catch general exception types", Justification = "Failure logging to UI must never cause the overall process failure")]
        public void LogEvent(UserLogSeverity level, string message)
        {
            // Every failure, including a missing VM, is swallowed and written to the diagnostic
            // log, so a caller never learns that the event was lost.
            try
            {
                var vm = GetVirtualMachine();
                // A VM without an owner or reservation is still logged, with null passed for the
                // missing values.
                var owner = vm.Owner == null ? null : vm.Owner.UserName;
                var hostReservation = vm.HostReservation == null ? null : vm.HostReservation.ProvisioningGroup;
                LogUserLogsHelpers.WriteToUserLog(modelEntitiesContext, owner, hostReservation, level, message);
            }
            catch (Exception e)
            {
                Logs.WriteErrorFormatted(VcoStrings.RecentEventsLoggingError, e.ToString());
            }
        }

        private VirtualMachine GetVirtualMachine()
        {
            // Cached for the instance's lifetime, so later owner or reservation changes are not
            // seen. A failed lookup caches nothing and is retried on every call.
            if (virtualMachine == null)
            {
                virtualMachine = modelEntitiesContext.VirtualMachines.Expand(vm => vm.Host).Expand(vm => vm.HostReservation.ProvisioningGroup).Expand(vm => vm.Owner).Where(vm => vm.VirtualMachineID == this.virtualMachineId).Single();
            }

            return virtualMachine;
        }
    }
}
