using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Linq;
using System.Text.RegularExpressions;
using WellaNor.ManagementModel;
using WellaNor.Repository;
using WellaNor.VMPS.Model;

namespace WellaNor.VMPS.DataAccess
{
    /// <summary>
    /// This class helps map SqlDataReader to the .Net object (VirtualStorage) and performs basic DB operations on it.
    /// </summary>
    internal class VirtualMachinePhysicalDiskManager : RecordManager<VirtualMachinePhysicalDisk>
    {
        /// <summary>
        /// Reads the instance.
        /// </summary>
        /// <param name="record">The record.</param>
        /// <param name="vMDiskHardware">The v m disk hardware.</param>
        public override void ReadInstance(IDataRecord record, ref VirtualMachinePhysicalDisk vMDiskHardware)
        {
            // A fresh object is created when none is passed in or the row belongs to a different
            // disk, so successive rows are never merged into the wrong instance.
            if (vMDiskHardware == null || vMDiskHardware.ID != ColumnReader<Guid>.Read(record, "VMToStorageID"))
            {
                vMDiskHardware = new VirtualMachinePhysicalDisk();
            }
            // The ID is written even when the instance is reused, so after this call it always
            // matches the current row.
            vMDiskHardware.ID = ColumnReader<Guid>.Read(record, "VMToStorageID");
            vMDiskHardware.VirtualMachineID = ColumnReader<Guid>.Read(record, "VirtualMachineID");
            vMDiskHardware.StorageID = ColumnReader<Guid>.Read(record, "HostToStorageID");
            vMDiskHardware.TotalCapacityInGB = ColumnReader<long>.Read(record, "Capacity");
            vMDiskHardware.IsFixed = ColumnReader<bool>.Read(record, "IsFixed");
            // Name and DiskName are set from the same column; reconciliation keys on DiskName, so
            // both must stay equal for a loaded disk.
            vMDiskHardware.Name = vMDiskHardware.DiskName  = ColumnReader<string>.Read(record, "DiskName");
            // Each row triggers a separate storage lookup by StorageID, so reading N disks costs N
            // extra storage queries.
            vMDiskHardware.Storage = DaoFactory.GetHostStorageDao().Select(vMDiskHardware.StorageID);
            vMDiskHardware.UsedCapacityInGB = ColumnReader<long>.Read(record, "UsedCapacity");
            vMDiskHardware.ExternalDiskID = ColumnReader<string>.Read(record, "ExternalDiskID");
            vMDiskHardware.DeviceID = ColumnReader<string>.Read(record, "DeviceID");
        }

        /// <summary>
        /// Binds the id.
        /// </summary>
        /// <param name="ID">The ID.</param>
        /// <returns></returns>
        protected override SqlParameter BindId(Guid ID)
        {
            return new SqlParameter("@VMToStorageID", ID);
        }

        /// <summary>
        /// Binds the parameters.
        /// </summary>
        /// <param name="vMDiskHardware">The v m disk hardware.</param>
        /// <returns></returns>
        protected override SqlParameter[] BindParameters(VirtualMachinePhysicalDisk vMDiskHardware)
        {
            // A null DeviceID is sent as DBNull, since a SqlParameter whose value is null is not
            // sent as a database NULL.
            object deviceID = vMDiskHardware.DeviceID != null ? vMDiskHardware.DeviceID : DBNull.Value;

            // Parameter names must match the stored procedure's parameter names; the same set
            // serves insert and update.
            SqlParameter[] result = new SqlParameter[]
            {
              BindId(vMDiskHardware.ID),
              new SqlParameter("@VirtualMachineID", vMDiskHardware.VirtualMachineID),
              new SqlParameter("@HostToStorageID", vMDiskHardware.StorageID),
              new SqlParameter("@Capacity", vMDiskHardware.TotalCapacityInGB),
              new SqlParameter("@DiskName",vMDiskHardware.Name),
              new SqlParameter("@UsedCapacity", vMDiskHardware.UsedCapacityInGB),
              new SqlParameter("@ExternalDiskID", (object)vMDiskHardware.ExternalDiskID ?? DBNull.Value),
              new SqlParameter("@DeviceID", deviceID),
              new SqlParameter("@IsFixed", vMDiskHardware.IsFixed)
            };

            return result;
        }

        /// <summary>
        /// Inserts the proc name.
        /// </summary>
        /// <returns></returns>
        protected override string InsertProcName()
        {
            // Insert and update share one procedure, which is expected to insert or overwrite
            // based on @VMToStorageID.
            return "usp_InsertUpdateVMDiskHardware";
        }

