using System;
using System.Data;
using System.Linq;
using System.Reflection;
using WellaNor.Common.WorkItems;
using WellaNor.Common.Enums;
using WellaNor.VMPS.DataAccess;
using WellaNor.VMPS.Model;
using Xunit;

public class ReaderTests
{
    [Fact]
    public void CostProfileRowsFoldByIdAndNullsReadAsDefaults()
    {
        var table = Rows.Table(("CostProfileID", typeof(Guid)), ("CostProfileName", typeof(string)), ("CostProfileDescription", typeof(string)),
            ("MemoryCost", typeof(decimal)), ("DiskCost", typeof(decimal)), ("CpuCost", typeof(decimal)));
        Guid a = Guid.NewGuid(), b = Guid.NewGuid();
        table.Rows.Add(a, "small", null, 1.5m, 0.1m, 2m);
        table.Rows.Add(a, "small", "again", 1.5m, 0.1m, 2m);
        table.Rows.Add(b, "large", DBNull.Value, DBNull.Value, 0.2m, 3m);

        var profiles = Rows.Read(new CostProfileManager(), table);

        Assert.Equal(2, profiles.Count);
        Assert.Equal("again", profiles[0].Description);
        Assert.Equal(1.5m, profiles[0].MemoryCost);
        Assert.Null(profiles[1].Description);
        Assert.Equal(0m, profiles[1].MemoryCost);
    }

    [Fact]
    public void RequestApproverRowsReadAsOneApproverEach()
    {
        var table = Rows.Table(("UserName", typeof(string)), ("RequestApproverPriority", typeof(int)), ("RequestApproverFlags", typeof(long)),
            ("RequestApproverStateID", typeof(byte)));
        table.Rows.Add("CORP\\ann", 1, 0L, (byte)RequestAuditType.Approved);
        table.Rows.Add("CORP\\bob", 2, 0L, (byte)RequestAuditType.Rejected);

        var approvers = Rows.Read(new RequestApproverReader(), table);

        Assert.Equal(2, approvers.Count);
        Assert.Equal("CORP\\ann", approvers[0].User);
        Assert.Equal(RequestAuditType.Approved, approvers[0].ApprovalState);
        Assert.Equal("CORP\\bob", approvers[1].User);
        Assert.Equal(2, approvers[1].Priority);
    }

    [Fact]
    public void HostExRowReadsIntoAHostEx()
    {
        var table = new DataTable();
        foreach (var column in new[] { "HostID", "AgentAlive", "AgentName", "AllocationType", "ClusterHostID", "CostProfileID", "CostProfileName",
            "EnterpriseAdminGroupID", "HostComments", "HostDNSName", "HostManufacturer", "HostModel", "HostName", "HostOSType", "HostProcessorSpeed",
            "HostProcessorType", "HostProcessors", "HostStateID", "HostTotalMemoryMB", "HostTotalStorageGB", "HostUniqueID", "HostUsedMemoryMB",
            "HostUsedStorageGB", "HostUuid", "IsCluster", "IsTpmEnabled", "IsVRMManaged", "ManagementEndpointID", "NumOfHostReservations",
            "NumOfVMsCreated", "PhysicalLocationID", "PhysicalLocationName", "ProvisioningAgentID", "RecCreationTime", "RecDeleteTime", "RecUpdateTime" })
            table.Columns.Add(column, column == "HostID" ? typeof(Guid) : column == "HostName" ? typeof(string) : typeof(object));
        Guid id = Guid.NewGuid();
        var row = table.NewRow();
        row["HostID"] = id;
        row["HostName"] = "esx1";
        table.Rows.Add(row);

        var host = Rows.Read(new HostExManager<HostEx>(), table)[0];

        Assert.Equal(id, host.ID);
        Assert.Equal("esx1", host.HostName);
    }

