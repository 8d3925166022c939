using System;
using System.Collections.Generic;
using System.Linq;
using WellaNor.ManagementModel.Common.AllocationPolicyService;
using WellaNor.ManagementModel.Common.Enums;
using WellaNor.ManagementModel.Common.Exceptions;
using WellaNor.ManagementModel.Common.Requests;
using WellaNor.ManagementModel.Services;
using Xunit;

namespace WellaNor.ManagementModel.Tests
{
    public class StorageAllocationTests
    {
        /// <summary>
        /// Ids are built from the number alone, so they sort in the order of id. Free capacity
        /// defaults to 1000 GB.
        /// </summary>
        private static HostReservationToStorage Store(int id, string path, long max, int priority, long free = 1000, string policy = null, bool enabled = true)
        {
            return new HostReservationToStorage
            {
                HostReservationToStorageID = new Guid(id, 0, 0, new byte[8]),
                MaxCapacity = max,
                ReservationPriority = priority,
                Enabled = enabled,
                HostReservationToStorageStats = new HostReservationToStorageStats(),
                HostReservation = new HostReservation { Host = new Host() },
                HostToStorage = new HostToStorage
                {
                    StoragePath = path,
                    Storage = new Storage { StorageFreeCapacityGB = free },
                    HostStorageReservationPolicy = policy == null ? null : new HostStorageReservationPolicy { Name = policy }
                }
            };
        }

        private static StorageRequest Disk(int index, long size, string path = null, string policy = null)
        {
            return new StorageRequest { Index = index, RequestedCapacityInGB = size, PathName = path, Policy = policy, IsDiskStorageRequest = true };
        }

        private static Guid? Allocate(AllocationPolicy policy, int nextIndex, List<HostReservationToStorage> stores, List<StorageRequest> requests, StorageAllocationType type = StorageAllocationType.FirstFit)
        {
            // nextIndex stands for the stored round-robin index. "Res1" is the reservation name
            // that errors must mention.
            return new AllocateStorageReservationService(policy, () => nextIndex).AllocateStorageReservationByPolicy("Res1", stores, requests, type, true);
        }

        [Fact]
        public void SequentialTakesTheBestPriorityThatFitsAndBooksIt()
        {
            // A lower ReservationPriority wins. ds3 (priority 0) holds only 10 of the 40
            // requested, so ds2 (priority 1) is chosen. Booking it gives 40 allocated and 1000 -
            // 40 = 960 free.
            var stores = new List<HostReservationToStorage> { Store(1, "ds1", 100, 2), Store(2, "ds2", 100, 1), Store(3, "ds3", 10, 0) };
            var disk = Disk(0, 40);

            var chosen = Allocate(AllocationPolicy.Sequential, 0, stores, new List<StorageRequest> { disk });

            Assert.Equal(stores[1].HostReservationToStorageID, chosen);
            Assert.Equal("ds2", disk.PathName);
            Assert.Equal(40, stores[1].HostReservationToStorageStats.StorageAllocated);
            Assert.Equal(960, stores[1].HostToStorage.Storage.StorageFreeCapacityGB);
        }

        [Fact]
        public void RoundRobinRotatesWithinTheBestPriorityFromTheDatabaseIndex()
        {
            // The priority-0 stores in id order are ds1, ds2, ds3. Index 4 mod 3 = 1 selects ds2.
            var stores = new List<HostReservationToStorage> { Store(4, "ds4", 100, 1), Store(3, "ds3", 100, 0), Store(1, "ds1", 100, 0), Store(2, "ds2", 100, 0) };

            var chosen = Allocate(AllocationPolicy.RoundRobin, 4, stores, new List<StorageRequest> { Disk(0, 10) });

            Assert.Equal(stores.Single(s => s.HostToStorage.StoragePath == "ds2").HostReservationToStorageID, chosen);
        }

        [Fact]
        public void PathAndPolicyRequestsGoToTheirStorage()
        {
            var stores = new List<HostReservationToStorage> { Store(1, "ds1", 100, 0), Store(2, "ds2", 100, 0, policy: "Gold"), Store(3, "ds3", 100, 0) };
            // Path matching ignores case, so "DS3" must find ds3. The Gold request must go to the
            // Gold store.
            var byPath = Disk(0, 10, path: "DS3");
            var byPolicy = Disk(1, 10, policy: "Gold");

            Allocate(AllocationPolicy.Sequential, 0, stores, new List<StorageRequest> { byPath, byPolicy });

            Assert.Equal(stores[2].HostReservationToStorageID.ToString(), byPath.HostStorageReservationID);
            Assert.Equal(stores[1].HostReservationToStorageID.ToString(), byPolicy.HostStorageReservationID);
        }

        [Fact]
        public void PolicyNameMatchesInAnyCase()
        {
            var gold = Store(1, "ds1", 100, 0, policy: "Gold");
            var disk = Disk(0, 10, policy: "gold");

            Allocate(AllocationPolicy.Sequential, 0, new List<HostReservationToStorage> { gold }, new List<StorageRequest> { disk });

            Assert.Equal(gold.HostReservationToStorageID.ToString(), disk.HostStorageReservationID);
        }

