using System.Data;

namespace WellaNor.VMPS.DataAccess
{
    /// <summary>
    /// Reads the owner name from a database record
    /// </summary>
    internal class UserStringReader : RecordReader<string>
    {
        /// <summary>
        /// Reads the owner name from the specified <see cref="IDataRecord"/> </summary>
        /// <param name="record">Record</param>
        /// <param name="userName">Owner name</param>
        public override void ReadInstance(IDataRecord record, ref string userName)
        {
            // Reads only the Owner column; each row yields a single string.
            userName = ColumnReader<string>.Read(record, "Owner");
        }
    }
}
