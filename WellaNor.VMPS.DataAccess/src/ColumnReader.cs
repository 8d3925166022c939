using System.Data;

using WellaNor.VMPS.Model;

namespace WellaNor.VMPS.DataAccess
{
    /// <summary>
    /// Utility class which reads a record's column (if not null)
    /// </summary>
    /// <typeparam name="T">The type</typeparam>
    internal class ColumnReader<T>
    {
        /// <summary>
        /// A null column gives default(T), such as Guid.Empty or 0; a wrong column type makes the
        /// cast throw.
        /// </summary>
        public static T Read(IDataRecord record, string columnName)
        {
            int index = record.GetOrdinal(columnName);
            if (!record.IsDBNull(index))
            {
                return (T)record.GetValue(index);
            }
            else
            {
                return default(T);
            }
        }
    }
}
