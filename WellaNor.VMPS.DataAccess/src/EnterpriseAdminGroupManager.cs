using System.Data;
using System.Data.SqlClient;
using WellaNor.VMPS.Model;

namespace WellaNor.VMPS.DataAccess
{
    /// <summary>
    /// A data manager for a EnterpriseAdminGroup record instance.
    /// </summary>
    /// <typeparam name="T">Must be a derived type of EnterpriseAdminGroup business entity class.</typeparam>
    internal class EnterpriseAdminGroupManager<T> : RecordManager<T> where T : EnterpriseAdminGroup
    {
        /// <summary>
        /// Reads the group row; its hosts are written by UpdateHostAssociation and not read back
        /// here. Subclasses make their own instance first.
        /// </summary>
        public override void ReadInstance(IDataRecord record, ref T admin)
        {
            if (admin == null || admin.ID != ColumnReader<System.Guid>.Read(record, "EnterpriseAdminID"))
                admin = new EnterpriseAdminGroup() as T;

            admin.ID = ColumnReader<System.Guid>.Read(record, "EnterpriseAdminID");
            admin.Name = ColumnReader<string>.Read(record, "AdminName");
            admin.Description = ColumnReader<string>.Read(record, "AdminDescription");
        }

        protected override SqlParameter[] BindParameters(T admin)
        {
            return new SqlParameter[] {
                BindId(admin.ID),
                BindName(admin.Name),
                new SqlParameter("@AdminDescription", admin.Description),
            };
        }

        /// <summary>
        /// Provides the SqlParameter instance for the record ID.
        /// </summary>
        /// <param name="ID">Record ID (unique).</param>
        /// <returns>SqlParameter that represents the record ID.</returns>
        protected override SqlParameter BindId(System.Guid ID)
        {
            return new SqlParameter("@EnterpriseAdminID", ID);
        }

        /// <summary>
        /// Provides the SqlParameter instance for the record name.
        /// </summary>
        /// <param name="name">Record name.</param>
        /// <returns>SqlParameter that represents the record name.</returns>
        protected override SqlParameter BindName(string name)
        {
            return new SqlParameter("@AdminName", name);
        }

        /// <summary>
        /// Name of the stored procedure used for inserts.
        /// </summary>
        /// <returns>Stored procedure name.</returns>
        protected override string InsertProcName()
        {
            return "usp_InsertUpdateEnterpriseAdminGroup";
        }

        /// <summary>
        /// Name of the stored procedure used for updates.
        /// </summary>
        /// <returns>Stored procedure name.</returns>
        protected override string UpdateProcName()
        {
            return "usp_InsertUpdateEnterpriseAdminGroup";
        }

        /// <summary>
        /// Name of the stored procedure used to delete a record.
        /// </summary>
        /// <returns>Stored procedure name.</returns>
        protected override string DeleteProcName()
        {
            return "usp_DeleteEnterpriseAdminGroup";
        }

        /// <summary>
        /// Name of the stored procedure used for selects.
        /// </summary>
        /// <returns>Stored procedure name.</returns>
        protected override string SelectProcName()
        {
            return "usp_SelectEnterpriseAdminGroup";
        }

        /// <summary>
        /// Insert the contents of a business entity into the database.
        /// </summary>
        /// <param name="instance">An instance of the business entity being inserted.</param>
        public override void Insert(T instance)
        {
            base.Insert(instance);

            // Host associations are rewritten after the base insert, so the group row exists
            // before its hosts refer to it.
            UpdateHostAssociation(instance);
        }

        /// <summary>
        /// Update the contents of a business entity into the database.
        /// </summary>
        /// <param name="instance">An instance of the business entity being updated.</param>
        public override void Update(T instance)
        {
            base.Update(instance);

            // An update rewrites all host associations, not only the changed ones.
            UpdateHostAssociation(instance);
        }
        /// <summary>
        /// All existing host associations for the group are deleted, then one row is inserted for
        /// each host in the semicolon-separated Hosts list.
        /// </summary>
        private void UpdateHostAssociation(EnterpriseAdminGroup instance)
        {
            #region delete associations
            string deleteCmd = "usp_DeleteEnterpriseAdminHostAssociation";
            // The delete always runs, so null or empty Hosts leaves the group with no
            // associations.
            ConnectionFactory.ExecuteNonQuery(deleteCmd,
                new SqlParameter("@EnterpriseAdminGroupID", instance.ID));
            #endregion

            if (!string.IsNullOrEmpty(instance.Hosts))
            {
                #region insert associations
                string insertCmd = "usp_InsertEnterpriseAdminHostAssociation";
                string[] hosts = instance.Hosts.Split(';');
                foreach (string s in hosts)
                {
                    // Empty entries are skipped. For example "h1;;h2;" inserts only h1 and h2.
                    // Duplicate names are each inserted again.
                    if (string.IsNullOrEmpty(s)) continue;
                    ConnectionFactory.ExecuteNonQuery(insertCmd,
                        new SqlParameter("@EnterpriseAdminGroupID", instance.ID),
                        new SqlParameter("@HostName", s));
                }
                #endregion
            }
        }

    }

    internal class EnterpriseAdminGroupExManager : EnterpriseAdminGroupManager<EnterpriseAdminGroupEx>
    {
        public override void ReadInstance(IDataRecord record, ref EnterpriseAdminGroupEx adminEx)
        {
            // The instance passed in is reused only while the row's ID matches it, and a new one
            // is created otherwise.
            if (adminEx == null ||
                adminEx.ID != ColumnReader<System.Guid>.Read(record, "EnterpriseAdminID"))
            {
                adminEx = new EnterpriseAdminGroupEx();
                adminEx.ID = ColumnReader<System.Guid>.Read(record, "EnterpriseAdminID");
            }

            base.ReadInstance(record, ref adminEx);

            // The users are loaded with a separate query for each row read.
            adminEx.Users = DataAccessLayer.GetUsersForEnterpriseAdminGroup(adminEx.ID);
        }

        public override void Insert(EnterpriseAdminGroupEx instance)
        {
            base.Insert(instance);
        }

        public override void Update(EnterpriseAdminGroupEx instance)
        {
            base.Update(instance);
        }
    }
}
