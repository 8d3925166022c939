/*
 * Maps a row to a Category keyed by CategoryID, keeping the passed instance only when its ID
 * matches and otherwise creating a new one.
 */
using System;

using System.Data;

using WellaNor.VMPS.Model;


namespace WellaNor.VMPS.DataAccess
{
    /// <summary>
    /// Responsible for reading a Category record from the Database.
    /// </summary>
    internal class CategoryReader : RecordReader<Category>
    {
        public override void ReadInstance(IDataRecord record, ref Category category)
        {
            Guid id = ColumnReader<Guid>.Read(record, "CategoryID");
            if ((category == null) || (category.CategoryID != id))
            {
                category = new Category();
            }

            category.CategoryID = ColumnReader<Guid>.Read(record, "CategoryID");
            // The CategoryName column feeds Name; a NULL description becomes null.
            category.Name = ColumnReader<string>.Read(record, "CategoryName");
            category.Description = ColumnReader<string>.Read(record, "Description");
        }
    }
}
