using System.Collections.ObjectModel;
using System.Linq;
using WellaNor.EvteToModel.Common;
using WellaNor.ManagementModel;
using Xunit;

namespace WellaNor.EvteToModel.Tests
{
    public class ReconfigureRequestTests
    {
        /// <summary>
        /// 2 CPUs, 2048 MB, and disks d1 to d3 of 40 each. The device ID and disk name take the
        /// digit of the id, e.g. "SCSI (0:1)".
        /// </summary>
        private static VirtualMachine Machine()
        {
            var machine = new VirtualMachine { VMCPUs = 2, VMTotalMemoryMB = 2048 };
            foreach (var id in new[] { "d1", "d2", "d3" })
            {
                machine.VMDiskHardware.Add(new VMDiskHardware { ExternalDiskID = id, DeviceID = "SCSI (0:" + id[1] + ")", DiskName = "Hard disk " + id[1], Capacity = 40 });
            }

            return machine;
        }

        /// <summary>
        /// Requests 4 CPUs, 4096 MB, a net2 adapter and the given volumes against Machine().
        /// </summary>
        private static ReconfigureRequest Reconfigure(params StorageVolume[] volumes)
        {
            var request = new ReconfigureRequest();
            request.Initialize(
                new ResourceRequest
                {
                    Cpu = 4,
                    Memory = 4096,
                    StorageVolumes = new Collection<StorageVolume>(volumes),
                    NetworkAdapters = new Collection<NetworkAdapter> { new NetworkAdapter { NetworkName = "net2" } }
                },
                Machine());
            return request;
        }

        [Fact]
        public void ListedDisksThatGrowAreUpdatedUnlistedOnesDeletedAndNewOnesCreated()
        {
            // d1 grows from 40 to 60 and is updated. d2 shrinks to 30 and gets no entry. d3 isn't
            // listed and is deleted. The labelled volume has no ExternalId and is created.
            var request = Reconfigure(
                new StorageVolume { ExternalId = "d1", CapacityInGB = 60 },
                new StorageVolume { ExternalId = "d2", CapacityInGB = 30 },
                new StorageVolume { Label = "data", CapacityInGB = 5, StoragePath = "ds1", StoragePolicy = "gold" });

            Assert.Equal(new[] { 2, 4, 2048, 4096 }, new[] { request.InitialCPU, request.RequestedCPU, request.InitialMemoryMB, request.RequestedMemoryMB });
            // Created disks have no ExternalDiskId, so they are keyed by Label.
            var storages = request.ReconfigureRequestStorages.ToDictionary(s => s.ExternalDiskId ?? s.Label);
            Assert.Equal(new[] { "d1", "d3", "data" }, storages.Keys.OrderBy(k => k));
            Assert.Equal((int)ReconfigureRequestHelper.Operations.Create, storages["data"].Operation);
            // A created disk takes the requested capacity as both its original and its requested
            // size.
            Assert.Equal(new object[] { 5, 5, "ds1", "gold" }, new object[] { storages["data"].OriginalDiskSize, storages["data"].RequestedDiskSize, storages["data"].StorageName, storages["data"].StorageAllocationPolicyName });
            Assert.Equal((int)ReconfigureRequestHelper.Operations.Update, storages["d1"].Operation);
            Assert.Equal(new object[] { 40, 60, "SCSI (0:1)" }, new object[] { storages["d1"].OriginalDiskSize, storages["d1"].RequestedDiskSize, storages["d1"].DeviceID });
            Assert.Equal((int)ReconfigureRequestHelper.Operations.Delete, storages["d3"].Operation);
            // A deleted disk requests size 0.
            Assert.Equal(0, storages["d3"].RequestedDiskSize);
            var network = Assert.Single(request.ReconfigureRequestNetworks);
            Assert.Equal((int)ReconfigureRequestHelper.Operations.Create, network.Operation);
            Assert.Equal("net2", network.RequestedNetworkName);
        }

        [Fact]
        public void OnlyNewDisksLeaveTheExistingOnesAlone()
        {
            // When no volume names an existing disk, the existing disks get no entries and are not
            // deleted.
            var request = Reconfigure(new StorageVolume { Label = "data", CapacityInGB = 5 });

            Assert.Equal((int)ReconfigureRequestHelper.Operations.Create, Assert.Single(request.ReconfigureRequestStorages).Operation);
        }
    }
}