        /// <summary>
        /// Updates the proc name.
        /// </summary>
        /// <returns></returns>
        protected override string UpdateProcName()
        {
            return "usp_InsertUpdateVMDiskHardware";
        }

        /// <summary>
        /// Deletes the proc name.
        /// </summary>
        /// <returns></returns>
        protected override string DeleteProcName()
        {
            return "usp_DeleteVMDiskHardware";
        }

        /// <summary>
        /// Selects the proc name.
        /// </summary>
        /// <returns></returns>
        protected override string SelectProcName()
        {
            return "usp_SelectVMDiskHardware";
        }

        /// <summary>
        /// Gets the disks of the virtual machine with the specified id
        /// </summary>
        /// <param name="vmID">Virtual machine identifier.</param>
        /// <returns></returns>
        internal List<VirtualMachinePhysicalDisk> EnumerateByVirtualMachine(Guid vmID)
        {
            // Reuses the select procedure, passing only @VirtualMachineID, so that procedure must
            // accept a call without @VMToStorageID.
            List<VirtualMachinePhysicalDisk> disks = ConnectionFactory<VirtualMachinePhysicalDisk>.ExecuteReader(this,
                "usp_SelectVMDiskHardware",
                    new SqlParameter("@VirtualMachineID", vmID));
            return disks;
        }

        /// <summary>
        /// Reconciles the virtual machine physical disks: stored disks that weren't collected by the
        /// service in this run are unreferenced from the virtual machine and their disk properties are removed,
        /// then all collected disks are saved
        /// </summary>
        /// <param name="virtualMachineID"></param>
        /// <param name="vmDisks"></param>
        /// <param name="existingVMDisks"></param>
        internal void ReconcileVirtualMachinePhysicalDisk(Guid virtualMachineID, List<VirtualMachinePhysicalDisk> vmDisks, List<VirtualMachinePhysicalDisk> existingVMDisks)
        {
            //if VirtualDisks have no ExternalDiskID then reconcilliation should be executed using DiskName
            bool modeWithoutExternalDiskID = existingVMDisks.Exists(d => d.ExternalDiskID == null)
                                             || vmDisks.Exists(d => d.ExternalDiskID == null);

            //vmDisks contains fresh collected disks
            Dictionary<string, VirtualMachinePhysicalDisk> vmDiskDictionary = (modeWithoutExternalDiskID)
                                                                    ? vmDisks.ToDictionary(e => e.DiskName)
                                                                    : vmDisks.ToDictionary(e => e.ExternalDiskID.ToString());

            //existingVMDisks contains stored collected disks
            Dictionary<string, VirtualMachinePhysicalDisk> storedVMDiskDictionary = (modeWithoutExternalDiskID)
                                                                        ? existingVMDisks.ToDictionary(e => e.DiskName)
                                                                        : existingVMDisks.ToDictionary(e => e.ExternalDiskID);

            //delete if there is a vm-disk association that is stored and that didn't arrive in the dictionary
            foreach (VirtualMachinePhysicalDisk existingVMDisk in existingVMDisks)
            {
                // The key chosen here must match the one used to build vmDiskDictionary; if one
                // stored or collected disk lacks an ExternalDiskID, every disk is matched by DiskName.
                if ((modeWithoutExternalDiskID && !vmDiskDictionary.ContainsKey(existingVMDisk.DiskName))
                    || (!modeWithoutExternalDiskID && !vmDiskDictionary.ContainsKey(existingVMDisk.ExternalDiskID)))
                {
                    // First unreference from the virtual machine 
                    DeleteVirtualMachineDiskAssociation(virtualMachineID, existingVMDisk);

                    // Then do "Physical Disk" properties cleanup
                    DeleteVirtualMachineDiskProperties(virtualMachineID, modeWithoutExternalDiskID, existingVMDisk.DiskName, 
                                                        existingVMDisk.ExternalDiskID);
                }
            }

            //insert all the collected vmdisks, overwrite if an entry already exists
            foreach (VirtualMachinePhysicalDisk diskHardware in vmDisks)
            {
                // Every collected disk is stamped with this machine's ID before saving, so the
                // caller need not set it.
                diskHardware.VirtualMachineID = virtualMachineID;
                // Update runs after all deletions, so a disk that stays is rewritten rather than
                // removed.
                Update(diskHardware);
            }
        }

