/*
 * Loads a virtual machine, with its properties, template, disk hardware and host reservation, from
 * the shared entity context and prepares it for placement on a host reservation. The constructor
 * takes the storage allocation type from a VM property, falling back to FirstFit, and parses the
 * optional reservation policy ID. SetDefaultStorageAllocation fills storage requests that have no
 * path or policy from the lowest-indexed request. UpdateMachineReservationByType attaches the
 * reservation and host, and for VMs and component applications calls UpdateMachineStorage to set
 * the storage path and add or resize disk hardware rows. All changes are made on the shared
 * context and none are saved here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WellaNor.ManagementModel.Common.Requests;
using WellaNor.Common.Entity;
using WellaNor.Common;
using WellaNor.ManagementModel.Common.Enums;

namespace WellaNor.ManagementModel.Services
{
    /// <summary>
    /// Handles the allocation of a VM onto a host reservation.
    /// </summary>
    public class AllocateMachineRequest
    {
        public VirtualMachine VirtualMachine { get; set; }
        public AllocateRequest AllocateRequest { get; set; }
        public StorageAllocationType StorageAllocationType { get; set; }
        public Guid? ReservationPolicyGuid { get; set; }

        private ManagementModelEntities mgmtContext;

        public AllocateMachineRequest(ManagementModelEntities dataContext, AllocateRequest request)
        {
            mgmtContext = dataContext;
            AllocateRequest = request;
            // If no machine has the requested ID, VirtualMachine is null and the property lookup
            // below throws a NullReferenceException.
            VirtualMachine = mgmtContext.VirtualMachines
                                .Include(vm => vm.VirtualMachineProperties)
                                .Include(vm => vm.VirtualMachineTemplate)
                                .Include(vm => vm.VMDiskHardware.FirstOrDefault().HostToStorage)
                                .Include(vm=>vm.HostReservation)
                                .FirstOrDefault(vm => vm.VirtualMachineID == request.VirtualMachineID);

            this.StorageAllocationType = StorageAllocationType.FirstFit;

            VirtualMachineProperty storageAllocationProperty = VirtualMachine.VirtualMachineProperties.Where(vmp => vmp.PropertyName == "VirtualMachine.Storage.AllocationType").FirstOrDefault();

            StorageAllocationType parsedAllocationType;
            // A missing property, or a value that Enum.TryParse cannot map to a member, leaves the
            // FirstFit default in place.
            if (storageAllocationProperty != null && Enum.TryParse(storageAllocationProperty.PropertyValue, out parsedAllocationType))
            {
                this.StorageAllocationType = parsedAllocationType;
            }


            if (AllocateRequest.ReservationPolicyID != null)
            {
                // The Guid string constructor throws a FormatException when the ID is not in a
                // GUID format.
                this.ReservationPolicyGuid = new Guid( request.ReservationPolicyID );
            }
        }

        /// <summary>
        /// Updates a VM with the given host reservation
        /// </summary>
        /// <param name="hostReservation"></param>
        public void UpdateMachineReservationByType(HostReservation hostReservation)
        {
            // Storage is updated only for plain VMs and for applications flagged as components,
            // while the reservation below is attached to every VM and application.
            if (VirtualMachine.VirtualMachineTemplate.MachineType == MachineType.VM
                || (VirtualMachine.VirtualMachineTemplate.MachineType == MachineType.Application && VirtualMachine.IsComponent))
            {
                UpdateMachineStorage();

                // Update the used storage to a placeholder value that will be updated later with actualy data collection.
                if ( hostReservation.IsFileLevelCloningEnabled.Value )
                {
                    VirtualMachine.VMUsedStorageGB = 0;
                }
                else
                {
                    VirtualMachine.VMUsedStorageGB = VirtualMachine.VMTotalStorageGB;
                }
            }

            if (VirtualMachine.VirtualMachineTemplate.MachineType == MachineType.VM
                || VirtualMachine.VirtualMachineTemplate.MachineType == MachineType.Application)
            {
                VirtualMachine.HostReservation = hostReservation;
                VirtualMachine.Host = hostReservation.Host;
            }
        }

        /// <summary>
        /// Updates the machine with storage reservation
        /// </summary>
        public void UpdateMachineStorage()
        {
            // Set the storage path
            var firstStorageRequest = AllocateRequest.StorageRequests.OrderBy(sr => sr.Index).FirstOrDefault();

            // The path comes from the request with the lowest Index, so a request added with Index
            // -1 by SetDefaultStorageAllocation takes precedence.
            if (firstStorageRequest != null)
                VirtualMachine.StoragePath = firstStorageRequest.PathName;

            // Add or Update the network storage request
            foreach (StorageRequest diskStorageRequest in AllocateRequest.StorageRequests.Where(sr => sr.IsDiskStorageRequest))
            {
                // The match is by ExternalDiskID across all disk rows in the context, not only
                // this machine's disks.
                VMDiskHardware diskHardware = mgmtContext.VMDiskHardwares
                                                .Where(vmd => vmd.ExternalDiskID == diskStorageRequest.ExternalDiskID)
                                                .FirstOrDefault();
                // if there isn't an existing storage hardware, add it to the model
                if (diskHardware == null)
                {
                    if (string.IsNullOrEmpty(diskStorageRequest.HostStorageReservationID))
                    {
                        throw new InvalidOperationException(string.Format(System.Globalization.CultureInfo.InvariantCulture, Messages.NoStorageReservationForDisk, diskStorageRequest.DiskName));
                    }

                    // If no reservation row matches, hts is null and reading its StoragePath below
                    // throws.
                    HostToStorage hts = mgmtContext.HostReservationToStorages.Where(hrs => hrs.HostReservationToStorageID == new Guid(diskStorageRequest.HostStorageReservationID)).Select(hrs => hrs.HostToStorage).FirstOrDefault();

                    // The disk name is one-based: a request with Index 0 becomes "Hard disk 1",
                    // and the disk gets a freshly generated external ID.
                    diskHardware = new VMDiskHardware()
                    {
                        VMToStorageID = Guid.NewGuid(),
                        HostToStorage = hts,
                        VirtualMachine = VirtualMachine,
                        DiskName = "Hard disk " + (diskStorageRequest.Index + 1),
                        Capacity = diskStorageRequest.UsedCapacityInGB,
                        UsedCapacity = diskStorageRequest.UsedCapacityInGB,
                        ExternalDiskID = Guid.NewGuid().ToString()
                    };

                    mgmtContext.AddToVMDiskHardwares(diskHardware);

                    // The path and new disk ID are written back to the request, so the caller sees
                    // where the disk landed and a later pass finds this row by ID.
                    diskStorageRequest.PathName = hts.StoragePath;
                    diskStorageRequest.ExternalDiskID = diskHardware.ExternalDiskID;
                }
                else
                {
                    // Otherwise pdate total capacity amount

                    diskHardware.Capacity = diskStorageRequest.UsedCapacityInGB;
                    // Both capacity and used capacity are set to the requested amount, so the disk
                    // counts as fully used.
                    diskHardware.UsedCapacity = diskStorageRequest.UsedCapacityInGB;
                }
            }
        }

        /// <summary>
        /// Set the storage allocation to the default values if not specified by the allocation request
        /// </summary>
        public void SetDefaultStorageAllocation()
        {
            // This is the request's own list, so the Add below changes
            // AllocateRequest.StorageRequests, while the sorted copy made later does not.
            List<StorageRequest> storageRequests = AllocateRequest.StorageRequests;

            // add a storage request for the path name since it was not provided in the request
            VirtualMachineProperty storageName = VirtualMachine.VirtualMachineProperties.Where(vmp => vmp.PropertyName == "VirtualMachine.Storage.Name").FirstOrDefault();
            if (storageName != null && !string.IsNullOrEmpty(storageName.PropertyValue))
            {
                // Index -1 sorts ahead of every disk index, so this path-only request becomes the
                // first request.
                StorageRequest property = new StorageRequest()
                {
                    Index = -1,  // indicates no index on this request
                    PathName = storageName.PropertyValue,
                    IsDiskStorageRequest = false,
                };

                storageRequests.Add(property);
            }


            storageRequests = storageRequests.OrderBy(sr => sr.Index).ToList();

            // Only FirstFit fills in blank requests; other allocation types leave them unchanged.
            if (this.StorageAllocationType == StorageAllocationType.FirstFit)
            {
                // For example, requests [-1: "ds1"], [0: blank] and [1: blank] give disks 0 and 1
                // the path "ds1" along with the first request's policy and mode.
                var firstStorageRequest = storageRequests.FirstOrDefault();
                var additionalStorageRequest = storageRequests.Where(sr => string.IsNullOrEmpty(sr.Policy) && string.IsNullOrEmpty(sr.PathName)).ToList();

                foreach (var srt in additionalStorageRequest)
                {
                    srt.PathName = firstStorageRequest.PathName;
                    srt.Policy = firstStorageRequest.Policy;
                    srt.Mode = firstStorageRequest.Mode;
                }
            }
        }
    }
}
