namespace WellaNor.VMPS.DataAccess
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using WellaNor.VMPS.Model;

    /// <summary>
    /// The PhysicalLocationManager Manager
    /// </summary>
    internal class PhysicalLocationManager : RecordManager<PhysicalLocation>
    {
        /// <summary>
        /// Data reader wrapper for <see cref="PhysicalLocation"/>
        /// </summary>
        /// <param name="record">The record <see cref="IDataRecord"/></param>
        /// <param name="location">The location<see cref="PhysicalLocation"/></param>
        public override void ReadInstance(IDataRecord record, ref PhysicalLocation location)
        {
            // A new object is made when none is passed in or the row ID differs from the one held.
            if (location == null || location.ID != ColumnReader<Guid>.Read(record, "PhysicalLocationID"))
            {
                location = new PhysicalLocation();
            }

            location.ID = ColumnReader<Guid>.Read(record, "PhysicalLocationID");
            location.Name = ColumnReader<String>.Read(record, "PhysicalLocationName");
            location.Description = ColumnReader<String>.Read(record, "PhysicalLocationDescription");
        }

        /// <summary>
        /// To get the describe the id.
        /// </summary>
        /// <param name="ID">The ID<see cref="Guid"/></param>
        /// <returns>The <see cref="SqlParameter"/></returns>
        protected override SqlParameter BindId(Guid ID)
        {
            return new SqlParameter("@PhysicalLocationID", ID);
        }

        /// <summary>
        /// Return a collection of SqlParameter encapsulating the current values of the given Location object.
        /// </summary>
        /// <param name="location">The location<see cref="PhysicalLocation"/></param>
        /// <returns>The <see cref="SqlParameter[]"/></returns>
        protected override SqlParameter[] BindParameters(PhysicalLocation location)
        {
            // Name and description are bound as given; unlike CostProfileManager, a null
            // description is not converted to DBNull here.
            return new[]
            {
                this.BindId(location.ID),
                new SqlParameter("@PhysicalLocationName", location.Name),
                new SqlParameter("@PhysicalLocationDescription", location.Description)
            };
        }

        /// <summary>
        /// Stored procedure name for Location insert.
        /// </summary>
        /// <returns>The <see cref="string"/></returns>
        protected override string InsertProcName()
        {
            return "usp_InsertUpdatePhysicalLocation";
        }

        /// <summary>
        /// Stored procedure name for Location update.
        /// </summary>
        /// <returns>The <see cref="string"/></returns>
        protected override string UpdateProcName()
        {
            return "usp_InsertUpdatePhysicalLocation";
        }

        /// <summary>
        /// Stored procedure name for Location delete.
        /// </summary>
        /// <returns>The <see cref="string"/></returns>
        protected override string DeleteProcName()
        {
            return "usp_DeletePhysicalLocation";
        }

        /// <summary>
        /// Stored procedure name for Location select.
        /// </summary>
        /// <returns>The <see cref="string"/></returns>
        protected override string SelectProcName()
        {
            return "usp_SelectPhysicalLocation";
        }
    }
}
