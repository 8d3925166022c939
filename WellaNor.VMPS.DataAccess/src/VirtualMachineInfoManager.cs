/*
 * Reads summary VM rows with group name, storage location and averaged performance figures,
 * selected by an inline query over the info view.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using WellaNor.VMPS.Model;

namespace WellaNor.VMPS.DataAccess
{
    /// <summary>
    /// Provides Virtual Machine table with a proper binding and functionality
    /// </summary>
    internal class VirtualMachineInfoManager : VirtualMachineManager<VirtualMachineInfo>
    {
        #region public methods
        public override void ReadInstance(IDataRecord record, ref VirtualMachineInfo vm)
        {
            if (vm == null || vm.ID != ColumnReader<System.Guid>.Read(record, "VirtualMachineID"))
            {
                vm = new VirtualMachineInfo();
                vm.ID = ColumnReader<System.Guid>.Read(record, "VirtualMachineID");
            }

            // Do base read instance
            LoadGroups = false;
            base.ReadInstance(record, ref vm);
             vm.GroupID = ColumnReader<System.Guid>.Read(record, "GroupID");
            vm.GroupName = ColumnReader<string>.Read(record, "GroupName");
            vm.ProvisionGroupName = ColumnReader<string>.Read(record, "GroupName");
            vm.VMDiscStoragePath = ColumnReader<string>.Read(record, "StorageUniqueID");
            // These are read as nullable types, so a null column yields null rather than a default
            // value.
            vm.CpuUsageAverage = ColumnReader<decimal?>.Read(record, "CpuUsageAverage");
            vm.DiskUsageAverage = ColumnReader<decimal?>.Read(record, "DiskUsageAverage");
            vm.MemUsageAverage = ColumnReader<decimal?>.Read(record, "MemUsageAverage");
            vm.NetUsageAverage = ColumnReader<decimal?>.Read(record, "NetUsageAverage");
            vm.LastCollectedTime = ColumnReader<DateTime?>.Read(record, "LastCollectedTime");
            vm.TimeStamp = ColumnReader<DateTime?>.Read(record, "PerfTimeStamp");
        }

        protected override string SelectProcName()
        {
            // The join chain runs reservation-to-storage, then host-to-storage, then Storage; the
            // left joins keep VMs without a storage link, and StorageUniqueID is then null.
            const string infoCore = "select vmv.*, st.StorageUniqueID from VirtualMachineInfoView vmv left join HostReservationToStorage hrst on vmv.HostStorageReservationID = hrst.HostReservationToStorageID left join HostToStorage hst on hrst.HostToStorageID = hst.HostToStorageID left join Storage st on hst.StorageID = st.StorageID";
            return infoCore;
        }
        #endregion
    }
}
