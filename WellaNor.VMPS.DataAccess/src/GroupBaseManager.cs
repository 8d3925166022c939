/*
 * Generic data access for groups: reads the columns every group kind shares, binds them as
 * stored-procedure parameters and names the group procedures, for subclasses such as
 * ApprovalGroupManager to extend. It also lists the groups tied to a virtual machine template.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

using WellaNor.VMPS.Model;

namespace WellaNor.VMPS.DataAccess
{
    /// <summary>
    /// Responsible for Insert/Update/Delete/Select of GroupBase.
    /// This object is a generic object that can be inherited from to create concrete classes.
    /// </summary>
    internal class GroupBaseManager<T> : RecordManager<T> where T:GroupBase
    {
        /// <summary>
        /// Reads the columns every group kind shares; subclasses make their own instance first, as
        /// the "as T" cast gives null for them.
        /// </summary>
        public override void ReadInstance(IDataRecord record, ref T group)
        {
            if (group == null || group.ID != ColumnReader<Guid>.Read(record, "GroupID"))
                group = new GroupBase() as T;

            group.ID = ColumnReader<Guid>.Read(record, "GroupID");
            group.Name = ColumnReader<string>.Read(record, "GroupName");
            group.Description = ColumnReader<string>.Read(record, "GroupDescription");
            // NULL description or e-mail columns come through as null strings.
            group.AdministratorEmail = ColumnReader<string>.Read(record, "AdministratorEmail");
        }

        /// <summary>
        /// Uses BindId and BindName rather than fixed parameters, so a subclass overriding those
        /// changes the ID and name parameters here as well.
        /// </summary>
        protected override SqlParameter[] BindParameters(T group)
        {
            return new SqlParameter[] {
                BindId(group.ID),
                BindName(group.Name),
                new SqlParameter("@GroupDescription", group.Description),
                new SqlParameter("@AdministratorEmail", group.AdministratorEmail),
            };
        }

        protected override SqlParameter BindId(Guid ID)
        {
            return new SqlParameter("@GroupID", ID);
        }
    
        protected override SqlParameter BindName(string groupName)
        {
            return new SqlParameter("@GroupName", groupName);
        }

        /// <summary>
        /// Insert and update both map to usp_InsertUpdateGroup, one procedure for both cases.
        /// </summary>
        protected override string InsertProcName()
        {
            return "usp_InsertUpdateGroup";
        }

        protected override string UpdateProcName()
        {
            return "usp_InsertUpdateGroup";
        }

        protected override string DeleteProcName()
        {
            return "usp_DeleteGroup";
        }

        protected override string SelectProcName()
        {
            return "usp_SelectGroup";
        }
        
        /// <summary>
        /// Returns plain GroupBase objects built by the reader from DaoFactory, not by this
        /// manager, whatever T is; an empty list means no groups are tied to that template.
        /// </summary>
        public List<GroupBase> EnumerateByTemplates(Guid templateID)
        {
            return ConnectionFactory<GroupBase>.ExecuteReader(DaoFactory.GetGroupBaseDao(),
                "usp_SelectGroupsByTemplate", new SqlParameter("@VirtualMachineTemplateID", templateID));
        }
    }
}
