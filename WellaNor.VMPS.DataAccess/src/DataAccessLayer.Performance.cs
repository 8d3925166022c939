/*
 * Inserts, updates, deletes, lists and loads virtual machine performance records, asking
 * DaoFactory for the DAO on every call. It also writes a single entity metric through an
 * insert-or-update stored procedure. None of these methods wraps its work in a retry.
 */
using System;
using System.Collections.Generic;
using WellaNor.Common;
using WellaNor.Common.Exceptions;
using WellaNor.VMPS.Model;
using System.Data.SqlClient;

namespace WellaNor.VMPS.DataAccess
{
    public partial class DataAccessLayer
    {
        #region Methods

        public static void InsertVirtualMachinePerformance(VirtualMachinePerformance perf)
        {
            var manager = DaoFactory.GetVirtualMachinePerformanceDao();
            manager.Insert(perf);
        }

        public static void UpdateVirtualMachinePerformance(VirtualMachinePerformance perf)
        {
            var manager = DaoFactory.GetVirtualMachinePerformanceDao();
            manager.Update(perf);
        }

        public static void UpdateVirtualMachinePerformancees(List<VirtualMachinePerformance> perfs)
        {
            var manager = DaoFactory.GetVirtualMachinePerformanceDao();
            // The whole list goes to the DAO's list overload of Update in one call.
            manager.Update(perfs);
        }

        public static void DeleteVirtualMachinePerformance(Guid VirtualMachinePerformanceID)
        {
            var procedureManager = DaoFactory.GetVirtualMachinePerformanceDao();
            procedureManager.Delete(VirtualMachinePerformanceID);
        }

        public static List<VirtualMachinePerformance> EnumerateVirtualMachinePerformances()
        {
            var manager = DaoFactory.GetVirtualMachinePerformanceDao();
            return manager.Enumerate(null);
        }

        public static VirtualMachinePerformance LoadVirtualMachinePerformance(Guid vmID)
        {
            var manager = DaoFactory.GetVirtualMachinePerformanceDao();
            // The argument is named vmID, and it is passed to Select as the key.
            return manager.Select(vmID);
        }

        public static void UpdateEntityPerformance(Performance perf)
        {
            // Entity must be non-null because its ID, Name and Type are read. Entity.Type is sent
            // as @EntityTypeID, and the metric name and timestamp are sent along with the value.
            ConnectionFactory.ExecuteNonQuery("[usp_InsertUpdateEntityPerformance]",
              new SqlParameter("@EntityID", perf.Entity.ID),
              new SqlParameter("@EntityName", perf.Entity.Name),
              new SqlParameter("@MetricValue", perf.Value),
              new SqlParameter("@MetricTypeName", perf.MetricName),
              new SqlParameter("@EntityTypeID", perf.Entity.Type),
              new SqlParameter("@PerfTimeStamp", perf.TimeStamp));
        }
        #endregion
    }
}
