/*
 * Maps one database row onto a VrmID, reusing the caller's instance only when its ID matches the
 * row's VrmID column.
 */
using System;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;
using WellaNor.VMPS.Model;

namespace WellaNor.VMPS.DataAccess
{
    internal class VrmIDReader : RecordReader<VrmID>
    {
        public override void ReadInstance(IDataRecord record, ref VrmID id)
        {
            // When no instance is passed or its ID differs, a new object is created and handed
            // back through the ref parameter, so the object held for another row is left
            // untouched.
            if (id == null || id.ID != ColumnReader<Guid>.Read(record, "VrmID"))
            {
                id = new VrmID();
            }
            id.ID = ColumnReader<Guid>.Read(record, "VrmID");
            id.Name = ColumnReader<string>.Read(record, "VrmName");
            id.Description = ColumnReader<string>.Read(record, "VrmDescription");
            id.Version = ColumnReader<string>.Read(record, "VrmVersion");
            id.SchemaVersion = ColumnReader<string>.Read(record, "VrmDBVersion");
            // LicensedSockets is read as a 64-bit value and narrowed to int.
            id.LicensedSockets = (int)ColumnReader<long>.Read(record, "LicensedSockets");
            id.LicenseKey = ColumnReader<string>.Read(record, "LicenseKey");
        }
    }
}
