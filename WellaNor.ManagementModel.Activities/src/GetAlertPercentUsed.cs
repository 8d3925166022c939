/*
 * Computes how much of a host reservation's capacity is in use for one property name, as a
 * percentage. "storage", "memory" and "cpu" are computed only for virtual reservations. "machine"
 * is computed for any machine type. The current value is a sum or count over managed virtual
 * machines. The maximum comes from the reservation. The result is current times 100 divided by
 * maximum, or 0 when the maximum is 0.
 */
namespace WellaNor.ManagementModel.Activities
{
    using System;
    using System.Activities;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Drawing;
    using System.Linq;
    using WellaNor.ManagementModel.Activities.Presentation;
    using WellaNor.Repository;

    /// <summary>
    /// The get alert percent used activity.
    /// </summary>
    [ToolboxBitmap(typeof(GetAlertPercentUsed), "Presentation.Management_Toolbox.bmp")]
    [CdkVisible(false)]
    [Designer(typeof(GetAlertPercentUsedDesigner))]
    public sealed class GetAlertPercentUsed : CodeActivity
    {
        /// <summary>
        /// Gets or sets HostReservation.
        /// </summary>
        [RequiredArgument]
        public InArgument<HostReservation> HostReservation { get; set; }

        /// <summary>
        /// Gets or sets PropertyName.
        /// </summary>
        [RequiredArgument]
        public InArgument<string> PropertyName { get; set; }

        /// <summary>
        /// Gets or sets PercentUsed.
        /// </summary>
        public OutArgument<double> PercentUsed { get; set; }

        /// <summary>
        /// Performs activity execution.
        /// </summary>
        /// <param name="context">Code Activity Context.</param>
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "This method is complex but makes sense")]
        protected override void Execute(CodeActivityContext context)
        {
            var hostReservation = context.GetValue(this.HostReservation);
            var propName = context.GetValue(this.PropertyName);

            double dblCurrValue = 0;
            double dblMaxValue = 0;

            // For other machine types, storage, memory and cpu leave both values at 0, so the
            // result is 0.
            if (hostReservation.MachineType == (short)MachineTypeT.Virtual)
            {
                // A null VM collection counts as empty here and in the machine count below.
                var virtualMachines = hostReservation.VirtualMachines == null ? new VirtualMachine[0] : hostReservation.VirtualMachines.ToArray();

                if (propName == "storage")
                {
                    foreach (VirtualMachine vm in virtualMachines)
                    {
                        if (vm.IsManaged)
                        {
                            // Storage counts managed VMs whether or not they are running; a VM
                            // with no storage value adds 0.
                            dblCurrValue += Convert.ToDouble(vm.VMTotalStorageGB.HasValue ? vm.VMTotalStorageGB : 0);
                        }
                    }

                    // A null reservation size gives a maximum of 0, and so a result of 0.
                    dblMaxValue = hostReservation.ReservationStorageSizeGB.GetValueOrDefault();
                }
                else if (propName == "memory")
                {
                    foreach (VirtualMachine vm in virtualMachines)
                    {
                        if (vm.IsManaged && vm.IsRunning)
                        {
                            // Memory counts only managed VMs that are running.
                            dblCurrValue += Convert.ToDouble(vm.VMTotalMemoryMB.HasValue ? vm.VMTotalMemoryMB : 0);
                        }
                    }

                    dblMaxValue = hostReservation.ReservationMemorySizeMB.GetValueOrDefault();
                }
                else if (propName == "cpu")
                {
                    foreach (VirtualMachine vm in virtualMachines)
                    {
                        if (vm.IsManaged && vm.IsRunning)
                        {
                            dblCurrValue += Convert.ToDouble(vm.VMCPUs.HasValue ? vm.VMCPUs : 0);
                        }                        
                    }

                    // The CPU maximum is the average CPU count per running managed VM times
                    // MaxVMsPowerOn. Example: VMs with 2, 4 and 6 CPUs give 12 current and an
                    // average of 4. With MaxVMsPowerOn 5, the maximum is 20, so the result is 60%.
                    // That equals 3 VMs × 100 / 5.
                    var poweredOnVMs = virtualMachines.Where(vm => vm.IsManaged && vm.IsRunning).Count();
                    var avgCPUUsage = poweredOnVMs == 0 ? 0 : dblCurrValue / poweredOnVMs;
                    dblMaxValue = avgCPUUsage * hostReservation.MaxVMsPowerOn.GetValueOrDefault();
                }
            }

            // Physical reservations count all managed VMs; every other type counts only managed
            // VMs that are running.
            if (propName == "machine")
            {
                if (hostReservation.MachineType == (short)MachineTypeT.Physical)
                {
                    dblCurrValue = hostReservation.VirtualMachines == null ? 0 : hostReservation.VirtualMachines.Where(vm => vm.IsManaged).Count();
                }
                else
                {
                    dblCurrValue = hostReservation.VirtualMachines == null ? 0 : hostReservation.VirtualMachines.Where(vm => vm.IsManaged && vm.IsRunning).Count();
                }

                dblMaxValue = hostReservation.MaxVMsPowerOn.GetValueOrDefault();
            }

            // Example: 30 GB used of 120 GB gives 25; the result is not capped, so it can exceed
            // 100. Names are matched case-sensitively, and an unmatched name yields 0.
            var percentageUsed = dblMaxValue == 0 ? 0 : (dblCurrValue * 100) / dblMaxValue;
            context.SetValue(this.PercentUsed, percentageUsed);
        }
    }
}
