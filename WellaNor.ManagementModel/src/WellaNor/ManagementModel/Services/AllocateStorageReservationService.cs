/*
 * Assigns each storage request to one of a host reservation's storage entries and returns the
 * entry ID of the first request. AllocateStorageReservationByPolicy stores the reservation name,
 * allocation type and exact-policy flag in fields, then filters and sorts a copy of the entries.
 * It then runs three passes in order: requests naming a path, then those naming a policy, then all
 * that remain. Each pass takes only requests whose HostStorageReservationID is still null, and
 * throws DataStoreAllocationFailedException if any of its own requests stay unplaced. Entries are
 * walked in the order given by the policy provider chosen in the constructor, which calls back
 * into this class for comparison, priority and weight.
 */
#region

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using WellaNor.ManagementModel.Common.AllocationPolicyService;
using WellaNor.ManagementModel.Common.Enums;
using WellaNor.ManagementModel.Common.Exceptions;
using WellaNor.ManagementModel.Common.Requests;

#endregion

namespace WellaNor.ManagementModel.Services
{
    /// <summary>
    /// Acts as its own comparer, priority getter and weight getter, so the provider built in the
    /// constructor orders entries through the three methods below. The fields from
    /// hostReservationName down are overwritten by every allocation call, so calls on one instance
    /// share them.
    /// </summary>
    public class AllocateStorageReservationService : IComparer<HostReservationToStorage>,
        IAllocationPolicyPriorityGetter<HostReservationToStorage>,
        IAllocationPolicyWeightGetter<HostReservationToStorage>
    {
        public const string NotExactPolicyMode = "NotExact";
        /// <summary>
        /// A policy request with this Mode, or with no Mode, fails when no entry with its policy
        /// can take it. Other modes fall through to capacity placement unless exact policy is
        /// required.
        /// </summary>
        private const string ExactPolicyMode = "Exact";
        private readonly AllocationPolicy allocationPolicy;
        /// <summary>
        /// A copy of the caller's entries with excluded ones removed, rebuilt on every allocation
        /// call. It is also used to look up the storage path of each placed request.
        /// </summary>
        private List<HostReservationToStorage> availableReservations;
        private IIndexedListAllocationPolicy<HostReservationToStorage> policyProvider;
        /// <summary>
        /// Handed to the provider's GetNext on each step of prioritized allocation.
        /// </summary>
        private AllocationPolicyNextIndex policyGetNextIndex;
        private string hostReservationName;
        private StorageAllocationType storageAllocationType;
        private bool requireExactPolicy;

        public AllocateStorageReservationService(AllocationPolicy policy,
            AllocationPolicyNextIndex getNextIndex)
        {
            allocationPolicy = policy;
            // An unsupported policy makes construction throw ArgumentException through
            // GetPolicyProvider.
            policyGetNextIndex = getNextIndex;

            //Setup Policy Provider
            policyProvider = GetPolicyProvider(policy);
        }

        /// <summary>
        /// Orders entries by HostReservationToStorageID alone, giving the provider a stable order
        /// to sort availableReservations by.
        /// </summary>
        public int Compare(HostReservationToStorage x, HostReservationToStorage y)
        {
            return x.HostReservationToStorageID.CompareTo(y.HostReservationToStorageID);
        }

        public int GetPriority(HostReservationToStorage item)
        {
            // A null ReservationPriority counts as priority 0.
            return item.ReservationPriority.GetValueOrDefault();
        }

        public int GetWeight(HostReservationToStorage item)
        {
            // Weight is the same value as priority, so the weighted provider weighs entries by
            // their priority, with null giving 0.
            return item.ReservationPriority.GetValueOrDefault();
        }

        /// <summary>
        ///     Allocate storage reservation by policy
        /// </summary>
        public Guid? AllocateStorageReservationByPolicy(string reservationName,
            List<HostReservationToStorage> hostStorageReservations,
            List<StorageRequest> storageRequests,
            StorageAllocationType allocationType,
            bool exactPolicy)
        {
            //Set reservation name and storage allocation type
            hostReservationName = reservationName;
            storageAllocationType = allocationType;
            requireExactPolicy = exactPolicy;

            //Setup the normalized environment for allocation
            policyProvider.Reset();
            // Copying keeps the caller's list untouched by the filter and sort. The entry objects
            // are still shared, so capacity charged to them is visible to the caller.
            availableReservations = new List<HostReservationToStorage>(hostStorageReservations);

            // Drops entries that are not enabled and entries whose store link has Flags equal to
            // 1, so no pass can pick them.
            availableReservations.RemoveAll(
                sr => !sr.Enabled.Value || sr.HostToStorage.Flags == 1);
            // The provider is reset and then sorts the fresh copy in place, so every pass below
            // walks entries in the provider's order.
            policyProvider.Sort(availableReservations);

            if (storageAllocationType != StorageAllocationType.StorageArray)
            {
                // Types other than StorageArray keep the caller's request order.
                AllocateStorageRequests(storageRequests);
            }
            else
            {
                //Order by descending
                var orderedRequest =
                    storageRequests.OrderByDescending(sr => sr.UsedCapacityInGB).ToList();

                // For StorageArray the largest used capacity goes first, and TypePlacement then
                // places requests one at a time, so larger requests meet fuller free space. For
                // example, used sizes 50, 10 and 30 are tried as 50, 30, 10.
                AllocateStorageRequests(orderedRequest);
            }

            // although this initially looks a bit odd, this is actually correct.
            // if all storage is being allocated in one datastore, all of the storage
            // requests get the same reservation that we're returning here
            var reservation = storageRequests.First().HostStorageReservationID;
            // The ID comes from the first request in the caller's original order, not the sorted
            // copy. An empty request list makes First throw.
            return new Guid(reservation);
        }

        /// <summary>
        /// Tries to place one request on one entry and reports nothing; callers learn the outcome
        /// by whether HostStorageReservationID got set. Non-disk requests are placed with no
        /// capacity test or charge.
        /// </summary>
        private static void ValidateStorageReservation(HostReservationToStorage currentReservation,
            StorageRequest storageRequest, bool checkReservationStoragePolicy = false)
        {
            if (checkReservationStoragePolicy && !string.IsNullOrEmpty(storageRequest.Policy))
            {
                // With the policy check on, a request naming a policy is refused by any
                // reservation whose policy is missing or named differently. Like the policy
                // grouping that picks the reservations, this name test ignores case.
                if (currentReservation.HostToStorage.HostStorageReservationPolicy == null ||
                    !string.Equals(currentReservation.HostToStorage.HostStorageReservationPolicy.Name,
                    storageRequest.Policy, StringComparison.OrdinalIgnoreCase))
                    return;
            }

            if (storageRequest.IsDiskStorageRequest)
            {
                // An AppService host whose reservation has no storage size is charged without any
                // capacity test, and the store's free capacity is left unchanged.
                if ((currentReservation.HostReservation.Host.AllocationType == (int)AllocationType.AppService) &&
                    (currentReservation.HostReservation.ReservationStorageSizeGB == null))
                {
                    currentReservation.HostReservationToStorageStats.StorageAllocated +=
                        storageRequest.RequestedCapacityInGB;
                }
                else if (currentReservation.MaxCapacity -
                         currentReservation.HostReservationToStorageStats.StorageAllocated <
                         storageRequest.RequestedCapacityInGB
                         ||
                         (currentReservation.HostToStorage.Storage.StorageFreeCapacityGB != null)
                         && (currentReservation.HostToStorage.Storage.StorageFreeCapacityGB <
                             storageRequest.RequestedCapacityInGB))
                {
                    // Rejects when the entry's remaining room, or the store's known free space, is
                    // below the request. For example, MaxCapacity 100 with 70 allocated leaves 30,
                    // so a 40 GB request returns here. A null store free capacity skips the second
                    // test.
                    return;
                }
                else
                {
                    //Allocate Capacity
                    currentReservation.HostReservationToStorageStats.StorageAllocated +=
                        storageRequest.RequestedCapacityInGB;
                    // Charging the store as well means later checks in this call see the reduced
                    // free space.
                    currentReservation.HostToStorage.Storage.StorageFreeCapacityGB -=
                        storageRequest.RequestedCapacityInGB;
                }
            }

            // The ID is kept as a string, and all later steps test it against null to tell placed
            // requests from unplaced ones.
            storageRequest.HostStorageReservationID = currentReservation.HostReservationToStorageID.ToString();
        }

        /// <summary>
        /// Order matters: each pass sees only what earlier passes left unplaced, and a failing pass
        /// throws before the next runs. So a path request never falls back to policy or capacity
        /// placement.
        /// </summary>
        private void AllocateStorageRequests(List<StorageRequest> storageRequests)
        {
            PathPlacement(storageRequests);

            PolicyPlacement(storageRequests);

            CapacityPlacement(storageRequests);
        }

        private void PathPlacement(List<StorageRequest> storageRequests)
        {
            List<StorageRequest> pathStorageRequests =
                storageRequests.Where(sr => sr.HostStorageReservationID == null && !String.IsNullOrEmpty(sr.PathName))
                    .ToList();

            // Requests sharing a path name go as one group to the first entry whose StoragePath
            // matches, ignoring case; no other entry is tried.
            foreach (var pathGroup in pathStorageRequests.GroupBy(sr => sr.PathName))
            {
                var currentReservation =
                    availableReservations.Where(sr => sr.HostToStorage.StoragePath.Equals(pathGroup.Key, StringComparison.OrdinalIgnoreCase))
                        .FirstOrDefault();

                // The policy check is off here. With no matching entry the call receives null and
                // places nothing, so the group is reported as failed below.
                AllocateStorageReservationCapacity(currentReservation, pathGroup.ToList(), false);
            }

            //Handle storage requests with a path name that could not be allocated to a Storage Reservation
            var pathsFailedToAllocate = pathStorageRequests.Where(sr => sr.HostStorageReservationID == null)
                .Select(sr => sr.PathName)
                .ToList();

            // Any path request still unplaced throws, listing the distinct path names.
            HandleFailedRequests(pathsFailedToAllocate, Messages.FailedToAllocateStoragePathForReservation, true);
        }

        private void PolicyPlacement(List<StorageRequest> storageRequests)
        {
            List<StorageRequest> policyStorageRequests =
                storageRequests.Where(sr => sr.HostStorageReservationID == null && !String.IsNullOrEmpty(sr.Policy))
                    .ToList();

            // Grouping by policy is case-sensitive while entry matching ignores case, so two
            // spellings of one policy form two groups tried against the same entries.
            foreach (var policyGroup in policyStorageRequests.GroupBy(sr => sr.Policy))
            {
                var availableReservationsByPolicy =
                    availableReservations.Where(ar =>
                        (ar.HostToStorage.HostStorageReservationPolicy != null && ar.HostToStorage.HostStorageReservationPolicy.Name.Equals(policyGroup.Key, StringComparison.OrdinalIgnoreCase)))
                        .ToList();

                // Policy check and machine round robin are both on. Within each priority band,
                // entries are tried from the machine-count rotation rather than in provider order.
                TypePlacement(availableReservationsByPolicy, policyGroup.ToList(), true, true);
            }

            List<String> pathsFailedToAllocate;

            if (requireExactPolicy)
            {
                // With exact policy required, every unplaced policy request fails.
                pathsFailedToAllocate =
                    policyStorageRequests.Where(sr => sr.HostStorageReservationID == null).Select(sr => sr.Policy).ToList();
            }
            else
            {
                // Otherwise only requests whose Mode is empty or Exact fail. Any other mode, such
                // as NotExact, stays unplaced and is retried by capacity placement across all
                // entries.
                pathsFailedToAllocate =
                    policyStorageRequests.Where(sr => sr.HostStorageReservationID == null &&
                        (string.IsNullOrEmpty(sr.Mode) || sr.Mode == ExactPolicyMode)).Select(sr => sr.Policy).ToList();
            }

            HandleFailedRequests(pathsFailedToAllocate,
                Messages.FailedToAllocateStorageWithStoragePolicyForReservation, true);
        }

        private void CapacityPlacement(List<StorageRequest> storageRequests)
        {
            // Everything still unplaced, including non-exact policy requests, is tried against all
            // available entries, with no policy check and in provider order.
            List<StorageRequest> nonPolicyStorageReservations =
                storageRequests.Where(sr => sr.HostStorageReservationID == null).ToList();

            TypePlacement(availableReservations, nonPolicyStorageReservations, false);

            var pathsFailedToAllocate = nonPolicyStorageReservations.Where(sr => sr.HostStorageReservationID == null)
                .Select(sr => sr.PathName).ToList();

            // Only the reservation name goes into this message; request names are not listed.
            HandleFailedRequests(pathsFailedToAllocate, Messages.FailedToAllocateStorageForReservation, false);
        }

        /// <summary>
        /// Does nothing on an empty list; otherwise builds the message and throws. With
        /// displayRequests, {0} gets the distinct non-blank names joined by commas and {1} the
        /// reservation name. For example, "a", "a", "" and "b" give "a,b". Without it, {0} is the
        /// reservation name.
        /// </summary>
        private void HandleFailedRequests(List<string> failedRequests, string message, bool displayRequests)
        {
            if (failedRequests.Count > 0)
            {
                string exceptionMessage = String.Empty;

                if (displayRequests)
                {
                    //De-dup Names
                    string dedupedNames = string.Join(",", failedRequests.ToList().Distinct().Where(s => !string.IsNullOrWhiteSpace(s)));
                    exceptionMessage = String.Format(
                        CultureInfo.InvariantCulture, message, dedupedNames, hostReservationName);
                }
                else
                {
                    exceptionMessage = String.Format(
                        CultureInfo.InvariantCulture, message, hostReservationName);
                }

                throw new DataStoreAllocationFailedException(exceptionMessage);
            }
        }

        private void TypePlacement(List<HostReservationToStorage> storageReservations,
            List<StorageRequest> storageRequests,
            bool checkReservationStoragePolicy,
            bool machineRoundRobin = false)
        {
            // The total machines across the candidate entries seeds the round-robin counter, so
            // the first entry tried depends on how many machines those entries already carry.
            var machineCount = storageReservations.Sum(sr => sr.HostReservationToStorageStats.MachinesTotal);

            if (storageAllocationType == StorageAllocationType.StorageArray)
            {
                // StorageArray places each request on its own, so one list can spread over many
                // entries. The counter passed by ref keeps advancing between requests.
                foreach (var request in storageRequests)
                {
                    var requestList = new List<StorageRequest> { request };
                    PrioritizedAllocation(storageReservations, requestList, checkReservationStoragePolicy,
                        machineRoundRobin, ref machineCount);
                }
            }
            else
            {
                // Other types pass the whole list as one group.
                PrioritizedAllocation(storageReservations, storageRequests, checkReservationStoragePolicy,
                    machineRoundRobin, ref machineCount);
            }
        }

        private void PrioritizedAllocation(List<HostReservationToStorage> storageReservations,
            List<StorageRequest> storageRequests,
            bool checkStoragePolicy,
            bool machineRoundRobin,
            ref int machineCount)
        {
            // Groups entries into bands by ReservationPriority in ascending order, with null
            // sorting before any value. The first band that places the whole group ends the
            // search, so lower priority values are always tried first.
            if ((allocationPolicy == AllocationPolicy.NewStrategy) || machineRoundRobin)
            {
                //NOTE: This is CRITICAL for new Allocation Policy IF there are reservations that are of different Priority
                //We need to group storage reservations by priority in order to iterate in a sorted manner

                foreach (var group in storageReservations.ToLookup(r => r.ReservationPriority).OrderBy(e => e.Key))
                {
                    var prioritizedReservations = group.ToList();

                    if (machineRoundRobin)
                    {
                        if (MachineRoundRobinAllocation(prioritizedReservations, storageRequests, checkStoragePolicy,
                            ref machineCount))
                            return;
                    }
                    else
                    {
                        if (PrioritizedAllocationByPolicy(prioritizedReservations, storageRequests, checkStoragePolicy))
                            return;
                    }
                }
            }
            else
            {
                // Without bands, all entries are walked once in provider order.
                PrioritizedAllocationByPolicy(storageReservations, storageRequests, checkStoragePolicy);
            }
        }

        private bool PrioritizedAllocationByPolicy(List<HostReservationToStorage> prioritizedReservations,
            List<StorageRequest> storageRequests,
            bool checkStoragePolicy)
        {
            // The provider decides how many steps to take and which entry each step yields. The
            // method returns true as soon as one entry completes the group.
            var iterationSize = policyProvider.IterationSize(prioritizedReservations);

            while (--iterationSize >= 0)
            {
                var nextReservation = policyProvider.GetNext(prioritizedReservations, policyGetNextIndex);

                if (AllocateStorageReservationCapacity(nextReservation, storageRequests,
                    checkStoragePolicy))
                    return true;
            }

            return false;
        }

        private bool MachineRoundRobinAllocation(List<HostReservationToStorage> prioritizedReservations,
            List<StorageRequest> storageRequests,
            bool checkReservationStoragePolicy,
            ref int reservationIndex)
        {
            var iterationSize = policyProvider.IterationSize(prioritizedReservations);

            while (--iterationSize >= 0)
            {
                // The counter advances before use and persists through ref. For example, counter 7
                // over 3 entries, with an iteration size of 3, tries indexes 2, 0, 1.
                reservationIndex++;
                // The band list always holds at least one entry, since it comes from a lookup
                // group.
                var reservationIdx = reservationIndex%prioritizedReservations.Count;
                var reservation = prioritizedReservations[reservationIdx];

                if (AllocateStorageReservationCapacity(reservation, storageRequests, checkReservationStoragePolicy))
                    return true;
            }

            return false;
        }

        private bool AllocateStorageReservationCapacity(HostReservationToStorage currentReservation,
            List<StorageRequest> storageRequests,
            bool checkStoragePolicy)
        {
            // A null entry, as from a path with no match, places nothing and returns false.
            if (currentReservation != null)
            {
                // Snapshots taken before validation so a Collected group can be rolled back. A
                // null free capacity is restored as null.
                var startingStorageAllocated = currentReservation.HostReservationToStorageStats.StorageAllocated;
                var startingGbFreeOnStoreObject = currentReservation.HostToStorage.Storage.StorageFreeCapacityGB;

                // Only requests still unplaced are offered, so requests placed on earlier entries
                // keep their placement.
                foreach (var storageRequest in storageRequests.Where(sr => sr.HostStorageReservationID == null))
                {
                    ValidateStorageReservation(currentReservation, storageRequest,
                        checkStoragePolicy);
                }

                // make a new list of requests after validating against current reservation
                var storageRequestListAfterValidation =
                    storageRequests.Where(sr => sr.HostStorageReservationID == null).ToList();

                // Returning true tells the caller the whole group is placed; every request's
                // PathName is then set to the path of the reservation it was placed on, this one
                // or an earlier one.
                if (storageRequestListAfterValidation.Count() == 0)
                {
                    // Each request's entry is found in availableReservations by comparing ID
                    // strings.
                    storageRequests.ForEach(sr => sr.PathName = availableReservations.First(ar => ar.HostReservationToStorageID.ToString() == sr.HostStorageReservationID).HostToStorage.StoragePath);
                    return true;
                }

                // this means that the data store isnt large enough for the requests
                if (storageAllocationType == StorageAllocationType.Collected)
                {
                    // Collected placement is all-or-nothing on one entry. A partial fit clears
                    // every request's ID and restores this entry's counters, so the next entry
                    // starts from the full group. Other types keep the partial placement and offer
                    // only the rest onward.
                    storageRequests.ForEach(sr => sr.HostStorageReservationID = null);
                    currentReservation.HostReservationToStorageStats.StorageAllocated = startingStorageAllocated;
                    currentReservation.HostToStorage.Storage.StorageFreeCapacityGB = startingGbFreeOnStoreObject;
                }
            }

            return false;
        }

        /// <summary>
        /// RoundRobin, NewStrategy and RandomReverseRoundRobin all get the same sorted round-robin
        /// provider. NewStrategy differs only through the priority banding in
        /// PrioritizedAllocation.
        /// </summary>
        private IIndexedListAllocationPolicy<HostReservationToStorage> GetPolicyProvider(AllocationPolicy policy)
        {
            switch (policy)
            {
                case AllocationPolicy.RoundRobin:
                    return
                        new SortedRoundRobinAllocationPolicy<HostReservationToStorage>(this, this);
                case AllocationPolicy.Sequential:
                    return new SequentialAllocationPolicy<HostReservationToStorage>(this, this);
                case AllocationPolicy.Weighted:
                    // Only the weighted provider gets a third reference to this instance, so it
                    // can also use GetWeight.
                    return new WeightedPrioritizedRoundRobinAllocationPolicy<HostReservationToStorage>(this, this,
                        this);
                case AllocationPolicy.NewStrategy:
                    return
                        new SortedRoundRobinAllocationPolicy<HostReservationToStorage>(this, this);
                case AllocationPolicy.RandomReverseRoundRobin:
                    return
                        new SortedRoundRobinAllocationPolicy<HostReservationToStorage>(this, this);
                default:
                    // Unknown values throw with both the enum name and its numeric value.
                    throw new ArgumentException(String.Format(CultureInfo.InvariantCulture,
                        "Unsupported Host Storage Allocation Policy {0} {1}", policy.ToString(), (int) policy));
            }
        }
    }
}
