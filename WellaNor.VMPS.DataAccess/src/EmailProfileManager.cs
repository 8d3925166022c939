/*
 * Stores EmailProfile records together with the credential each one may reference. ReadInstance
 * maps the profile columns and, when a credential ID is present, loads that credential through
 * DataAccessLayer. Insert, Update and Delete each pair the profile operation with the matching
 * credential operation inside one TransactionScope, so the two commit together or not at all.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Transactions;
using WellaNor.VMPS.Model;

namespace WellaNor.VMPS.DataAccess
{
    internal class EmailProfileManager : RecordManager<EmailProfile>
    {
        public override void ReadInstance(IDataRecord record, ref EmailProfile emailProfile)
        {
            // The ID is read once and then used both for the comparison and for the new object.
            Guid id = ColumnReader<Guid>.Read(record, "EmailProfileID");
            if (emailProfile == null || emailProfile.ID != id)
            {
                emailProfile = new EmailProfile();
                emailProfile.ID = id;
            }
            emailProfile.Name = ColumnReader<string>.Read(record, "EmailProfileName");
            emailProfile.Description = ColumnReader<string>.Read(record, "EmailProfileDescription");
            emailProfile.Server = ColumnReader<string>.Read(record, "EmailServerAddress");
            emailProfile.Port = ColumnReader<int>.Read(record, "EmailServerPort");
            emailProfile.SubjectProductName = ColumnReader<string>.Read(record, "SubjectProductName");
            emailProfile.DefaultFromAddress = ColumnReader<string>.Read(record, "DefaultFromAddress");
            emailProfile.EnableSSL = ColumnReader<bool>.Read(record, "EnableSSL");
            emailProfile.UseServiceCredentials = ColumnReader<bool>.Read(record, "UseServiceCredentials");
            emailProfile.CredentialID = ColumnReader<Guid>.Read(record, "CredentialID");
            // Guid.Empty means there is no credential: no extra query runs, and Credential keeps
            // whatever it already held, which is null on a new object.
            if (emailProfile.CredentialID != Guid.Empty)
            {
                emailProfile.Credential = DataAccessLayer.LoadCredential(emailProfile.CredentialID);
            }
        }

        protected override SqlParameter BindId(Guid ID)
        {
            return new SqlParameter("@EmailProfileID", ID);
        }

        protected override SqlParameter[] BindParameters(EmailProfile emailProfile)
        {
            SqlParameter[] parameters = new SqlParameter[10];

            parameters[0] = BindId(emailProfile.ID);
            parameters[1] = new SqlParameter("@EmailProfileName", emailProfile.Name);
            parameters[2] = new SqlParameter("@EmailProfileDescription", emailProfile.Description);
            parameters[3] = new SqlParameter("@EmailServerAddress", emailProfile.Server);
            parameters[4] = new SqlParameter("@EmailServerPort", emailProfile.Port);
            parameters[5] = new SqlParameter("@SubjectProductName", emailProfile.SubjectProductName);
            parameters[6] = new SqlParameter("@DefaultFromAddress", emailProfile.DefaultFromAddress);
            parameters[7] = new SqlParameter("@EnableSSL", emailProfile.EnableSSL);
            parameters[8] = new SqlParameter("@UseServiceCredentials", emailProfile.UseServiceCredentials);
            // CredentialID is bound from its own property rather than from Credential.ID, so the
            // two must agree before saving.
            parameters[9] = new SqlParameter("@CredentialID", emailProfile.CredentialID);

            return parameters;
        }

        protected override string InsertProcName()
        {
            return "usp_InsertUpdateEmailProfile";
        }

        protected override string UpdateProcName()
        {
            return "usp_InsertUpdateEmailProfile";
        }

        protected override string DeleteProcName()
        {
            return "usp_DeleteEmailProfile";
        }

        protected override string SelectProcName()
        {
            return "usp_SelectEmailProfile";
        }

        public override void Insert(EmailProfile emailProfile)
        {
            using (TransactionScope scope = TransactionScopeFactory.Create())
            {
                // The profile row is written before the credential. If the credential insert
                // throws, scope.Complete is skipped, and disposing the scope rolls back the
                // profile insert as well.
                base.Insert(emailProfile);

                if (emailProfile.Credential != null)
                {
                    DaoFactory.GetCredentialDao().Insert(emailProfile.Credential);
                }
                scope.Complete();
            }
        }

        public override void Update(EmailProfile emailProfile)
        {
            using (TransactionScope scope = TransactionScopeFactory.Create())
            {
                // Follows the same pattern as Insert: the profile is written first, then the
                // credential, and the work commits only if both succeed.
                base.Update(emailProfile);

                if (emailProfile.Credential != null)
                {
                    DaoFactory.GetCredentialDao().Update(emailProfile.Credential);
                }

                scope.Complete();
            }
        }

        /// <summary>
        /// This is not an override. It takes the whole profile instead of an ID so that the
        /// attached credential's ID is available to delete in the same transaction.
        /// </summary>
        public void Delete(EmailProfile emailProfile)
        {
            using (TransactionScope scope = TransactionScopeFactory.Create())
            {
                base.Delete(emailProfile.ID);

                // Only the loaded Credential object is checked. A profile whose CredentialID is
                // set but whose Credential is null has its credential row left in place by this
                // method.
                if (emailProfile.Credential != null)
                {
                    DaoFactory.GetCredentialDao().Delete(emailProfile.Credential.ID);
                }

                scope.Complete();
            }
        }

    }
}
