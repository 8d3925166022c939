/*
 * Closes the generic property manager over PhysicalMachineProperty. It makes sure a real object
 * exists before the base ReadInstance fills it.
 */
using System;
using System.Data;
using WellaNor.VMPS.Model;

namespace WellaNor.VMPS.DataAccess
{
    internal class PhysicalMachinePropertyManager : PhysicalMachinePropertyManager<PhysicalMachineProperty>
    {
        public override void ReadInstance(IDataRecord record, ref PhysicalMachineProperty physicalMachineProperty)
        {
            // Creating the object here means the base class's ID check finds a match and fills
            // this instance, so its null result from the 'as T' cast is never reached.
            if (physicalMachineProperty == null || physicalMachineProperty.ID != ColumnReader<Guid>.Read(record, "PhysicalMachinePropertyID"))
            {
                physicalMachineProperty = new PhysicalMachineProperty();
                physicalMachineProperty.ID = ColumnReader<Guid>.Read(record, "PhysicalMachinePropertyID");
            }
            base.ReadInstance(record, ref physicalMachineProperty);
        }
    }
}
