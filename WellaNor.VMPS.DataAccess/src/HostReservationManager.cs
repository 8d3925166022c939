/*
 * Maps host reservations between rows and objects, covering memory, storage, VM quota, priority,
 * allocation policy and the IDs that link them to a group, host, resource pool and policy. The
 * generic base is reused by the info and extended-info managers. Those managers swap in a
 * different select procedure, and the extended one derives free capacity by subtracting usage
 * columns from the limits the base has read. Each EnumerateByGroup selects by group ID with the
 * same procedure that SelectProcName returns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using WellaNor.Common;
using WellaNor.Common.Enums;
using WellaNor.Repository;
using WellaNor.VMPS.Model;

namespace WellaNor.VMPS.DataAccess
{
    /// <summary>
    /// T is constrained to HostReservation, so the reader and parameter binding serve every
    /// reservation subtype.
    /// </summary>
    internal class HostReservationManager<T> : RecordManager<T> where T : HostReservation
    {
      #region RecordReader Members

      public override void ReadInstance(IDataRecord record, ref T hostReservation)
      {
        if (hostReservation == null
          || hostReservation.ID != ColumnReader<Guid>.Read(record,"HostReservationID"))
        {
          // Creates T itself, so a manager of a derived type that does not create its own
          // instance still gets one of the right type.
          hostReservation = Activator.CreateInstance<T>();
        }

        // The ID is set on every path, including an instance that was just created without one.
        hostReservation.ID = ColumnReader<Guid>.Read(record, "HostReservationID");
        hostReservation.HostReservationName = ColumnReader<string>.Read(record, "HostReservationName");
        hostReservation.Enabled = ColumnReader<bool>.Read(record, "Enabled");
        hostReservation.MemoryInMB = ColumnReader<long>.Read(record, "ReservationMemorySizeMB");
        hostReservation.StorageInGB = ColumnReader<long>.Read(record, "ReservationStorageSizeGB");
        hostReservation.VirtualMachineQuota = ColumnReader<int>.Read(record, "MaxVMsPowerOn");
        hostReservation.ResourcePoolID = ColumnReader<Guid>.Read(record, "ResourcePoolID");
        hostReservation.GroupID = ColumnReader<Guid>.Read(record, "GroupID");
        hostReservation.HostID = ColumnReader<Guid>.Read(record, "HostID");
        hostReservation.Priority = ColumnReader<int>.Read(record, "ReservationPriority");
        // The policy column is read directly as the StorageAllocationPolicy enum type.
        hostReservation.StorageAllocationPolicy = ColumnReader<StorageAllocationPolicy>.Read(record, "StorageAllocationPolicyID");
        hostReservation.CurrentStorageAllocationIndex = ColumnReader<int>.Read(record, "CurrentStorageAllocationIndex");
        hostReservation.CurrentNetworkAllocationIndex = ColumnReader<int>.Read(record, "CurrentNetworkAllocationIndex");
        hostReservation.ReservationPolicyID = ColumnReader<Guid>.Read(record, "ReservationPolicyID");
        hostReservation.IsFileLevelCloningEnabled = ColumnReader<bool>.Read(record, "IsFileLevelCloningEnabled");
        hostReservation.MachineType = ColumnReader<byte>.Read(record, "MachineType");
      }

      #endregion

      protected override SqlParameter BindId( Guid ID )
      {
        return new SqlParameter( "@HostReservationID", ID );
        }

      protected override SqlParameter[] BindParameters( T hostReservation )
      {
        // StorageInGB and the two allocation indexes are read from rows but are not among these
        // parameters.
        return new[]
             {
               BindId(hostReservation.ID), 
               new SqlParameter("@HostReservationName", hostReservation.HostReservationName), 
               new SqlParameter("@Enabled", hostReservation.Enabled),
               new SqlParameter( "@ReservationMemorySizeMB", hostReservation.MemoryInMB ), 
               new SqlParameter("@MaxVMsPowerOn", hostReservation.VirtualMachineQuota), 
               new SqlParameter( "@ResourcePoolID", hostReservation.ResourcePoolID ), 
               new SqlParameter( "@GroupID", hostReservation.GroupID ), 
               new SqlParameter( "@HostID", hostReservation.HostID ), 
               new SqlParameter( "@ReservationPriority", hostReservation.Priority),
               new SqlParameter( "@StorageAllocationPolicyID", hostReservation.StorageAllocationPolicy ),
               new SqlParameter("@ReservationPolicyID", hostReservation.ReservationPolicyID),
               new SqlParameter("@IsFileLevelCloningEnabled", hostReservation.IsFileLevelCloningEnabled),
               new SqlParameter("@MachineType", hostReservation.MachineType)
             };
      }

      /// <summary>
      /// Insert and Update share one procedure, so it must tell a new reservation ID from an
      /// existing one.
      /// </summary>
      protected override string InsertProcName()
      {
        return "usp_InsertUpdateHostReservation";
      }

      protected override string UpdateProcName()
      {
        return "usp_InsertUpdateHostReservation";
      }

      protected override string DeleteProcName()
      {
        return "usp_DeleteHostReservation";
      }

      protected override string SelectProcName()
      {
        return "usp_SelectHostReservation";
      }
    }


    /// <summary>
    /// Changes only the select procedure, so these reservations are read with the same column
    /// mapping as the base.
    /// </summary>
    internal class HostReservationInfoManager<T> : HostReservationManager<T> where T : HostReservationInfo
    {
        protected override string SelectProcName()
        {
            return "usp_SelectHostReservationInfo";
        }

        public List<HostReservationInfo> EnumerateByGroup(Guid groupID)
        {
            // Uses the DAO from DaoFactory as the row reader rather than this instance, and passes
            // @GroupID to the info select procedure.
            List<HostReservationInfo> hostReservationInfos = ConnectionFactory<HostReservationInfo>.ExecuteReader(DaoFactory.GetHostReservationInfoDao(),
                                                                                 SelectProcName(),
                                                                                 new SqlParameter[]
                                                                                     {
                                                                                       new SqlParameter("@GroupID",
                                                                                                        groupID),
                                                                                     });

            return hostReservationInfos;
        }
    }

    /// <summary>
    /// Adds usage columns to the info reservation; it builds its own instance first, which the
    /// base then fills.
    /// </summary>
    internal class HostReservationInfoExManager : HostReservationInfoManager<HostReservationInfoEx>
    {
        public override void ReadInstance(IDataRecord record, ref HostReservationInfoEx hostReservationInfo)
        {
            if (hostReservationInfo == null
              || hostReservationInfo.ID != ColumnReader<Guid>.Read(record,"HostReservationID"))
            {
                hostReservationInfo = new HostReservationInfoEx();
                hostReservationInfo.ID = ColumnReader<Guid>.Read(record, "HostReservationID");
            }

            // Runs after the instance is created here, so the base keeps it because the IDs match.
            base.ReadInstance(record, ref hostReservationInfo);
           
            // The free values are the reservation's own limits, read by the base, less the used columns.
            hostReservationInfo.FreeStorageGB = hostReservationInfo.StorageInGB - ColumnReader<long>.Read( record, "ResUsedStorageGB" );
            // Both values are longs, so the result goes negative when use exceeds the limit; for
            // example 8192 MB reserved with 10240 MB used gives -2048.
            hostReservationInfo.FreeMemoryMB = hostReservationInfo.MemoryInMB - ColumnReader<long>.Read( record, "ResUsedMemoryMB" );
            hostReservationInfo.FreePowerOnVMQuota = hostReservationInfo.VirtualMachineQuota - ColumnReader<int>.Read( record, "ResNumOfVMsPoweredOn" );
            // Create quota and power-on quota are both the machine quota less the powered-on count.
            hostReservationInfo.FreeCreateVMQuota = hostReservationInfo.VirtualMachineQuota - ColumnReader<int>.Read( record, "ResNumOfVMsPoweredOn" );
        }

        /// <summary>
        /// Has the same signature as the base EnumerateByGroup, so it hides that method: a
        /// reference typed as the base manager still returns plain info objects.
        /// </summary>
        public List<HostReservationInfoEx> EnumerateByGroup(Guid groupID)
        {
            // Reads through the extended-info DAO, so each row also gets the free-capacity fields
            // computed above.
            List<HostReservationInfoEx> hostReservationInfos = ConnectionFactory<HostReservationInfoEx>.ExecuteReader(DaoFactory.GetHostReservationInfoExDao(),
                                                                                 SelectProcName(),
                                                                                 new SqlParameter[]
                                                                                     {
                                                                                       new SqlParameter("@GroupID",
                                                                                                        groupID),
                                                                                     });

            return hostReservationInfos;
        }
    }
}
