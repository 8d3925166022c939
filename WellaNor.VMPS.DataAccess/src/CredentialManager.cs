/*
 * Maps Credential objects to and from database rows through stored procedures, filling the
 * record-manager hooks that supply row reading, parameter binding and procedure names.
 * ReadInstance turns one data record into a Credential. BindParameters turns a Credential into the
 * parameter set used for both insert and update.
 */
namespace WellaNor.VMPS.DataAccess
{
    #region Namespaces

    using System;
    using System.Data;
    using System.Data.Common;
    using System.Data.SqlClient;
    using WellaNor.VMPS.Model;

    #endregion Namespaces

    internal class CredentialManager : RecordManager<Credential>
    {
        public override void ReadInstance(IDataRecord record, ref Credential credential)
        {
            // Reuses the caller's object only when its ID equals the row's CredentialID. For a
            // null reference or a different ID, a fresh Credential is created, so one row never
            // overwrites another credential's fields.
            if (credential == null || (credential.ID != ColumnReader<Guid>.Read(record, "CredentialID")))
            {
                credential = new Credential();
            }
            credential.ID = ColumnReader<Guid>.Read(record, "CredentialID");
            credential.Name = ColumnReader<string>.Read(record, "CredentialName");
            credential.Description = ColumnReader<string>.Read(record, "CredentialDescription");
            credential.UserName = ColumnReader<string>.Read(record, "UserName");
            credential.Domain = ColumnReader<string>.Read(record, "Domain");
            credential.Password = ColumnReader<string>.Read(record, "Password");
            credential.Certificate = ColumnReader<string>.Read(record, "Certificate");
        }

        protected override SqlParameter BindId(Guid ID)
        {
            return new SqlParameter("@CredentialID", ID);
        }

        protected override SqlParameter[] BindParameters(Credential credential)
        {
            // An empty or null Name falls back to UserName before binding. This changes the
            // caller's object, not just the parameter.
            if (string.IsNullOrEmpty(credential.Name))
            {
                credential.Name = credential.UserName;
            }
            return new[]
                   {
                       BindId(credential.ID),
                       new SqlParameter("@CredentialName", credential.Name),
                       new SqlParameter("@CredentialDescription", (object)credential.Description ?? DBNull.Value),
                       new SqlParameter("@UserName", (object)credential.UserName ?? DBNull.Value),
                       new SqlParameter("@Domain", (object)credential.Domain ?? DBNull.Value),
                       new SqlParameter("@Password", (object)credential.Password ?? DBNull.Value),
                       new SqlParameter("@Certificate", (object)credential.Certificate ?? DBNull.Value)
                   };
        }

        /// <summary>
        /// Insert and update call the same procedure, so one parameter set from BindParameters
        /// serves both.
        /// </summary>
        protected override string InsertProcName()
        {
            return "usp_InsertUpdateCredential";
        }

        protected override string UpdateProcName()
        {
            return "usp_InsertUpdateCredential";
        }

        protected override string DeleteProcName()
        {
            return "usp_DeleteCredential";
        }

        protected override string SelectProcName()
        {
            return "usp_SelectCredential";
        }
    }
}
