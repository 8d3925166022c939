using System.Collections.Generic;
using System.Linq;
using WellaNor.ManagementModel;

namespace WellaNor.Web.Common.Utilities
{
    /// <summary>
    /// A daily cost from its lowest to its highest value.
    /// </summary>
    public class CostRange
    {
        public decimal? MinDailyCost { get; private set; }

        public decimal MaxDailyCost { get; private set; }

        public void AddToCostRange(decimal minDailyCost, decimal maxDailyCost)
        {
            MinDailyCost = MinDailyCost.GetValueOrDefault() + minDailyCost;
            MaxDailyCost += maxDailyCost;
        }
    }

    /// <summary>
    /// Daily costs in a group: a blueprint's own cost plus its CPUs, memory (per GB) and storage (per GB) priced by
    /// the cost profiles of the hosts of the group's enabled reservations, the cheapest giving the low end and the
    /// dearest the high end.
    /// </summary>
    public class MachineCostCalculator
    {
        private readonly List<CostProfile> profiles;

        public MachineCostCalculator(ManagementModelEntities context, ProvisioningGroup group)
        {
            var reservations = context.HostReservations.Expand(hr => hr.Host.CostProfile)
                .Where(hr => hr.ProvisioningGroup.GroupID == group.GroupID && hr.Enabled == true).ToList();
            ShowRequestAsAvailable = reservations.Count > 0;
            profiles = reservations.Where(hr => hr.Host != null && hr.Host.CostProfile != null).Select(hr => hr.Host.CostProfile).ToList();
        }

        /// <summary>
        /// Whether the group has a reservation to place a request in.
        /// </summary>
        public bool ShowRequestAsAvailable { get; private set; }

        public CostRange CalculateTemplateCost(VirtualMachineTemplate template)
        {
            return Calculate(template.Cost, template.CPUCount ?? 0, template.CPUCountMax ?? template.CPUCount ?? 0,
                template.MemoryMB ?? 0, template.MemoryMaxMB ?? template.MemoryMB ?? 0, template.DiskSize0GB ?? 0, template.DiskSizeMaxGB ?? template.DiskSize0GB ?? 0);
        }

        /// <summary>
        /// The cost of an existing machine with the blueprint: its own CPUs, memory and storage.
        /// </summary>
        public CostRange CalculateMachineCost(VirtualMachineTemplate template, VirtualMachine machine)
        {
            int cpus = machine.VMCPUs ?? 0;
            long memoryMB = machine.VMTotalMemoryMB ?? 0, storageGB = machine.VMTotalStorageGB ?? 0;
            return Calculate(template.Cost, cpus, cpus, memoryMB, memoryMB, storageGB, storageGB);
        }

        private CostRange Calculate(decimal? cost, int minCpus, int maxCpus, long minMemoryMB, long maxMemoryMB, long minStorageGB, long maxStorageGB)
        {
            var range = new CostRange();
            range.AddToCostRange(cost ?? 0, cost ?? 0);
            if (profiles.Count > 0)
            {
                range.AddToCostRange(
                    profiles.Min(p => p.CpuCost * minCpus + p.MemoryCost * minMemoryMB / 1024 + p.DiskCost * minStorageGB),
                    profiles.Max(p => p.CpuCost * maxCpus + p.MemoryCost * maxMemoryMB / 1024 + p.DiskCost * maxStorageGB));
            }

            return range;
        }
    }
}
