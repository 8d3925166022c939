/*
 * Wraps each email profile operation (insert, update, delete, list, load) in
 * RetryTransactionException.RetryIfNecessary around a call on the email profile DAO. Methods that
 * return data assign the result to a local inside the lambda and return it afterwards. That local
 * stays null unless the lambda reaches the assignment.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WellaNor.VMPS.Model;
using System.Data.SqlClient;
using WellaNor.Common;
using WellaNor.Common.Exceptions;

namespace WellaNor.VMPS.DataAccess
{
    public partial class DataAccessLayer
    {
        #region Methods

        public static void InsertEmailProfileWithRetry(EmailProfile emailProfile)
        {
            RetryTransactionException.RetryIfNecessary(new Action(() =>
            {
                DaoFactory.GetEmailProfileDao().Insert(emailProfile);
            }));
        }

        public static void UpdateEmailProfileWithRetry(EmailProfile emailProfile)
        {
            RetryTransactionException.RetryIfNecessary(new Action(() =>
            {
                DaoFactory.GetEmailProfileDao().Update(emailProfile);
            }));
        }

        public static void DeleteEmailProfileWithRetry(Guid emailProfileID)
        {
            // Delete is reached through a cast to RecordManager<EmailProfile>. If the DAO is not
            // of that type, the cast throws InvalidCastException inside the retried action.
            RetryTransactionException.RetryIfNecessary(new Action(() =>
            {
                ((RecordManager<EmailProfile>)DaoFactory.GetEmailProfileDao()).Delete(emailProfileID);
            }));
        }

        public static List<EmailProfile> EnumerateEmailProfilesWithRetry()
        {
            List<EmailProfile> emailProfileList = null;
            RetryTransactionException.RetryIfNecessary(new Action(() =>
            {
                // Passes null as the filter to Enumerate.
                emailProfileList = DaoFactory.GetEmailProfileDao().Enumerate(null);
            }));
            return emailProfileList;
        }

        public static EmailProfile LoadEmailProfileWithRetry(Guid emailProfileID)
        {
            EmailProfile emailProfile = null;
            RetryTransactionException.RetryIfNecessary(new Action(() =>
            {
                emailProfile = DaoFactory.GetEmailProfileDao().Select(emailProfileID);
            }));
            return emailProfile;
        }
        #endregion
    }
}
