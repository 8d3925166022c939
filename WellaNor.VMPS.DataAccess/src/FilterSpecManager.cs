/*
 * Maps filter spec rows to model objects through stored procedures, reading nine columns and
 * binding the same nine values as parameters, with one procedure for both insert and update. The
 * same select procedure also serves lookups by group and by agent capability, each with a
 * different parameter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using WellaNor.VMPS.Model;

namespace WellaNor.VMPS.DataAccess
{
    internal class FilterSpecManager : RecordManager<FilterSpec>
    {
        /// <summary>
        /// Keeps the passed object when its ID matches the row, or else makes a new FilterSpec. All
        /// fields are then overwritten, so starting from null yields a fresh object.
        /// </summary>
        public override void ReadInstance(IDataRecord record, ref FilterSpec filterSpec)
        {
            if (filterSpec == null ||
                filterSpec.ID != ColumnReader<Guid>.Read(record, "FilterSpecID"))
            {
                filterSpec = new FilterSpec();
            }

            filterSpec.ID = ColumnReader<Guid>.Read(record, "FilterSpecID");
            filterSpec.Name = ColumnReader<string>.Read(record, "FilterSpecName");
            filterSpec.Description = ColumnReader<string>.Read(record, "FilterSpecDesc");
            filterSpec.Namespace = ColumnReader<string>.Read(record, "FilterSpecNamespace");
            filterSpec.Path = ColumnReader<string>.Read(record, "FilterSpecPath");
            filterSpec.Query = ColumnReader<string>.Read(record, "FilterSpecQuery");
            filterSpec.Script = ColumnReader<string>.Read(record, "FilterSpecScript");
            filterSpec.FilterSpecGroupID = ColumnReader<Guid>.Read(record, "FilterSpecGroupID");
            filterSpec.AgentCapabilityName = ColumnReader<string>.Read(record, "AgentCapabilityName");
        }

        protected override SqlParameter BindId(System.Guid ID)
        {
            return new SqlParameter("@FilterSpecID", ID);
        }

        /// <summary>
        /// Only the group ID is bound, not a group object, and the parameter names must match the
        /// procedure's.
        /// </summary>
        protected override SqlParameter[] BindParameters(FilterSpec filterSpec)
        {
            return new SqlParameter[]{
                BindId(filterSpec.ID),
                new SqlParameter("@FilterSpecName", filterSpec.Name),
                new SqlParameter("@FilterSpecDesc", filterSpec.Description),
                new SqlParameter("@FilterSpecNamespace", filterSpec.Namespace),
                new SqlParameter("@FilterSpecPath", filterSpec.Path),
                new SqlParameter("@FilterSpecQuery", filterSpec.Query),
                new SqlParameter("@FilterSpecScript", filterSpec.Script),
                new SqlParameter("@FilterSpecGroupID", filterSpec.FilterSpecGroupID),
                new SqlParameter("@AgentCapabilityName", filterSpec.AgentCapabilityName)
            };
        }

        protected override string InsertProcName()
        {
            return "usp_InsertUpdateFilterSpec";
        }

        protected override string UpdateProcName()
        {
            return "usp_InsertUpdateFilterSpec";
        }

        protected override string DeleteProcName()
        {
            return "usp_DeleteFilterSpec";
        }

        protected override string SelectProcName()
        {
            return "usp_SelectFilterSpec";
        }

        /// <summary>
        /// Calls the general select procedure with only a group parameter, and each row is read
        /// through this manager's ReadInstance.
        /// </summary>
        public List<FilterSpec> EnumerateByGroup(Guid groupID)
        {
            SqlParameter paramSelect = new SqlParameter("@FilterSpecGroupID", groupID);
            return ConnectionFactory<FilterSpec>.ExecuteReader(this, SelectProcName(), paramSelect);
        }

        /// <summary>
        /// Reads rows with the manager from DaoFactory rather than with this instance, filtering
        /// the select by capability name.
        /// </summary>
        internal List<FilterSpec> EnumerateByCapability(string agentCapability)
        {
            return ConnectionFactory<FilterSpec>.ExecuteReader(
                DaoFactory.GetFilterSpecDao(),
                SelectProcName(),
                new SqlParameter("AgentCapabilityName", agentCapability));
        }
    }
}