        /// <summary>
        /// Extract the index of the physical disk of the virtual machine
        /// </summary>
        /// <param name="virtualMachineID">Virtual machine identifier</param>
        /// <param name="modeWithoutExternalDiskID">indicat if the mode should be use ExternalDiskID or DiskName</param>
        /// <param name="diskName">name of the disk</param>
        /// <param name="diskExternalID">disk identifier</param>
        /// <returns></returns>
        private int FindVirtualMachineDiskIndex(Guid virtualMachineID, bool modeWithoutExternalDiskID, string diskName, string diskExternalID)
        {
            int diskIndex;

            // The regex that extract the disk index
            Match match;

            // Opens its own model context, separate from the one used when the properties are
            // deleted.
            var designModelContext = ModelContextFactory.CreateModelContext<ManagementModelEntities>();

            VirtualMachineProperty vmProperty = null;

            // In name mode only properties named VirtualMachine.Disk...Name are searched; in ID
            // mode any property of the machine whose value equals the external ID matches, and the
            // first hit wins.
            if (modeWithoutExternalDiskID)
            {
                //find the vm-disk association object
                vmProperty = designModelContext.VirtualMachineProperties
                .Where(vmp =>
                    vmp.VirtualMachine.VirtualMachineID == virtualMachineID
                    && vmp.PropertyName.StartsWith("VirtualMachine.Disk")
                    && vmp.PropertyName.EndsWith("Name")
                    && vmp.PropertyValue == diskName)
                    .FirstOrDefault();
            }
            else
            {
                //find the vm-disk association object
                vmProperty = designModelContext.VirtualMachineProperties
                .Where(vmp =>
                    vmp.VirtualMachine.VirtualMachineID == virtualMachineID 
                    && vmp.PropertyValue == diskExternalID)
                    .FirstOrDefault();
            }

            // extract the index of the deleted disk
            diskIndex = -1;
            if (null != vmProperty)
            {
                // The first one- or two-digit run in the property name is taken as the index, e.g.
                // "VirtualMachine.Disk3.Name" gives 3. With three digits, only the first two are
                // read.
                match = Regex.Match(vmProperty.PropertyName, "\\d{1,2}");
                if (match.Success)
                {
                    // Invariant culture keeps parsing independent of the thread's culture
                    // settings.
                    diskIndex = Int32.Parse(match.Value, System.Globalization.CultureInfo.InvariantCulture);
                }
            }

            // Returns -1 when no matching property exists or its name holds no digits; the caller
            // treats -1 as "nothing to delete".
            return diskIndex;
        }

        /// <summary>
        /// Delete all the physical disk properties associated with the given disk using
        /// DiskName or ExternalDiskID
        /// </summary>
        /// <param name="virtualMachineID">Virtual machine identifier</param>
        /// <param name="modeWithoutExternalDiskID">indicat if the mode should be use ExternalDiskID or DiskName</param>
        /// <param name="diskName">name of the disk</param>
        /// <param name="diskExternalID">disk identifier</param>
        private void DeleteVirtualMachineDiskProperties(Guid virtualMachineID, bool modeWithoutExternalDiskID, string diskName, string diskExternalID)
        {
            int diskIndex = FindVirtualMachineDiskIndex(virtualMachineID, modeWithoutExternalDiskID, diskName, diskExternalID);
            
            if (diskIndex != -1)
            {
                // Find all disk properties of the form VirtualMachine.DiskX.*
                // where X is the disk index and associated with the given virtual machine
                string propertyPrefix = string.Format(System.Globalization.CultureInfo.CurrentCulture,
                    "{0}{1}.", "VirtualMachine.Disk", diskIndex);
                var designModelContext = ModelContextFactory.CreateModelContext<ManagementModelEntities>();

                List<VirtualMachineProperty> properties = designModelContext.VirtualMachineProperties
                    .Where(p => p.VirtualMachine.VirtualMachineID == virtualMachineID
                        && p.PropertyName.StartsWith(propertyPrefix))
                    .ToList();

                foreach (VirtualMachineProperty p in properties)
                {
                    designModelContext.DeleteObject(p);
                }

                // All matching properties are removed in one SaveChanges call, after every object
                // has been marked for deletion.
                designModelContext.SaveChanges();
            }
        }

        /// <summary>
        /// Deletes the association between the disk and the virtual machine
        /// </summary>
        /// <param name="virtualMachineID">Virtual machine identifier</param>
        /// <param name="disk">The disk.</param>
        private void DeleteVirtualMachineDiskAssociation(Guid virtualMachineID, VirtualMachinePhysicalDisk disk)
        {
            // Removes only the link between this machine and the disk row identified by disk.ID;
            // the disk properties are cleaned up separately afterwards.
            ConnectionFactory.ExecuteNonQuery(
                "usp_DeleteVirtualMachineDiskAssociation",
                new SqlParameter("@VirtualMachineID", virtualMachineID),
                new SqlParameter("@VMToStorageID", disk.ID)
            );
        }
    }
}
