namespace WellaNor.VMPS.DataAccess
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using WellaNor.VMPS.Model;

    /// <summary>
    /// The CostProfile manager
    /// </summary>
    internal class CostProfileManager : RecordManager<CostProfile>
    {
        /// <summary>
        /// Data reader wrapper for CostProfile.
        /// </summary>
        /// <param name="record">The record<see cref="IDataRecord"/>.</param>
        /// <param name="costProfile">The costProfile<see cref="CostProfile"/>.</param>
        public override void ReadInstance(IDataRecord record, ref CostProfile costProfile)
        {
            // A new object is made when none is passed in or the row is for a different cost
            // profile.
            if (costProfile == null || costProfile.ID != ColumnReader<Guid>.Read(record, "CostProfileID"))
            {
                costProfile = new CostProfile();
            }

            costProfile.ID = ColumnReader<Guid>.Read(record, "CostProfileID");
            costProfile.Name = ColumnReader<String>.Read(record, "CostProfileName");
            costProfile.Description = ColumnReader<String>.Read(record, "CostProfileDescription");
            costProfile.MemoryCost = ColumnReader<decimal>.Read(record, "MemoryCost");
            costProfile.DiskCost = ColumnReader<decimal>.Read(record, "DiskCost");
            costProfile.CpuCost = ColumnReader<decimal>.Read(record, "CpuCost");
        }

        /// <summary>
        /// To get the describe the id
        /// </summary>
        /// <param name="ID">The ID<see cref="Guid"/>.</param>
        /// <returns>The <see cref="SqlParameter"/>.</returns>
        protected override SqlParameter BindId(Guid ID)
        {
            return new SqlParameter("@CostProfileID", ID);
        }

        /// <summary>
        /// To get the cost profile name
        /// </summary>
        /// <param name="name">The name<see cref="string"/>.</param>
        /// <returns>The <see cref="SqlParameter"/>.</returns>
        protected override SqlParameter BindName(String name)
        {
            // Lets the base look profiles up by name with the same parameter name the procedures
            // expect.
            return new SqlParameter("@CostProfileName", name);
        }

        /// <summary>
        /// Return a collection of SqlParameter encapsulating the current values of the given cost profile object.
        /// </summary>
        /// <param name="costProfile">The costProfile<see cref="CostProfile"/>.</param>
        /// <returns>The <see cref="SqlParameter[]"/>.</returns>
        protected override SqlParameter[] BindParameters(CostProfile costProfile)
        {
            // Description is optional: a null value is sent as DBNull, since a null SqlParameter
            // value would be treated as not supplied rather than as SQL NULL.
            return new[]
            {
                this.BindId(costProfile.ID),
                new SqlParameter("@CostProfileName", costProfile.Name),
                new SqlParameter("@CostProfileDescription", costProfile.Description ?? (object) DBNull.Value),
                new SqlParameter("@MemoryCost", costProfile.MemoryCost),
                new SqlParameter("@DiskCost", costProfile.DiskCost),
                new SqlParameter("@CpuCost", costProfile.CpuCost),
            };
        }

        #region Database methods
        /// <summary>
        /// Stored procedure name for CostProfile insert.
        /// </summary>
        /// <returns>The <see cref="string"/>.</returns>
        protected override string InsertProcName()
        {
            return "usp_InsertUpdateCostProfile";
        }

        /// <summary>
        /// Stored procedure name for CostProfile update.
        /// </summary>
        /// <returns>The <see cref="string"/>.</returns>
        protected override string UpdateProcName()
        {
            return "usp_InsertUpdateCostProfile";
        }

        /// <summary>
        /// Stored procedure name for CostProfile delete.
        /// </summary>
        /// <returns>The <see cref="string"/>.</returns>
        protected override string DeleteProcName()
        {
            return "usp_DeleteCostProfile";
        }


        /// <summary>
        /// Stored procedure name for CostProfile select.
        /// </summary>
        /// <returns>The <see cref="string"/>.</returns>
        protected override string SelectProcName()
        {
            return "usp_SelectCostProfile";
        }
        #endregion
    }
}
