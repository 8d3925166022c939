/*
 * Static data-access entry points for reclamation requests. Each plain method gets the
 * reclamation-request DAO from DaoFactory and makes one call on it. Each WithRetry twin wraps its
 * plain method in a lambda handed to RetryTransactionException.RetryIfNecessary, so retry handling
 * is not repeated in every method. Enumeration combines two sources: the user's requests from the
 * DAO and the groups returned by EnumerateGroupsWithRetry. It keeps only the requests whose
 * GroupID matches one of those groups.
 */
using System;
using System.Collections.Generic;
using WellaNor.Common;
using WellaNor.Common.Exceptions;
using WellaNor.VMPS.Model;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Linq;

namespace WellaNor.VMPS.DataAccess
{
    public partial class DataAccessLayer
    {
        #region Methods

        /// <summary>
        /// Creation goes through Update, leaving insert-or-change to the DAO.
        /// </summary>
        public static void CreateReclamationRequest(ReclamationRequest request)
        {
            DaoFactory.GetReclamationRequestDao().Update(request);
        }

        public static void CreateReclamationRequestWithRetry(ReclamationRequest request)
        {
            // The plain method runs inside an Action so RetryIfNecessary can run it again, and any
            // change made to creation reaches the retrying path too.
            RetryTransactionException.RetryIfNecessary(new Action(() =>
                {
                    CreateReclamationRequest(request);
                }));
        }

        public static void DeleteReclamationRequest(Guid requestID)
        {
            var dao = DaoFactory.GetReclamationRequestDao();
            dao.Delete(requestID);
        }

        public static void DeleteReclamationRequestWithRetry(Guid requestID)
        {
            RetryTransactionException.RetryIfNecessary(new Action(() =>
                {
                    DeleteReclamationRequest(requestID);
                }));
        }

        public static ReclamationRequest LoadReclamationRequest(Guid requestID)
        {
            var dao = DaoFactory.GetReclamationRequestDao();
            return dao.Select(requestID);
        }

        public static ReclamationRequest LoadReclamationRequestWithRetry(Guid requestID)
        {
            // An Action cannot return a value, so the loaded request is carried out through this
            // captured variable and returned once RetryIfNecessary comes back.
            ReclamationRequest request = null;
            RetryTransactionException.RetryIfNecessary(new Action(() =>
            {
                request = LoadReclamationRequest(requestID);
            }));

            return request;
        }

        /// <summary>
        /// Returns only the user's requests whose group is among the accessible groups; a request
        /// with no matching group is dropped, and an empty group list yields an empty result.
        /// </summary>
        public static List<ReclamationRequest> EnumerateReclamationRequests(string user, List<string> groups)
        {
            var accessibleGroups = EnumerateGroupsWithRetry(groups, null, 0);
            var results = new List<ReclamationRequest>();
            List<ReclamationRequest> requests = DaoFactory.GetReclamationRequestDao().EnumerateReclamationRequestsByUser(user);
            // Inside this lambda the name ReclamationRequest means the current list item, not the
            // type. Kept items stay in the order the DAO returned them, and each item is checked
            // against every accessible group.
            requests.ForEach(ReclamationRequest =>
                                 {
                                     if (accessibleGroups.Exists(
                                             group => ReclamationRequest.GroupID == group.GroupID))
                                     {
                                         results.Add(ReclamationRequest);
                                     }
                                 });
            return results;
        }
        #endregion
    }
}
