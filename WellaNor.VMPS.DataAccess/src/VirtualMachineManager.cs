/*
 * Base data accessor for virtual machines: it reads the common VM fields through the table manager
 * and can optionally load each VM's group. Before every insert or update it copies the state name
 * into PlatformDetails. LoadGroups, set by the constructor and changeable later, decides whether
 * each read costs an extra group lookup per record.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using WellaNor.VMPS.Model;

namespace WellaNor.VMPS.DataAccess
{
    /// <summary> Data accessor for base of virtual machines </summary>
    /// <typeparam name="T">Type of virtual machine</typeparam>
    internal class VirtualMachineManager<T> : VirtualMachineTableManager<T>
        where T : VirtualMachine
    {
        #region constructors
        public VirtualMachineManager()
        {
            LoadGroups = true;
        }

        public VirtualMachineManager(bool loadGroups)
        {
            LoadGroups = loadGroups;
        }
        #endregion

        #region methods
        public bool LoadGroups { get; set; }

        public override void ReadInstance(IDataRecord record, ref T virtualMachine)
        {
            if (virtualMachine == null || virtualMachine.ID != ColumnReader<System.Guid>.Read(record, "VirtualMachineID"))
            {
                virtualMachine = (T)new VirtualMachine();
                virtualMachine.ID = ColumnReader<System.Guid>.Read(record, "VirtualMachineID");
            }

            // Do base read instance
            base.ReadInstance(record, ref virtualMachine);

            // Get group if not loading a lot of VMs
            if (LoadGroups)
            {
                // This is one extra query per VM read; callers loading many VMs can turn
                // LoadGroups off.
                virtualMachine.Group = DaoFactory.GetGroupBaseDao().Select(virtualMachine.GroupID);
            }
        }

        public override void Insert(T virtualMachine)
        {
            if (virtualMachine == null)
            {
                return;
            }

            // Runs before the write so the copied PlatformDetails value is part of what is saved.
            UpdateRelatedEntities(virtualMachine);
            base.Insert(virtualMachine);
        }

        public override void Update(T virtualMachine)
        {
            if (virtualMachine == null)
            {
                return;
            }

            UpdateRelatedEntities(virtualMachine);
            base.Update(virtualMachine);
        }

        private void UpdateRelatedEntities(T virtualMachine)
        {
            // State must be set before Insert or Update, since its Name is read here.
            virtualMachine.PlatformDetails = virtualMachine.State.Name;                
        }
        #endregion
    }
}
