/*
 * Generic manager for name/value properties attached to a physical machine. It reads and binds ID,
 * machine ID, name and value for any type derived from PhysicalMachineProperty. Rows are selected
 * with usp_SelectPhysicalMachineProperties, and BindName lets properties be looked up by name.
 */
using System;
using WellaNor.VMPS.Model;
using System.Data.SqlClient;
using System.Data;

namespace WellaNor.VMPS.DataAccess
{
    internal class PhysicalMachinePropertyManager<T> : RecordManager<T>
        where T : PhysicalMachineProperty
    {
        public override void ReadInstance(IDataRecord record, ref T physicalMachineProperty)
        {
            // When T is a subclass, 'new PhysicalMachineProperty() as T' gives null, and the next
            // assignment would then throw. A derived manager must therefore supply a matching
            // instance first, as the non-generic manager does. When T is PhysicalMachineProperty
            // itself, the new object is used directly.
            if (physicalMachineProperty == null || physicalMachineProperty.ID != ColumnReader<Guid>.Read(record, "PhysicalMachinePropertyID"))
            {
                physicalMachineProperty = new PhysicalMachineProperty() as T;
            }
            physicalMachineProperty.ID = ColumnReader<Guid>.Read(record, "PhysicalMachinePropertyID");
            physicalMachineProperty.PhysicalMachineID = ColumnReader<Guid>.Read(record, "PhysicalMachineID");
            physicalMachineProperty.Name = ColumnReader<string>.Read(record, "Name");
            physicalMachineProperty.Value = ColumnReader<string>.Read(record, "Value");
        }

        protected override SqlParameter BindId(Guid ID)
        {
            return new SqlParameter("@PhysicalMachinePropertyID", ID);
        }

        protected override SqlParameter BindName(string name)
        {
            // @Name is the same parameter name that BindParameters uses for the Name field, so
            // lookups by name and writes share it.
            return new SqlParameter("@Name", name);
        }

        protected override SqlParameter[] BindParameters(T physicalMachineProperty)
        {
            SqlParameter[] parameters = new SqlParameter[4];
            // The parameter order follows the fields read in ReadInstance: ID, machine ID, name,
            // then value.
            parameters[0] = BindId(physicalMachineProperty.ID);
            parameters[1] = new SqlParameter("@PhysicalMachineID", physicalMachineProperty.PhysicalMachineID);
            parameters[2] = new SqlParameter("@Name", physicalMachineProperty.Name);
            parameters[3] = new SqlParameter("@Value", physicalMachineProperty.Value);
            return parameters;
        }

        protected override string InsertProcName()
        {
            throw new NotImplementedException("Not implemented because it is not needed");
        }

        protected override string UpdateProcName()
        {
            throw new NotImplementedException("Not implemented because it is not needed");
        }

        protected override string DeleteProcName()
        {
            throw new NotImplementedException("Not implemented because it is not needed");
        }

        protected override string SelectProcName()
        {
            return "usp_SelectPhysicalMachineProperties";
        }
    }
}
