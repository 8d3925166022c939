/*
 * Maps virtual machine rows to VirtualMachine objects and back for the generic RecordManager base,
 * which calls these overrides. ReadInstance copies each column of a result row onto an instance,
 * reusing the passed one when its ID matches the row's VirtualMachineID. BindParameters turns an
 * instance into the stored procedure's parameter list, starting with the ID and name parameters
 * from BindId and BindName. The ProcName methods give the procedure for each operation, and insert
 * and update name the same one.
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
    /// <typeparam name="T">Type of the object</typeparam>
    internal class VirtualMachineTableManager<T> : RecordManager<T>
        where T : VirtualMachine
    {
        /// <summary>
        /// Reads the VirtualMachine table's columns; subclasses make their own instance first, as
        /// the "as T" cast gives null for them.
        /// </summary>
        public override void ReadInstance(IDataRecord record, ref T vm)
        {
            // A row whose VirtualMachineID matches the passed instance overwrites that same
            // object, while a null or a different ID starts a fresh one. For rows with IDs A, A,
            // B, the second row refills the first object and the third makes a new one.
            if (vm == null || vm.ID != ColumnReader<Guid>.Read(record, "VirtualMachineID"))
                vm = new VirtualMachine() as T;

            // The ID is written again even when the instance is reused, where it keeps the same
            // value; for a new instance it is the first field set.
            vm.ID = ColumnReader<Guid>.Read(record, "VirtualMachineID");
            vm.Name = ColumnReader<string>.Read(record, "VirtualMachineName");
            vm.UniqueID = ColumnReader<string>.Read(record, "VMUniqueID");
            // Only the Name of the existing State object is set and no State is created here, so
            // the instance must already carry one.
            vm.State.Name = ColumnReader<string>.Read(record, "VirtualMachineState");
            vm.CurrentTask = ColumnReader<string>.Read(record, "CurrentTask");
            vm.TemplateID = ColumnReader<Guid>.Read(record, "VirtualMachineTemplateID");
            vm.MachineType = ColumnReader<byte>.Read(record, "MachineType");
            vm.BlueprintType = ColumnReader<byte>.Read(record, "BlueprintType");
            vm.InitiatorType = ColumnReader<string>.Read(record, "InitiatorType");
            vm.HostID = ColumnReader<Guid>.Read(record, "HostID");
            vm.HostReservationID = ColumnReader<Guid>.Read(record, "HostReservationID");
            vm.HostStorageReservationID = ColumnReader<Guid>.Read(record, "HostStorageReservationID");
            vm.ResourcePoolID = ColumnReader<Guid>.Read(record, "ResourcePoolID");
            // GroupID is read here but has no parameter in BindParameters, so insert and update do
            // not write it back.
            vm.GroupID = ColumnReader<Guid>.Read(record, "GroupID");
            vm.StoragePath = ColumnReader<string>.Read(record, "StoragePath");
            vm.Owner = ColumnReader<string>.Read(record, "Owner");
            vm.Notes = ColumnReader<string>.Read(record, "Notes");
            vm.DnsName = ColumnReader<string>.Read(record, "VMDNSName");
            vm.GuestOS = ColumnReader<string>.Read(record, "GuestOS");
            vm.GuestOSFamily = ColumnReader<string>.Read(record, "GuestOSFamily");
            vm.PlatformDetails = ColumnReader<string>.Read(record, "PlatformDetails");
            vm.FileLevelCloneImageName = ColumnReader<string>.Read(record, "FileLevelCloneImageName");
            vm.CPUs = ColumnReader<int>.Read(record, "VMCPUs");
            vm.TotalMemoryInMB = ColumnReader<long>.Read(record, "VMTotalMemoryMB");
            vm.TotalStorageInGB = ColumnReader<long>.Read(record, "VMTotalStorageGB");
            vm.InitialUsedSpace = ColumnReader<decimal>.Read(record, "VMInitialUsedSpace");
            vm.ExpireDays = ColumnReader<int>.Read(record, "ExpireDays");
            // Expires is nullable and is the only one of the three dates that BindParameters sends
            // back.
            vm.Expires = ColumnReader<DateTime?>.Read(record, "Expires");
            // CreationTime and LastUpdated are nullable and, like GroupID, are only read;
            // BindParameters sends neither of them.
            vm.CreationTime = ColumnReader<DateTime?>.Read(record, "VMCreationDate");
            vm.LastUpdated = ColumnReader<DateTime?>.Read(record, "RecUpdateTime");
            vm.IsRunning = ColumnReader<bool>.Read(record, "IsRunning");
            vm.IsManaged = ColumnReader<bool>.Read(record, "IsManaged");
            vm.IsMissing = ColumnReader<bool>.Read(record, "IsMissing");
            vm.IsComponent = ColumnReader<bool>.Read(record, "IsComponent");
        }

        /// <summary>
        /// Used by the insert-or-update procedure and by usp_UpdateVirtualMachineWithState.
        /// </summary>
        protected override SqlParameter[] BindParameters(T vm)
        {
            // The first two entries come from BindId and BindName, so a change to those parameter
            // names also changes this list. Every property read above has a parameter here except
            // GroupID, CreationTime and LastUpdated. For Expires, (object) boxes an empty
            // DateTime? to null and ?? swaps in DBNull.Value, so SQL NULL is sent; a SqlParameter
            // whose Value is null is not sent at all.
            return new SqlParameter[] {
                BindId(vm.ID),
                BindName(vm.Name),
                new SqlParameter("@VMUniqueID", vm.UniqueID),
                new SqlParameter("@VirtualMachineState", vm.State.Name),
                new SqlParameter("@CurrentTask", vm.CurrentTask),
                new SqlParameter("@VirtualMachineTemplateID", vm.TemplateID),
                new SqlParameter("@MachineType", vm.MachineType),
                new SqlParameter("@BlueprintType", vm.BlueprintType),
                new SqlParameter("@InitiatorType", vm.InitiatorType),
                new SqlParameter("@HostID", vm.HostID),
                new SqlParameter("@HostReservationID", vm.HostReservationID),
                new SqlParameter("@HostStorageReservationID", vm.HostStorageReservationID),
                new SqlParameter("@ResourcePoolID", vm.ResourcePoolID),
                new SqlParameter("@StoragePath", vm.StoragePath),
                new SqlParameter("@Owner", vm.Owner),
                new SqlParameter("@Notes", vm.Notes),
                new SqlParameter("@VMDNSName", vm.DnsName),
                new SqlParameter("@GuestOS", vm.GuestOS),
                new SqlParameter("@GuestOSFamily", vm.GuestOSFamily),
                new SqlParameter("@PlatformDetails", vm.PlatformDetails),
                new SqlParameter("@FileLevelCloneImageName", vm.FileLevelCloneImageName),
                new SqlParameter("@VMCPUs", vm.CPUs),
                new SqlParameter("@VMTotalMemoryMB", vm.TotalMemoryInMB),
                new SqlParameter("@VMTotalStorageGB", vm.TotalStorageInGB),
                new SqlParameter("@VMInitialUsedSpace", vm.InitialUsedSpace),
                new SqlParameter("@ExpireDays", vm.ExpireDays),
                new SqlParameter("@Expires", (object)vm.Expires ?? DBNull.Value),
                new SqlParameter("@IsRunning", vm.IsRunning),
                new SqlParameter("@IsManaged", vm.IsManaged),
                new SqlParameter("@IsMissing", vm.IsMissing),
                new SqlParameter("@IsComponent", vm.IsComponent),
            };
        }

        /// <summary>
        /// Parameter names here must match the stored procedures named below.
        /// </summary>
        protected override SqlParameter BindId(System.Guid ID)
        {
            // This is also the first entry of BindParameters, so the key goes under the same name
            // on every call.
            return new SqlParameter("@VirtualMachineID", ID);
        }

        /// <summary>
        /// The same column name, VirtualMachineName, is used when reading rows in ReadInstance.
        /// </summary>
        protected override SqlParameter BindName(String name)
        {
            return new SqlParameter("@VirtualMachineName", name);
        }

        /// <summary>
        /// Insert and update share one procedure, which decides between them itself.
        /// </summary>
        protected override string InsertProcName()
        {
            return "usp_InsertUpdateVirtualMachine";
        }

        /// <summary>
        /// This returns the same procedure as InsertProcName, so an insert and an update send
        /// identical parameter lists to one procedure.
        /// </summary>
        protected override string UpdateProcName()
        {
            return "usp_InsertUpdateVirtualMachine";
        }

        protected override string DeleteProcName()
        {
            return "usp_DeleteVirtualMachine";
        }

        /// <summary>
        /// The columns this procedure returns must match the names that ReadInstance reads, such as
        /// VMUniqueID and RecUpdateTime.
        /// </summary>
        protected override string SelectProcName()
        {
            return "usp_SelectVirtualMachine";
        }
    }
}
