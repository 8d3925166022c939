/*
 * Reads, writes and binds ApprovalGroup records on top of the shared group handling in
 * GroupBaseManager. Reading a row first ensures an ApprovalGroup exists, lets the base fill the
 * common columns, then decodes the approval-specific flags, runs a separate query for the member
 * list and loads properties. Saving goes through the base insert or update and then writes the
 * properties.
 */
using System;
using System.Collections.Generic;

using System.Data;
using System.Data.SqlClient;


using WellaNor.VMPS.Model;
using WellaNor.VMPS.DataAccess;

namespace WellaNor.VMPS.DataAccess
{
    /// <summary>
    /// Responsible for Insert/Update/Delete/Select of the ApprovalGroup Object.
    /// </summary>
    internal class ApprovalGroupManager : GroupBaseManager<ApprovalGroup>
    {
        /// <summary>
        /// Create an ApprovalGroup
        /// It also initializes its Members list.
        /// </summary>
        public override void ReadInstance(IDataRecord record, ref ApprovalGroup group)
        {
            // The instance and its ID are set before the base call so the base's own key check
            // matches and keeps this ApprovalGroup; otherwise the base would replace it with a
            // GroupBase cast to ApprovalGroup, which yields null.
            if ((group == null) || (group.ID != ColumnReader<Guid>.Read(record, "GroupID")))
            {
                group = new ApprovalGroup();
                group.ID = ColumnReader<Guid>.Read(record, "GroupID");
            }

            //Call the Base class's Record Reader
            base.ReadInstance(record, ref group);

            group.IsTestGroup = ColumnReader<bool>.Read(record, "IsTestGroup");

            //Flags
            long flags = ColumnReader<long?>.Read(record, "Flags").GetValueOrDefault();
            // Flags is a bit field: bit 1 single-use, bit 2 read-only, bit 4 insertion point. For
            // example 5 sets IsSingleUse and IsInsertionPoint but not IsReadOnly; a NULL column
            // gives 0 and clears all three.
            group.IsSingleUse = ((flags & 1) == 1);
            group.IsReadOnly = ((flags & 2) == 2);
            group.IsInsertionPoint = ((flags & 4) == 4);

            //Use the specific member reader to initialize.
            group.MemberList = ConnectionFactory<string>.ExecuteReader(new GroupUserReader(),
                "usp_SelectUsersForGroup", new SqlParameter("@GroupID", group.ID));

            //Load its properties
            LoadProperties(group);
        }

        protected override SqlParameter BindId(Guid ID)
        {
            return new SqlParameter("@GroupID", ID);
        }

        protected override SqlParameter BindName(string groupName)
        {
            return new SqlParameter("@GroupName", groupName);
        }

        protected override SqlParameter[] BindParameters(ApprovalGroup group)
        {
            return new SqlParameter[]
            {
                BindId(group.ID),
                new SqlParameter("@GroupName", group.Name),
                new SqlParameter("@GroupDescription", group.Description),
                new SqlParameter("@AdministratorEmail", group.AdministratorEmail),
            };
        }

        /// <summary>
        /// Save the object to the database.
        /// </summary>
        protected override string InsertProcName()
        {
            // Insert and update share one procedure, which handles both cases.
            return "usp_InsertUpdateApprovalGroup";
        }

        /// <summary>
        /// Update the object to the database.
        /// </summary>
        protected override string UpdateProcName()
        {
            return "usp_InsertUpdateApprovalGroup";
        }

        protected override string DeleteProcName()
        {
            return "usp_DeleteApprovalGroup";
        }

        protected override string SelectProcName()
        {
            return "usp_SelectApprovalGroup";
        }


        /// <summary>
        /// Properties are written only after the base insert returns; if it throws,
        /// UpdateProperties does not run.
        /// </summary>
        public override void Insert(ApprovalGroup instance)
        {
            base.Insert(instance);
            UpdateProperties(instance);
        }

        public override void Update(ApprovalGroup instance)
        {
            base.Update(instance);
            UpdateProperties(instance);
        }
    }
}