        [Fact]
        public void DisksSplitOverTwoStoresAreBookedOnceEach()
        {
            // ds1 takes the first 60 GB. A second 60 GB would make 120 over its 100 maximum, so
            // that disk goes to ds2. Each store is booked only for its own disk.
            var first = Store(1, "ds1", 100, 0);
            var second = Store(2, "ds2", 200, 1);
            var disks = new List<StorageRequest> { Disk(0, 60), Disk(1, 60) };

            Allocate(AllocationPolicy.Sequential, 0, new List<HostReservationToStorage> { first, second }, disks);

            Assert.Equal(new[] { "ds1", "ds2" }, disks.Select(d => d.PathName));
            Assert.Equal(new[] { first.HostReservationToStorageID.ToString(), second.HostReservationToStorageID.ToString() }, disks.Select(d => d.HostStorageReservationID));
            Assert.Equal(60, first.HostReservationToStorageStats.StorageAllocated);
            Assert.Equal(60, second.HostReservationToStorageStats.StorageAllocated);
        }

        [Fact]
        public void NoneLeftFailsNamingTheReservation()
        {
            // 5 GB free is under 10, and a disabled store is never used, so allocation fails.
            var full = Store(1, "ds1", 100, 0, free: 5);
            var disabled = Store(2, "ds2", 100, 0, enabled: false);

            var error = Assert.Throws<DataStoreAllocationFailedException>(() => Allocate(AllocationPolicy.Sequential, 0, new List<HostReservationToStorage> { full, disabled }, new List<StorageRequest> { Disk(0, 10) }));
            Assert.Contains("Res1", error.Message);
            // An unmatched path fails even when capacity is left.
            Assert.Throws<DataStoreAllocationFailedException>(() => Allocate(AllocationPolicy.Sequential, 0, new List<HostReservationToStorage> { Store(3, "ds3", 100, 0) }, new List<StorageRequest> { Disk(0, 10, path: "nowhere") }));
            // Policy value 2 is rejected when the service is built.
            Assert.Throws<ArgumentException>(() => new AllocateStorageReservationService((AllocationPolicy)2, () => 0));
        }

        [Fact]
        public void CollectedDisksMoveTogetherWhenOneDoesNotFit()
        {
            // Collected disks must all share one store. The 60 GB total exceeds small's 50 even
            // though small has the better priority, so both disks must move to large.
            var small = Store(1, "ds1", 50, 1);
            var large = Store(2, "ds2", 100, 2);
            var disks = new List<StorageRequest> { Disk(0, 30), Disk(1, 30) };

            var chosen = Allocate(AllocationPolicy.Sequential, 0, new List<HostReservationToStorage> { small, large }, disks, StorageAllocationType.Collected);

            Assert.Equal(large.HostReservationToStorageID, chosen);
            Assert.All(disks, d => Assert.Equal("ds2", d.PathName));
            // Small's booking must be undone, leaving 0 allocated and free capacity back at 1000.
            Assert.Equal(0, small.HostReservationToStorageStats.StorageAllocated);
            Assert.Equal(1000, small.HostToStorage.Storage.StorageFreeCapacityGB);
        }

        [Fact]
        public void CollectedRollbackKeepsAnUnknownFreeCapacityUnknown()
        {
            var small = Store(1, "ds1", 50, 1);
            // Unknown free capacity must stay null after rollback rather than becoming a number.
            small.HostToStorage.Storage.StorageFreeCapacityGB = null;
            var large = Store(2, "ds2", 100, 2);

            Allocate(AllocationPolicy.Sequential, 0, new List<HostReservationToStorage> { small, large }, new List<StorageRequest> { Disk(0, 30), Disk(1, 30) }, StorageAllocationType.Collected);

            Assert.Null(small.HostToStorage.Storage.StorageFreeCapacityGB);
        }

        [Fact]
        public void NetworkRoundRobinRotatesOverNicsInIdOrder()
        {
            // Cards get ids 1 to 3 and are reversed, so the list holds net3, net2, net1. In id
            // order, 4 mod 3 = 1 picks net2, and the list itself must not be reordered.
            var nics = Enumerable.Range(1, 3).Select(i => new HostNic { HostNicID = new Guid(i, 0, 0, new byte[8]), NetworkName = "net" + i }).Reverse().ToList();
            var service = new AllocateNetworkReservationService(AllocationPolicy.RoundRobin, () => 4);

            Assert.Equal("net2", service.AllocateHostNetworkByPolicy(nics).NetworkName);
            Assert.Equal("net3", nics[0].NetworkName);
            // The network service accepts round robin but must reject Sequential.
            Assert.Throws<ArgumentException>(() => new AllocateNetworkReservationService(AllocationPolicy.Sequential, () => 0));
        }
    }
}
