/*
 * View models for a host's storage paths, built from a HostToStorage entity. The constructor first
 * copies path-wide figures through LoadHostToStorage. It then looks for the
 * HostReservationToStorage of the given reservation id to fill the fields specific to that
 * reservation. The one-argument constructor passes Guid.Empty. HostStoragePathSelected carries a
 * reduced set of fields: selection, reserved size, priority, the disabled flag and the endpoint.
 */
using System;
using WellaNor.ManagementModel;
using WellaNor.Web.Controls;
using System.Linq;

namespace WellaNor.Web.UserControls
{
    public class HostStoragePathSelectorView
    {
        public Guid HostToStorageID { get; set; }
        public Guid HostReservationToStorageID { get; set; }
        public bool Selected { get; set; }
        public string StoragePath { get; set; }
        public decimal DiskCost { get; set; }
        public string PhysicalGB { get; set; }
        public long FreeGB { get; set; }
        public long StorageReservedGB { get; set; }
        /// <summary>
        /// Null stands for unlimited on a host with no link to this reservation; 0 is used for
        /// limited hosts.
        /// </summary>
        public long? StorageReservedByCurrentReservation { get; set; }
        public long StorageAllocatedByCurrentReservation { get; set; }
        public int Priority { get; set; }
        public bool Disabled { get; set; }
        public Guid ManagementEndpointId { get; set; }

        public HostStoragePathSelectorView(){}

        public HostStoragePathSelectorView(HostToStorage hostToStorage) : this(hostToStorage, Guid.Empty){}

        public HostStoragePathSelectorView(HostToStorage hostToStorage, Guid hostReservationID)
        {
            LoadHostToStorage(hostToStorage);

            if (hostToStorage.HostReservationToStorages != null)
            {
                // Matches the link whose reservation has the given id. Guid.Empty only matches a
                // reservation whose id is itself empty.
                var hrts = hostToStorage.HostReservationToStorages.Where(h => (h.HostReservation != null && h.HostReservation.HostReservationID == hostReservationID)).FirstOrDefault();

                if (hrts == null)
                {
                    // Unlimited hosts get null instead of 0, so they show no size limit.
                    StorageReservedByCurrentReservation = !Helper.HasUnlimitedResources(hostToStorage.Host) ? 0 : (long?)null;
                    StorageAllocatedByCurrentReservation = 0;
                    Priority = 0;
                    Disabled = false;
                }
                else
                {
                    HostReservationToStorageID = hrts.HostReservationToStorageID;
                    Selected = true;
                    StorageReservedByCurrentReservation = hrts.MaxCapacity;
                    StorageAllocatedByCurrentReservation = hrts.HostReservationToStorageStats.StorageAllocated;
                    Priority = hrts.ReservationPriority.GetValueOrDefault();
                    // A null Enabled flag counts as disabled.
                    Disabled = !hrts.Enabled.GetValueOrDefault();
                }
            }
        }

        public void LoadHostToStorage(HostToStorage hostToStorage)
        {
            HostToStorageID = hostToStorage.HostToStorageID;
            StoragePath = hostToStorage.StoragePath;
            // Unlimited hosts show the Unlimited label instead of the total capacity.
            PhysicalGB = Helper.HasUnlimitedResources(hostToStorage.Host) ? Resources.Labels.Unlimited : hostToStorage.Storage.StorageTotalCapacityGB.GetValueOrDefault().ToString();
            FreeGB = hostToStorage.Storage.StorageFreeCapacityGB.GetValueOrDefault();
            // Sums MaxCapacity across all reservations on this path, with null counted as 0. For
            // example, 100, null and 50 give 150.
            StorageReservedGB = hostToStorage.HostReservationToStorages.Sum(hrts => hrts.MaxCapacity.GetValueOrDefault());
            ManagementEndpointId = hostToStorage.Storage.ManagementEndpoint == null ? Guid.Empty : hostToStorage.Storage.ManagementEndpoint.ManagementEndpointID;
            // Disk cost comes from the storage cost profile first, then the host cost profile, and
            // is 0 if neither exists.
            DiskCost = hostToStorage.StorageCostProfile != null ? hostToStorage.StorageCostProfile.DiskCost :
                hostToStorage.Host.CostProfile != null ? hostToStorage.Host.CostProfile.DiskCost :
                0;
        }
    }


    public class HostStoragePathSelected
    {
        public Guid HostToStorageID { get; set; }
        public Guid HostReservationToStorageID { get; set; }
        public bool Selected { get; set; }
        public int? StorageReservedByCurrentReservation { get; set; }
        public int Priority { get; set; }
        public bool Disabled { get; set; }
        public Guid ManagementEndpointId { get; set; }
    }
}