    [Fact]
    public void StaticIPv4AddressRowReadsStateAndNicOffsetFromTheirColumns()
    {
        var table = Rows.Table(("ID", typeof(Guid)), ("StaticIPv4NetworkProfileID", typeof(Guid)), ("StaticIPv4RangeID", typeof(Guid)),
            ("VirtualMachineID", typeof(Guid)), ("Hostname", typeof(string)), ("IPv4Address", typeof(string)), ("StaticIPv4AddressState", typeof(int)),
            ("NetworkInterfaceCardOffset", typeof(int)), ("CreatedDate", typeof(DateTime)), ("LastModifiedDate", typeof(DateTime)), ("IPSortValue", typeof(long)));
        table.Rows.Add(Guid.NewGuid(), Guid.NewGuid(), Guid.NewGuid(), DBNull.Value, DBNull.Value, "10.0.0.5", (int)StaticIPv4AddressState.Allocated,
            2, DateTime.Today, DateTime.Today, 167772165L);

        var address = Rows.Read(new StaticIPv4AddressManager(), table)[0];

        Assert.Equal(StaticIPv4AddressState.Allocated, address.State);
        Assert.Equal(2, address.NetworkInterfaceCardOffset);
        Assert.Equal(Guid.Empty, address.VirtualMachineID);
        Assert.Null(address.Hostname);
        Assert.Equal(167772165L, address.SortValue);
    }

    [Fact]
    public void TinyintCodesReadStraightIntoEnums()
    {
        var audits = Rows.Table(("RequestAuditID", typeof(Guid)), ("RequestAuditUser", typeof(string)), ("RequestAuditDate", typeof(DateTime)),
            ("RequestAuditDescription", typeof(string)), ("RequestID", typeof(Guid)), ("RequestAuditTypeID", typeof(byte)), ("RequestAuditState", typeof(string)));
        audits.Rows.Add(Guid.NewGuid(), "CORP\\ann", DateTime.Today, null, Guid.NewGuid(), (byte)RequestAuditType.Approved, "Approved");
        var storages = Rows.Table(("StorageID", typeof(Guid)), ("StorageName", typeof(string)), ("StorageUniqueID", typeof(string)), ("StorageDevice", typeof(string)),
            ("StorageTotalCapacityGB", typeof(long)), ("StorageFreeCapacityGB", typeof(long)), ("StorageTypeID", typeof(byte)), ("ManagementEndpointID", typeof(Guid)),
            ("IsFileLevelCloneInstalled", typeof(bool)), ("VolumeSaving", typeof(decimal)));
        storages.Rows.Add(Guid.NewGuid(), "vol1", "u1", null, 100L, 40L, (byte)StorageType.AmazonEbs, DBNull.Value, true, DBNull.Value);

        var audit = Rows.Read(new RequestAuditManager(), audits)[0];
        var storage = Rows.Read(new StorageManager(), storages)[0];

        Assert.Equal(RequestAuditType.Approved, audit.AuditType);
        Assert.Equal("Approved", audit.State.Name);
        Assert.Null(audit.Description);
        Assert.Equal(StorageType.AmazonEbs, storage.Type);
        Assert.Equal(Guid.Empty, storage.StorageArrayID);
        Assert.Equal(0m, storage.VolumeSaving);
    }

    [Fact]
    public void WorkflowMappingRowsReadAsOneMappingPerPair()
    {
        var table = Rows.Table(("VirtualMachineID", typeof(Guid)), ("ChildWorkflowID", typeof(Guid)));
        Guid vm1 = Guid.NewGuid(), vm2 = Guid.NewGuid(), child1 = Guid.NewGuid(), child2 = Guid.NewGuid(), child3 = Guid.NewGuid();
        table.Rows.Add(vm1, child1);
        table.Rows.Add(vm1, child2);
        table.Rows.Add(vm2, child3);

        var mappings = Rows.Read(new WorkflowMappingReader(), table);

        Assert.Equal(new[] { child1, child2, child3 }, mappings.Select(m => m.ChildWorkflowID));
        Assert.Equal(vm2, mappings[2].VirtualMachineID);
    }

    [Fact]
    public void ExternalWorkflowMappingRowsReadAsOneMappingPerPair()
    {
        var table = Rows.Table(("PrimaryWorkflowId", typeof(Guid)), ("ExternalWorkflowId", typeof(Guid)));
        Guid primary = Guid.NewGuid(), external1 = Guid.NewGuid(), external2 = Guid.NewGuid();
        table.Rows.Add(primary, external1);
        table.Rows.Add(primary, external2);

        var mappings = Rows.Read(new ExternalWorkflowMappingReader(), table);

        Assert.Equal(new[] { external1, external2 }, mappings.Select(m => m.ExternalWorkflowId));
    }

