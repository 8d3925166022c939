namespace WellaNor.ManagementModel.Services
{
    using System;
    using System.Collections.Generic;
    using System.Data.Objects;
    using System.Globalization;
    using System.Linq;
    using System.Text;
    using System.Transactions;
    using Common;
    using Common.AllocationPolicyService;
    using Common.Exceptions;
    using Common.Requests;
    using WellaNor.Common;
    using WellaNor.Common.Entity;
    using WellaNor.Common.Exceptions;

    /// <summary>
    /// This class is used to get the host reservation corresponding to the virtual machine based on the requested resources.
    /// </summary>
    public class AllocateReservationService
    {
        /// <summary>
        /// The machine name if no machine name is specified.
        /// </summary>
        private const string EmptyMachineName = "[None]";
        
        /// <summary>
        /// This members holds the reference to the management model database context.
        /// </summary>
        private ManagementModelEntities mgmtContext;

        /// <summary>
        /// Initializes a new instance of the <see cref="AllocateReservationService"/> class.
        /// </summary>
        /// <param name="dataContext">The data context.</param>
        public AllocateReservationService(ManagementModelEntities dataContext)
        {
            this.mgmtContext = dataContext;
            // OverwriteChanges makes each query reload reservation and storage rows from the
            // database, so allocation decisions use current stats instead of cached entities.
            this.mgmtContext.HostReservations.MergeOption = MergeOption.OverwriteChanges;
            this.mgmtContext.HostReservationToStorages.MergeOption = MergeOption.OverwriteChanges;
        }

        /// <summary>
        /// Allocates a Reservation based on the requirements of the specified virtual machine.
        /// </summary>        
        /// <param name="request">The allocate.</param>
        /// <returns>The Allocate request</returns>
        public AllocateRequest AllocateReservationsWithRetry(AllocateRequest request)
        {
            // Each attempt runs in its own new ReadCommitted transaction. A retried attempt starts
            // over and builds a fresh request.
            RetryTransactionException.RetryIfNecessary(() =>
                    {
                        using (var ts = new TransactionScope(
                                TransactionScopeOption.RequiresNew,
                                new TransactionOptions { IsolationLevel = IsolationLevel.ReadCommitted }))
                        {
                            var machineRequest = new AllocateMachineRequest(this.mgmtContext, request);
                            var hostReservation = this.AllocateReservationByType(machineRequest);
                            // The reservation id is set on the request before saving, and the
                            // request is returned to the caller.
                            request.HostReservationID = hostReservation.HostReservationID;
                            machineRequest.UpdateMachineReservationByType(hostReservation);

                            this.mgmtContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);

                            ts.Complete();
                        }
                    });
            return request;
        }

        /// <summary>
        /// Allocates a Master Reservation based on the requirements of related child virtual machine.
        /// </summary>        
        /// <param name="masterRequest">The master request.</param>
        /// <param name="machineRequests">The structure holding the virtual machine to be allocated.</param>
        /// <returns>The Allocate request</returns>
        public List<AllocateRequest> AllocateMasterReservationWithRetry(AllocateRequest masterRequest, List<AllocateRequest> machineRequests)
        {
            RetryTransactionException.RetryIfNecessary(() =>
            {
                using (var ts = new TransactionScope(
                        TransactionScopeOption.RequiresNew,
                        new TransactionOptions { IsolationLevel = IsolationLevel.ReadCommitted }))
                {
                    // Calculate the master request VM resources
                    masterRequest.DiskSize = machineRequests.Select(s => s.DiskSize).Sum();
                    masterRequest.MemorySize = machineRequests.Select(s => s.MemorySize).Sum();
                    masterRequest.CpuCount = machineRequests.Select(s => s.CpuCount).Sum();

                    var masterMachineRequest = new AllocateMachineRequest(this.mgmtContext, masterRequest);
                    var availabeRreservationIds = this.GetAvailableReservations(masterMachineRequest);

                    var machineRequestList = new List<AllocateMachineRequest>();
                    foreach (var machineRequest in machineRequests.OrderByDescending(m => m.DiskSize))
                    {
                        // Each child asks for exactly its used capacity. Children are taken
                        // largest disk first so the biggest disks are placed while the most space
                        // is free.
                        machineRequest.StorageRequests.ForEach(sr => sr.RequestedCapacityInGB = sr.UsedCapacityInGB);
                        var singleMachineRequest = new AllocateMachineRequest(this.mgmtContext, machineRequest);
                        machineRequestList.Add(singleMachineRequest);
                    }

                    var allocatedHostReservation = this.AllocateStorageReservations(availabeRreservationIds, machineRequestList);

                    // Machine records are updated only when a reservation was found.
                    // AllocateStorageReservations throws on failure, so a null should not reach
                    // this point.
                    if (allocatedHostReservation != null)
                    {
                        masterMachineRequest.UpdateMachineReservationByType(allocatedHostReservation);
                        machineRequestList.ForEach(r => r.UpdateMachineReservationByType(allocatedHostReservation));
                    }

                    this.mgmtContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);

                    ts.Complete();
                }
            });

            return machineRequests;
        }

        /// <summary>
        /// Allocates a Reservation based on the requirements of the specified host.
        /// </summary>        
        /// <param name="request">The allocate machine request.</param>
        /// <returns>The host reservation</returns>
        public HostReservation AllocateReservationByType(AllocateMachineRequest request)
        {
            // The order of checks matters. A VM that already holds a reservation is always resized
            // in place, whatever its template type.
            HostReservation hostReservation = null;

            // If VM has a host reservation, then resize within the same reservation.
            if (request.VirtualMachine.HostReservation != null)
            {
                hostReservation = this.AllocateReconfigureReservation(request);
            }

            // Allocat clone request to the redundant storage
            else if (request.VirtualMachine.VirtualMachineTemplate.MachineType == MachineType.Clone)
            {
                // A clone requests only its used capacity on each disk.
                request.AllocateRequest.StorageRequests.ForEach(sr => sr.RequestedCapacityInGB = sr.UsedCapacityInGB);
                var availabeRreservationIds = this.GetAvailableReservations(request);
                var machineRequests = new List<AllocateMachineRequest>() { request };

                hostReservation = this.AllocateStorageReservations(availabeRreservationIds, machineRequests);
            }
            else if (request.VirtualMachine.VirtualMachineTemplate.MachineType == MachineType.AppService)
            {
                hostReservation = this.AllocateAppServiceReservation(request);
            }

                // use different policy for basic virtual machine
            else
            {
                hostReservation = this.AllocateBasicReservation(request);
            }

            // A basic allocation can return null when no reservation fits. This path throws
            // instead of returning null.
            if (hostReservation == null)
            {
                ThrowUnableToAllocateException(request, string.Format(CultureInfo.InvariantCulture, Messages.AllocateReservationServiceError, Messages.NoReservationAvailable));
            }

            return hostReservation;
        }

        /// <summary>
        /// Gets the next storage allocation index.
        /// </summary>
        /// <param name="dataContext">The data context.</param>
        /// <param name="hostReservationId">The host reservation id.</param>
        /// <returns>The next host storage index.</returns>
        private static int GetNextStorageAllocationIndex(ManagementModelEntities dataContext, Guid hostReservationId)
        {
            // Throws if the stored procedure returns no row or a null value.
            return dataContext.GetNextStorageAllocationIndex(hostReservationId).FirstOrDefault().Value;
        }

        /// <summary>
        /// Gets the reservations with the machine slot free.
        /// </summary>
        /// <param name="reservation">The hostReservation.</param>
        /// <returns>The HostReservation object.</returns>
        private static bool GetReservationsWithFreeMachineSlots(HostReservation reservation)
        {
            if (reservation.MaxVMsPowerOn != null && reservation.MaxVMsPowerOn != 0)
            {
                return reservation.HostReservationStats.MachinesAllocated < reservation.MaxVMsPowerOn.Value;
            }
                
            // AppServices
            if (reservation.MaxVMsPowerOn != null && reservation.MaxVMsPowerOn == 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Gets the reservations with available memory.
        /// </summary>
        /// <param name="reservations">The list of reservations</param>
        /// <param name="request">The allocate machine request.</param>
        /// <returns>The HostReservation object.</returns>
        private static IEnumerable<Guid?> GetReservationsWithAvailableMemory(List<HostReservation> reservations, AllocateMachineRequest request)
        {
            return reservations.Where(hr => (hr.ReservationMemorySizeMB - hr.HostReservationStats.MemoryAllocated) >= request.AllocateRequest.MemorySize || (hr.Host.AllocationType == (int)AllocationType.AppService && hr.ReservationMemorySizeMB == null)).Select(hr => (Guid?)hr.HostReservationID);
        }

        /// <summary>
        /// Throw ApplicationException.
        /// </summary>
        /// <param name="request">Request for reservation.</param>
        /// <param name="errorMessage">Error message to throw.</param>
        /// <param name="specificErrorMessage">Specific Error message to throw.</param>
        private static void ThrowUnableToAllocateException(AllocateMachineRequest request, string errorMessage, string specificErrorMessage = null)
        {
            var errorMsgBuilder = new StringBuilder();
            errorMsgBuilder.Append(errorMessage);

            // The machine name prefixes the message only when the VM has a real name.
            if (request.VirtualMachine.VirtualMachineName != EmptyMachineName)
            {
                errorMsgBuilder.Clear();
                errorMsgBuilder.AppendFormat(CultureInfo.InvariantCulture, "Machine {0}: {1}", request.VirtualMachine.VirtualMachineName, errorMessage);
            }

            if (specificErrorMessage != null)
            {
                errorMsgBuilder.AppendFormat(" {0}", specificErrorMessage);
            }

            throw new ApplicationException(errorMsgBuilder.ToString());
        }

        /// <summary>
        /// This method allocates an appservice based on the load balance policy
        /// </summary>
        /// <param name="request">Reservation Request</param>        
        /// <returns>Host Reservation</returns>
        private HostReservation AllocateAppServiceReservation(AllocateMachineRequest request)
        {
            HostReservation targetReservation;

            // AppService reservations are found by name, one per group: "AppService Reservation
            // for PG-" followed by the GroupID.
            var reservationName = string.Format(CultureInfo.InvariantCulture, "AppService Reservation for PG-{0}", request.AllocateRequest.GroupID.ToString());

            // When IsAzure is false, reservation stats are loaded as well.
            if (this.mgmtContext.IsAzure)
            {
                targetReservation = this.mgmtContext.HostReservations
                                       .Include(hr => hr.Host)
                                       .FirstOrDefault(hr => hr.HostReservationName == reservationName);
            }
            else
            {
                targetReservation = this.mgmtContext.HostReservations
                                       .Include(hr => hr.Host)
                                       .Include(hr => hr.HostReservationStats)
                                       .Include(hr => hr.HostReservationStats.HostReservation)
                                       .FirstOrDefault(hr => hr.HostReservationName == reservationName);
            }

            if (targetReservation != null)
            {
                request.AllocateRequest.HostReservationID = targetReservation.HostReservationID;
            }
            else
            {
                ThrowUnableToAllocateException(request, string.Format(CultureInfo.InvariantCulture, Messages.AllocateReservationServiceError, Messages.NoMultiMachineServiceReservationAvailable));
            }

            return targetReservation;
        }        

        /// <summary>
        /// Allocates the basic reservation.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns>The host reservation.</returns>
        private HostReservation AllocateBasicReservation(AllocateMachineRequest request)
        {
            HostReservation targetReservation = null;

            // The policy choice is made by the database procedure. Disk and memory sizes are cast
            // to int for it. If no id comes back, the lookup below returns null.
            var hostReservationID = this.mgmtContext.AllocateReservation(
                request.AllocateRequest.VirtualMachineID,
                request.AllocateRequest.GroupID,
                (int)request.AllocateRequest.DiskSize,
                (int)request.AllocateRequest.MemorySize,
                request.AllocateRequest.CpuCount,
                request.ReservationPolicyGuid,
                request.AllocateRequest.UserLocation).FirstOrDefault();

            targetReservation = this.mgmtContext.HostReservations
                            .Include(hr => hr.Host)
                            .FirstOrDefault(hr => hr.HostReservationID == hostReservationID);

            return targetReservation;
        }

        /// <summary>
        /// This method allocates a new reservation for a reconfiguring VM
        /// </summary>
        /// <param name="request">Reservation Request</param>
        /// <returns>Host Reservation</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
        private HostReservation AllocateReconfigureReservation(AllocateMachineRequest request)
        {
            // Try to get initial lock for the host reservation
            new ServerLock<HostReservation>(
                        this.mgmtContext)
                .Where(hr => hr.HostReservationID == request.VirtualMachine.HostReservation.HostReservationID).Execute();

            // get the lasted host reservation
            var currentReservation =
                    this.mgmtContext.HostReservations.Include(
                            hr => hr.Host).Include(hr => hr.HostReservationStats).Where(
                            hr => hr.HostReservationID == request.VirtualMachine.HostReservation.HostReservationID).Single();

            // Memory is checked as a delta against the VM's current size. A shrink gives a
            // negative delta, which always passes. VMTotalMemoryMB must have a value or .Value
            // throws.
            var deltaMemoryRequest = request.AllocateRequest.MemorySize - request.VirtualMachine.VMTotalMemoryMB.Value;

            if (currentReservation.ReservationMemorySizeMB != null)
            {
                // Example: a 16384 MB reservation with 12288 allocated has 4096 free, so growing a
                // VM by 4096 passes and by 4097 fails. Reservations with no memory size skip this
                // check.
                float availableMemory = (float)currentReservation.ReservationMemorySizeMB.Value - (float)currentReservation.HostReservationStats.MemoryAllocated;

                if (availableMemory < deltaMemoryRequest)
                {
                    throw new InvalidOperationException(
                        string.Format(CultureInfo.InvariantCulture, Messages.ReconfigureNoMemoryAvailable, currentReservation.HostReservationName));                    
                }
            }

            // process disk update
            foreach (var disk in request.VirtualMachine.VMDiskHardware.ToList())
            {
                var storageRequest = request.AllocateRequest.StorageRequests.Where(sr => sr.ExternalDiskID == disk.ExternalDiskID).FirstOrDefault();

                // deal with disk that is removed during update
                if (storageRequest == null)
                {
                    // Disks with no matching storage request are removed from the VM, but only on
                    // commit. A non-commit request leaves them in place.
                    if (request.AllocateRequest.IsCommit)
                    {
                        this.mgmtContext.DeleteObject(disk);
                    }
                }
            }

            // Saved before the storage pass so the deleted disks no longer count toward the
            // reservation's used storage.
            this.mgmtContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);

            // process request, for commit, we will overwrite the VirtualMachine's
            // VMDiskHardware when we allocate disk, and non commit and greater than 0 we need to add delta
            foreach (var storageRequest in request.AllocateRequest.StorageRequests)
            {
                var diskToUpdate = request.VirtualMachine.VMDiskHardware
                    .Where(vmd => vmd.ExternalDiskID == storageRequest.ExternalDiskID).FirstOrDefault();

                // If disk is new? 
                if (diskToUpdate == null)
                {
                    // A new disk needs its full used capacity.
                    storageRequest.RequestedCapacityInGB = storageRequest.UsedCapacityInGB;
                }
                else
                {
                    // check to make sure that we don't sneak in a remove + add
                    if ((request.VirtualMachine.MachineType == MachineType.vCloud && storageRequest.PathName != request.VirtualMachine.StoragePath) ||
                        (request.VirtualMachine.MachineType != MachineType.vCloud && storageRequest.PathName != diskToUpdate.HostToStorage.StoragePath))
                    {
                        throw new InvalidOperationException("Relocation of existing disks is not supported.");
                    }

                    // An existing disk needs only its growth. Example: 50 GB used now, 80 GB
                    // requested gives 30 GB. If the size is unchanged the delta is 0 and no
                    // allocation is made. A shrink gives a negative delta, which still counts as
                    // an allocation.
                    storageRequest.RequestedCapacityInGB = storageRequest.UsedCapacityInGB - diskToUpdate.UsedCapacity.GetValueOrDefault();

                    // If it's going to grow, then we need to allocate capacity in FAS
                    storageRequest.IsPerformAllocation = storageRequest.RequestedCapacityInGB == 0 ? false : true;
                }
            }

            var errorMsg = new StringBuilder();

            try
            {
                var availableReservations = new List<Guid?> { currentReservation.HostReservationID };
                var requests = new List<AllocateMachineRequest> { request };

                currentReservation = this.AllocateStorageReservations(availableReservations, requests);

                request.UpdateMachineStorage();
            }
            catch (DataStoreAllocationFailedException dsafe)
            {
                errorMsg.Append(dsafe.Message);
                errorMsg.AppendLine();
            }

            // Any disk that still needs allocation but has no storage reservation makes the resize
            // fail. The message includes any data store error caught above.
            if (request.AllocateRequest.StorageRequests.Where(sr => sr.HostStorageReservationID == null && sr.IsPerformAllocation).Count() > 0)
            {
                var customMessage = string.Format(CultureInfo.InvariantCulture, Messages.ReconfigureAllocateReservationServiceError, request.VirtualMachine.VirtualMachineName);
                var errorMessage = new StringBuilder(customMessage);

                if (!string.IsNullOrEmpty(errorMsg.ToString()))
                {
                    errorMessage.AppendFormat(" Error: {0}", errorMsg.ToString());
                }

                throw new ApplicationException(errorMessage.ToString());
            }
            else
            {
                // On commit the new memory and storage totals become final. Otherwise only a
                // memory increase is recorded, as the in-progress value, so the growth stays
                // reserved. VMTotalStorageGB is not changed.
                if (request.AllocateRequest.IsCommit)
                {
                    request.VirtualMachine.VMTotalMemoryMB = request.AllocateRequest.MemorySize;
                    request.VirtualMachine.VMTotalStorageGB = request.AllocateRequest.DiskSize;
                }
                    
                // When it's not it commit, we won't overwrite the VMTotalStorageGB
                else if (deltaMemoryRequest > 0)
                {
                    // Mark the in-progress value !!!
                    request.VirtualMachine.VMTotalMemoryMB = request.AllocateRequest.MemorySize; 
                }

                request.VirtualMachine.VMCPUs = request.AllocateRequest.CpuCount;

                // Everything went ok
                return currentReservation;
            }
        }

        /// <summary>
        /// This method allocates as reservation based on the available policies.
        /// </summary>
        /// <param name="availableReservations">List of reservations</param>
        /// <param name="requests">Reservation Request</param>
        /// <returns>Host Reservation</returns>
        private HostReservation AllocateStorageReservations(List<Guid?> availableReservations, List<AllocateMachineRequest> requests)
        {
            // For now, we enforce the allocation policy exactly to what has been specified, by the user or template
            // Later on consider making this flexible if no reservation available to fall back to something else
            var errorMsg = new StringBuilder();
            var currentReservation = this.AllocateAvailableReservations(availableReservations, requests, true, errorMsg);

            // Try another storage policy if no reservation available.
            if (currentReservation == null)
            {
                // The second, relaxed pass runs only when at least one request has a storage
                // request whose Mode is "NotExact". The error text from the exact pass is
                // discarded.
                var reservationsWithAnyStoragePolicy = requests.Where(r => r.AllocateRequest.StorageRequests.Any(sr => !string.IsNullOrEmpty(sr.Mode) && sr.Mode == "NotExact"));
                if (reservationsWithAnyStoragePolicy.Count() > 0)
                {
                    errorMsg = new StringBuilder();
                    currentReservation = this.AllocateAvailableReservations(availableReservations, requests, false, errorMsg);
                }
            }

            if (currentReservation == null)
            {
                // AllocateReservationServiceError is formatted with an empty detail here.
                // Collected data store errors are appended after it.
                string errMsg = string.Format(CultureInfo.InvariantCulture, Messages.AllocateReservationServiceError, string.Empty); 
                var errorMessage = new StringBuilder(errMsg);

                if (!string.IsNullOrEmpty(errorMsg.ToString()))
                {
                    errorMessage.AppendFormat(" Error: {0}", errorMsg.ToString());
                }

                throw new ApplicationException(errorMessage.ToString());
            }

            return currentReservation;
        }

        /// <summary>
        /// This method allocates reservations that are available and are compliant with allocation policy.
        /// </summary>
        /// <param name="availableReservations">List of reservations</param>
        /// <param name="machineRequests">Reservation Request</param>
        /// <param name="requireExactPolicy">Require a reservation that is exactly compliant with allocation polices.</param>
        /// <param name="infoErrorMsgBuilder">Info error message.</param>
        /// <returns>Host Reservation</returns>
        private HostReservation AllocateAvailableReservations(List<Guid?> availableReservations, List<AllocateMachineRequest> machineRequests, bool requireExactPolicy, StringBuilder infoErrorMsgBuilder)
        {
            foreach (var reservationId in availableReservations)
            {
                var allocateReservationRequest = new AllocateReservationRequest(this.mgmtContext, reservationId.Value);

                foreach (var machineRequest in machineRequests)
                {
                    try
                    {
                        var currentReservation = this.AllocateStorageReservations(machineRequest, allocateReservationRequest, requireExactPolicy);

                        if (currentReservation == null)
                        {
                            // A null result means this reservation's storage policy could not
                            // place the machine. The rest of the group is skipped and the reset
                            // below moves on to the next reservation.
                            break;
                        }

                        machineRequest.AllocateRequest.HostReservationID = currentReservation.HostReservationID;
                    }
                    catch (DataStoreAllocationFailedException dsafe)
                    {
                        infoErrorMsgBuilder.Append(dsafe.Message);
                        infoErrorMsgBuilder.AppendLine();
                    }
                }

                // If any machine in the group got no reservation here, every machine is cleared so
                // the group is never split across reservations. Only a reservation that takes all
                // of them is returned.
                if (machineRequests.Where(r => r.AllocateRequest.HostReservationID == Guid.Empty).ToList().Count > 0)
                {
                    // One of the storage allocation failed. We need to reset all the storage allocation made so far.
                    machineRequests.ForEach(r => r.AllocateRequest.HostReservationID = Guid.Empty);
                }
                else
                {
                    return allocateReservationRequest.HostReservation;
                }
            }

            return null;
        }

        /// <summary>
        /// This method gets the available reservations based on the policy, machine group and the sizing.
        /// </summary>
        /// <param name="request">The allocate machine request.</param>
        /// <returns>The HostReservation object.</returns>
        private List<Guid?> GetAvailableReservations(AllocateMachineRequest request)
        {
            var sqlAvailableReservations = this.mgmtContext.GetAvailableReservations(
                request.AllocateRequest.VirtualMachineID,
                    request.AllocateRequest.GroupID,
                    (int)request.AllocateRequest.DiskSize,
                    request.AllocateRequest.CpuCount,
                    request.ReservationPolicyGuid,
                    request.AllocateRequest.UserLocation,
                    request.AllocateRequest.RequestedAllocationType).ToList();

            // Each filter throws its own message once no candidates are left, so the error shows
            // which criterion ruled out the last reservation.
            if (sqlAvailableReservations.Count == 0)
            {
                ThrowUnableToAllocateException(request, string.Format(CultureInfo.InvariantCulture, Messages.AllocateReservationServiceError, Messages.NoReservationAvailable));
            }

            // vCloud machines always match on the "vCloud" platform type. Generic, MultiMachine or
            // an empty type skips the platform filter.
            var interfaceTypeName = request.VirtualMachine.MachineType == MachineType.vCloud ? "vCloud" : request.AllocateRequest.InterfaceTypeID;

            var linqHostReservations = this.mgmtContext.HostReservations
                                                       .Include(hr => hr.HostReservationStats)
                                                       .Include(hr => hr.Host.ManagementEndpoint)
                                                       .Include(hr => hr.Host.HostExt)
                                                       .Where(hr => sqlAvailableReservations.Contains(hr.HostReservationID)).ToList();

            if (!string.IsNullOrEmpty(interfaceTypeName) && interfaceTypeName != "Generic" && interfaceTypeName != "MultiMachine")
            {
                // These interface types also accept hosts marked "Test".
                if (Common.Constants.ConstTestAgent.SupportedInterfaceTypes.Contains(interfaceTypeName))
                {
                    sqlAvailableReservations = sqlAvailableReservations.Intersect(linqHostReservations.Where(hr => hr.Host.HostExt.InterfaceTypeId == interfaceTypeName || hr.Host.HostExt.InterfaceTypeId == "Test").Select(hr => (Guid?)hr.HostReservationID)).ToList();
                }
                else
                {
                    sqlAvailableReservations = sqlAvailableReservations.Intersect(linqHostReservations.Where(hr => hr.Host.HostExt.InterfaceTypeId == interfaceTypeName).Select(hr => (Guid?)hr.HostReservationID)).ToList();
                }
            }

            if (sqlAvailableReservations.Count == 0)
            {
                var errorMsg = string.Format(CultureInfo.InvariantCulture, Messages.NoReservationAvailableForPlatformType, interfaceTypeName);
                ThrowUnableToAllocateException(request, string.Format(CultureInfo.InvariantCulture, Messages.AllocateReservationServiceError, errorMsg));
            }

            // Keeps only reservations with a free machine slot. A null MaxVMsPowerOn drops the
            // reservation, and zero means no limit. Example: limit 10 with 10 allocated fails, 9
            // allocated passes.
            sqlAvailableReservations = sqlAvailableReservations.Intersect(linqHostReservations.Where(hr => GetReservationsWithFreeMachineSlots(hr)).Select(hr => (Guid?)hr.HostReservationID)).ToList();

            if (sqlAvailableReservations.Count == 0)
            {
                ThrowUnableToAllocateException(request, string.Format(CultureInfo.InvariantCulture, Messages.AllocateReservationServiceError, Messages.NoReservationAvailableWithAvailableMachineSlots));
            }

            // Memory filter: a reservation passes when ReservationMemorySizeMB minus
            // MemoryAllocated covers the request. Example: 8192 - 6144 = 2048 passes a 2048 MB
            // request. An AppService host with no memory size always passes.
            sqlAvailableReservations = sqlAvailableReservations.Intersect(GetReservationsWithAvailableMemory(linqHostReservations, request)).ToList();

            if (sqlAvailableReservations.Count == 0)
            {
                ThrowUnableToAllocateException(request, string.Format(CultureInfo.InvariantCulture, Messages.AllocateReservationServiceError, Messages.NoReservationAvaialbelWithEnoughMemory));
            }

            return sqlAvailableReservations;
        }

        /// <summary>
        /// Allocates storage reservation for disks in the allocate request.
        /// </summary>
        /// <param name="request">Allocate Machine Request.</param>
        /// <param name="currentReservation">Reservation Request.</param>
        /// <param name="requireExactPolicy">Require a reservation that is exactly compliant with allocation polices.</param>
        /// <returns>Reservation Hosts</returns>
        private HostReservation AllocateStorageReservations(AllocateMachineRequest request, AllocateReservationRequest currentReservation, bool requireExactPolicy = false)
        {
            var storageRequests = request.AllocateRequest.StorageRequests;
            var currentHostReservation = currentReservation.HostReservation;
            var hostReservationToStorages = currentReservation.HostReservationToStorages;

            // Set default storage allocation for storage request
            request.SetDefaultStorageAllocation();

            // Only storage requests flagged for allocation are placed. If none are flagged, the
            // reservation is returned unchanged.
            var requestsToAllocate = storageRequests.Where(sr => sr.IsPerformAllocation).ToList();

            if (requestsToAllocate.Count > 0)
            {
                // reset the allocation id, so we don't try it again if we have a fallback mechanism
                requestsToAllocate.ForEach(sr => sr.HostStorageReservationID = null);

                // The next index is computed lazily from the database for this reservation, and
                // only if the policy asks for it.
                AllocationPolicyNextIndex generateNextIndex = () => GetNextStorageAllocationIndex(this.mgmtContext, currentHostReservation.HostReservationID);

                var allocationService = new AllocateStorageReservationService((AllocationPolicy)currentHostReservation.StorageAllocationPolicyID.Value, generateNextIndex);

                var hostStorageReservationId = allocationService.AllocateStorageReservationByPolicy(
                                                    currentHostReservation.HostReservationName, 
                                                    hostReservationToStorages,
                                                    storageRequests,
                                                    request.StorageAllocationType,
                                                    requireExactPolicy);

                // The policy's returned id must match one of this reservation's storages.
                // Otherwise the placement counts as a failure.
                var hostToStorageReservation = hostReservationToStorages.Where(
                    hrs => hrs.HostReservationToStorageID == hostStorageReservationId).FirstOrDefault();

                // We couldn't allocate storage so return null.
                if (hostToStorageReservation == null)
                {
                    return null;
                }
            }

            return currentHostReservation;
        }
    }
}
