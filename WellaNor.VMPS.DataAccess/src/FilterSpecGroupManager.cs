/*
 * Maps filter spec group rows to model objects and back through stored procedures, with one
 * procedure serving both insert and update. The Ex manager builds on the base row read, then loads
 * the group's schedule and its filter specs through the data access layer.
 */
using System.Data.SqlClient;
using WellaNor.VMPS.Model;

namespace WellaNor.VMPS.DataAccess
{
    internal class FilterSpecGroupManager<T> : RecordManager<T> where T : FilterSpecGroup
    {
        public override void ReadInstance(System.Data.IDataRecord record, ref T filterSpecGroup)
        {
            // Subclasses make their own instance first, as the "as T" cast gives null for them.
            if (filterSpecGroup == null || filterSpecGroup.ID != ColumnReader<System.Guid>.Read(record, "FilterSpecGroupID"))
                filterSpecGroup = new FilterSpecGroup() as T;

            // Every field is overwritten, so a reused object takes on this row's values.
            filterSpecGroup.ID = ColumnReader<System.Guid>.Read(record, "FilterSpecGroupID");
            filterSpecGroup.Name = ColumnReader<string>.Read(record, "FilterSpecGroupName");
            filterSpecGroup.ScheduleID = ColumnReader<System.Guid>.Read(record, "ScheduleID");
        }

        /// <summary>
        /// The parameter names must match those the InsertUpdate procedure expects, and the
        /// schedule is stored by ID only.
        /// </summary>
        protected override SqlParameter[] BindParameters(T filterSpecGroup)
        {
            return new SqlParameter[] {
                BindId(filterSpecGroup.ID),
                new SqlParameter("@FilterSpecGroupName", filterSpecGroup.Name),
                new SqlParameter("@ScheduleID", filterSpecGroup.ScheduleID),
            };
        }

        protected override SqlParameter BindId(System.Guid ID)
        {
            return new SqlParameter("@FilterSpecGroupID", ID);
        }

        protected override string InsertProcName()
        {
            return "usp_InsertUpdateFilterSpecGroup";
        }

        protected override string UpdateProcName()
        {
            return "usp_InsertUpdateFilterSpecGroup";
        }

        protected override string DeleteProcName()
        {
            return "usp_DeleteFilterSpecGroup";
        }

        protected override string SelectProcName()
        {
            return "usp_SelectFilterSpecGroup";
        }
    }

    internal class FilterSpecGroupExManager : FilterSpecGroupManager<FilterSpecGroupEx>
    {
        public override void ReadInstance(System.Data.IDataRecord record, ref FilterSpecGroupEx filterSpecGroup)
        {
            // Reuses the passed group only when its ID matches the current row; otherwise it
            // builds a fresh Ex object with that ID before the base read.
            if (filterSpecGroup == null ||
                filterSpecGroup.ID != ColumnReader<System.Guid>.Read(record, "FilterSpecGroupID"))
            {
                filterSpecGroup = new FilterSpecGroupEx();
                filterSpecGroup.ID = ColumnReader<System.Guid>.Read(record, "FilterSpecGroupID");
            }

            base.ReadInstance(record, ref filterSpecGroup);
            // Runs after the base read, which fills the ScheduleID and ID that these two lookups
            // use.
            filterSpecGroup.Schedule = DataAccessLayer.LoadSchedule(filterSpecGroup.ScheduleID);
            filterSpecGroup.FilterSpecs = DataAccessLayer.LoadByFilterSpecGroup(filterSpecGroup.ID);
        }
    }
}
