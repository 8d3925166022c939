/*
 * Wraps a management-model host with display figures for a portal control. Initialize sums the
 * host's reservations into quota, memory and storage totals, and the read-only properties then
 * derive free amounts, percentages, icon paths and status labels from those totals. Initialize
 * must run before any derived property is read, because each of them depends on the fields it
 * sets. Missing host limits become positive infinity, which the quota properties turn into null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace WellaNor.Web.UserControls
{
    /// <summary>
    /// Marked serializable so a view object can be kept in serialized state along with its base
    /// host data.
    /// </summary>
    [Serializable]
    internal class HostView : WellaNor.ManagementModel.Host
    {
        public int MachinesTotal { get; set; }

        public float TotalQuota { get; set; }

        public float ReservedQuota { get; set; }   

        public float? TotalMemory { get; set; }

        public float? ReservedMemory { get; set; }

        public float? AllocatedMemory { get; set; }

        public float? TotalStorage { get; set; }

        public float? ReservedStorage { get; set; }

        public float? AllocatedStorage { get; set; }

        public float? UsedStorage { get; set; }

        public float? StorageSaving { get; set; }

        public bool HasAgent { get; set; }

        public bool HasResources { get; set; }
        

        /// <summary>
        /// Fills every summary field from HostReservations, counting a reservation whose stats
        /// object is null as zero for each sum.
        /// </summary>
        public void Initialize()
        {
            // Only virtual and cluster hosts get resource figures; for other types HasResources
            // keeps its default false, and the memory and storage properties return null.
            if (MachineTypeT == ManagementModel.MachineTypeT.Virtual ||
                (MachineTypeT == ManagementModel.MachineTypeT.Cluster))
            {
                HasResources = true;
                HasAgent = (Agent != null);
            }

            MachinesTotal = HostReservations.Sum(hr => hr.HostReservationStats != null ? hr.HostReservationStats.MachinesTotal : 0);
            ReservedQuota = HostReservations.Sum(hr => hr.HostReservationStats != null ? hr.HostReservationStats.MachinesAllocated : 0);
            
            // Any reservation with a null or zero MaxVMsPowerOn means an unlimited quota, so the
            // loop stops at infinity. For example, limits 10 and 5 give 15, but 10 and 0 give
            // infinity.
            TotalQuota = 0;
            foreach (var reserve in HostReservations)
            {
                if (reserve.MaxVMsPowerOn.GetValueOrDefault() == 0)
                {
                    TotalQuota = float.PositiveInfinity;
                    break;
                }
                TotalQuota += (reserve.MaxVMsPowerOn != null) ? (int) reserve.MaxVMsPowerOn : 0; 
            }

            if (HasResources)
            {
                // Converts megabytes to gigabytes rounded to one decimal, so 3072 MB becomes 3.0;
                // an unknown host total becomes infinity.
                TotalMemory = HostTotalMemoryMB != null ?
                    (float)Math.Round((double)HostTotalMemoryMB / 1024f, 1) : float.PositiveInfinity;
                ReservedMemory = (float)Math.Round((double)HostReservations.Sum(hr => hr.ReservationMemorySizeMB ?? 0) / 1024f, 1);
                AllocatedMemory = (float)Math.Round((double)HostReservations.Sum(hr => hr.HostReservationStats != null ? hr.HostReservationStats.MemoryAllocated : 0) / 1024f, 1);
                
                // Storage is already in gigabytes and is summed without rounding.
                TotalStorage = (HostTotalStorageGB != null) ? (float)HostTotalStorageGB : float.PositiveInfinity;
                ReservedStorage = HostReservations.Sum(hr => hr.ReservationStorageSizeGB ?? 0);
                AllocatedStorage = HostReservations.Sum(hr => hr.HostReservationStats != null ? hr.HostReservationStats.StorageAllocated : 0);
                UsedStorage = (float)HostReservations.Sum(hr => hr.HostReservationStats != null ? hr.HostReservationStats.StorageUsed : 0);   
                StorageSaving = (float)HostReservations.Sum(hr => hr.HostReservationStats != null ? hr.HostReservationStats.StorageSaved : 0);
            }
            
        }

        public string Icon
        {
            get
            {
                // Cloud is checked first, so a cloud host gets the cloud icon whatever IsCluster
                // holds.
                if (MachineTypeT == ManagementModel.MachineTypeT.Cloud)
                {
                    return "~/Images/icon_cloud.png";
                }
                return !IsCluster.GetValueOrDefault() ? "~/Images/icon_host.png" : "~/Images/icon_host_cluster.png";
            }
        }

        public string AgentStatus
        {
            get
            {
                if (HasAgent)
                {
                    // A null AgentAlive reports the agent as down instead of throwing.
                    return (Agent != null && Agent.AgentAlive != null && Convert.ToBoolean(Agent.AgentAlive)) ? Resources.Labels.ProxyAgentStatusOK : Resources.Labels.ProxyAgentStatusDown;    
                }
                return null;
            }
        }

        public string CollectData
        {
            get { return (IsVRMManaged == null || !Convert.ToBoolean(IsVRMManaged)) ? Resources.Labels.Off : Resources.Labels.On; }
        }

        public int NumReservations
        {
            get
            {
                return HostReservations.Count();
            }
        }

        public int TotalAvailable
        {
            get
            {
                return MachinesTotal;
            }
        }

        public float? VirtualMachineQuota
        {
            get { return !float.IsPositiveInfinity(TotalQuota) ? TotalQuota : (float?) null; }
        }

        public float? FreeVirtualMachineQuota
        {
            get
            {
                // Infinity minus any finite reserved count stays infinity, so an unlimited quota
                // yields null here.
                return !float.IsPositiveInfinity(TotalQuota - ReservedQuota) ? TotalQuota - ReservedQuota : (float?) null;
            }
        }

        public int PercentUsedVirtualMachineQuota
        {
            // A quota of 6 reserved out of 15 gives 40; zero or unlimited quota gives 0, which
            // avoids division by zero.
            get {return (TotalQuota != 0 && !float.IsPositiveInfinity(TotalQuota)) ? (int) Math.Round((double) ((ReservedQuota/TotalQuota)*100f)) : 0; }
        }

        public float? UnreservedMemory
        {
            // Clamped at zero, so over-reservation shows no unreserved memory.
            get { return HasResources ? Math.Max(TotalMemory.GetValueOrDefault() - ReservedMemory.GetValueOrDefault(), 0) : (float?) null; }
        }

        public float? UnallocatedMemory
        {
            // Not clamped, so this can be negative when allocation exceeds the host total.
            get { return HasResources ? TotalMemory.GetValueOrDefault() - AllocatedMemory.GetValueOrDefault() : (float?) null; }
        }

        public int? HostMemoryPercentageGraph
        {
            // With an unknown total of infinity the ratio is 0.
            get { return HasResources ? (int?)Math.Round((double) (ReservedMemory.GetValueOrDefault() / TotalMemory.GetValueOrDefault() * 100f)) : null; }
        }

        public int? PercentMemoryAllocated
        {
            // Measures allocation against the reserved amount rather than the host total; for
            // example, 6 GB allocated of 8 GB reserved gives 75, and a reserved value of exactly
            // zero gives 0.
            get { return HasResources ? (ReservedMemory != 0 || ReservedMemory == null) ? (int?)Math.Round((double)(AllocatedMemory.GetValueOrDefault() / ReservedMemory.GetValueOrDefault() * 100f)) : 0 : (int?) null; }
        }

        public float? PercentMemoryUnallocated
        {
            // The complement of PercentMemoryAllocated, so 75 gives 25.
            get { return HasResources ? (100 - (float?)PercentMemoryAllocated) : (float?) null; }
        }

        public float? UnreservedStorage
        {
            get { return HasResources ? Math.Max(TotalStorage.GetValueOrDefault() - ReservedStorage.GetValueOrDefault(), 0) : (float?) null; }
        }

        public float? UnallocatedStorage
        {
            get { return HasResources ? TotalStorage.GetValueOrDefault() - AllocatedStorage.GetValueOrDefault() : (float?) null; }
        }

        public int? PercentStorageReserved
        {
            // Reserved storage as a share of the host total; an unknown total of infinity gives 0.
            get { return HasResources ? (int?)Math.Round((double)(ReservedStorage.GetValueOrDefault() / TotalStorage.GetValueOrDefault() * 100f)) : null; }
        }

        public int? PercentStorageUsed
        {
            get
            {
                // Usage is measured against reserved storage, with the same zero-reservation rule
                // as the memory percentage.
                return HasResources ? (ReservedStorage != 0 || ReservedStorage == null) ? (int?)Math.Round((double)(UsedStorage.GetValueOrDefault() / ReservedStorage.GetValueOrDefault() * 100f)) : 0 : (int?) null;
            }
        }

        public int? PercentStorageAllocated
        {
            get
            {
                return HasResources ? (ReservedStorage != 0 || ReservedStorage == null) ? (int?)Math.Round((double)(AllocatedStorage.GetValueOrDefault() / ReservedStorage.GetValueOrDefault() * 100f)) : 0 : (int?) null;
            }
        }

        public int? PercentStorageUnallocated
        {
            // A null allocated percentage carries through the int? subtraction and gives null.
            get { return HasResources ? (100 - PercentStorageAllocated) : (int?) null; }
        }
    }
}
