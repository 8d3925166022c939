/*
 * Writes a property set through an insert-or-update procedure, reads property sets by name into a
 * list, and deletes one by id.
 */
using System.Collections.Generic;
using WellaNor.Common;
using WellaNor.Common.Exceptions;
using WellaNor.VMPS.Model;
using System.Data.SqlClient;
using System;

namespace WellaNor.VMPS.DataAccess
{
    public partial class DataAccessLayer
    {
        #region Methods

        public static void InsertUpdatePropertySet(PropertySet propSet)
        {
            // A null name, description or XML is sent as an empty string, while the id and
            // IsEnabled go unchanged.
            ConnectionFactory.ExecuteNonQuery("[usp_InsertUpdatePropertySet]",
                new SqlParameter("@PropertySetID", propSet.PropertySetID),
                new SqlParameter("@SetName", (propSet.SetName ?? string.Empty)),
                new SqlParameter("@IsEnabled", propSet.IsEnabled),
                new SqlParameter("@Description", (propSet.Description ?? string.Empty)),
                new SqlParameter("@Xml", (propSet.Xml ?? string.Empty)));
        }

        public static List<PropertySet> GetPropertySet(string name)
        {
            // A null name is sent as an empty string, and every row the reader maps is returned in
            // the list.
            return ConnectionFactory<PropertySet>.ExecuteReader(new PropertySetReader(), "usp_SelectPropertySet", new SqlParameter("@SetName", (name ?? string.Empty)));
        }

        public static void DeletePropertySet(Guid guid)
        {
            ConnectionFactory.ExecuteNonQuery("[usp_DeletePropertySet]",
                        new SqlParameter("@PropertySetID", guid));
        }
        #endregion
    }
}