    static DataTable ReservationInfoRows()
    {
        var table = Rows.Table(("HostReservationID", typeof(Guid)), ("HostReservationName", typeof(string)), ("Enabled", typeof(bool)),
            ("ReservationMemorySizeMB", typeof(long)), ("ReservationStorageSizeGB", typeof(long)), ("MaxVMsPowerOn", typeof(int)),
            ("ResourcePoolID", typeof(Guid)), ("GroupID", typeof(Guid)), ("HostID", typeof(Guid)), ("ReservationPriority", typeof(int)),
            ("StorageAllocationPolicyID", typeof(byte)), ("CurrentStorageAllocationIndex", typeof(int)), ("CurrentNetworkAllocationIndex", typeof(int)),
            ("ReservationPolicyID", typeof(Guid)), ("IsFileLevelCloningEnabled", typeof(bool)), ("MachineType", typeof(byte)),
            ("ResUsedStorageGB", typeof(long)), ("ResUsedMemoryMB", typeof(long)), ("ResNumOfVMsPoweredOn", typeof(int)));
        table.Rows.Add(Guid.NewGuid(), "res1", true, 4096L, 100L, 10, DBNull.Value, Guid.NewGuid(), Guid.NewGuid(), 1,
            (byte)0, 0, 0, DBNull.Value, false, (byte)0, 30L, 1024L, 3);
        return table;
    }

    [Fact]
    public void HostReservationInfoExRowsReadFreeCapacityAsLimitLessUsed()
    {
        var info = Rows.Read(new HostReservationInfoExManager(), ReservationInfoRows())[0];

        Assert.Equal(70L, info.FreeStorageGB);
        Assert.Equal(3072L, info.FreeMemoryMB);
        Assert.Equal(7, info.FreePowerOnVMQuota);
        Assert.Equal(7, info.FreeCreateVMQuota);
    }

    [Fact]
    public void HostReservationInfoRowsReadIntoAHostReservationInfo()
    {
        var infos = Rows.Read(new HostReservationInfoManager<HostReservationInfo>(), ReservationInfoRows());

        Assert.Equal("res1", infos[0].HostReservationName);
        Assert.Equal(4096L, infos[0].MemoryInMB);
    }

    [Fact]
    public void WorkItemResponseRowReadsTheResultMessageAndParameters()
    {
        var response = new WorkItemResponse { WorkItemID = Guid.NewGuid(), TaskType = "CloneMachine", Succeeded = true, Message = "cloned" };
        response["MachineName"] = "vm01";
        var table = Rows.Table(("WorkItemID", typeof(Guid)), ("WorkflowID", typeof(Guid)), ("AgentID", typeof(string)), ("WorkItemResponseContent", typeof(string)));
        table.Rows.Add(response.WorkItemID, Guid.NewGuid(), "agent1", WorkItemResponseMessageSerializer.Serialize(response));

        var read = Rows.Read(new WorkItemResponseReader(), table).Single();

        Assert.True(read.Succeeded);
        Assert.Equal("cloned", read.Message);
        Assert.Equal("vm01", read["MachineName"]);
    }

    [Fact]
    public void GlobalProfileExRowsReadOneProfileWithAPropertyPerRow()
    {
        var table = Rows.Table(("GlobalProfileID", typeof(Guid)), ("ProfileName", typeof(string)), ("Description", typeof(string)),
            ("PropertyName", typeof(string)), ("PropertyValue", typeof(string)), ("IsEncrypted", typeof(bool)), ("IsRuntime", typeof(bool)), ("IsHidden", typeof(bool)));
        Guid id = Guid.NewGuid();
        table.Rows.Add(id, "sysprep", null, "Sysprep.Domain", "corp", false, false, false);
        table.Rows.Add(id, "sysprep", null, "Sysprep.Org", "lab", false, true, false);

        var profile = Rows.Read(new DataAccessLayer.GlobalProfileExReader(), table).Single();

        Assert.Equal(new[] { "Sysprep.Domain=corp", "Sysprep.Org=lab" }, profile.Properties.Select(p => p.Name + "=" + p.Value));
    }

    [Fact]
    public void AReservationsStoragePathIsSavedWithTheReservationsMachineQuota()
    {
        var reservation = new HostReservationEx { StoragePath = "datastore1", StorageInGB = 100, VirtualMachineQuota = 10, UsedPowerOnVMQuota = 3 };

        typeof(HostReservationExManager<HostReservationEx>).GetMethod("UpdateFromNames", BindingFlags.NonPublic | BindingFlags.Instance)
            .Invoke(new HostReservationExManager<HostReservationEx>(), new object[] { reservation });

        Assert.Equal(10, reservation.StoragePaths.Single().MaxVMsQuota);
    }
}
