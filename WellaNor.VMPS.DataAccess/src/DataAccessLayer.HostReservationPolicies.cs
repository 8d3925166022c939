/*
 * Static pass-throughs from DataAccessLayer to the host reservation policy manager that DaoFactory
 * supplies. Each method gets the manager, forwards its single argument and returns whatever the
 * manager returns. Nothing is caught or translated, so exceptions from the manager reach the
 * caller unchanged.
 */
using System;
using System.Collections.Generic;
using WellaNor.Common;
using WellaNor.Common.Exceptions;
using WellaNor.VMPS.Model;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace WellaNor.VMPS.DataAccess
{
    public partial class DataAccessLayer
    {
        #region Methods

        /// <summary>
        /// None of these host reservation policy calls retry on transient failures.
        /// </summary>
        public static void InsertHostReservationPolicy(HostReservationPolicy hostReservationPolicy)
        {
            // The manager is requested from DaoFactory on every call, and this class holds no
            // instance between calls.
            var manager = DaoFactory.GetHostReservationPolicyManager();
            manager.Insert(hostReservationPolicy);
        }

        public static void UpdateHostReservationPolicy(HostReservationPolicy hostReservationPolicy)
        {
            var manager = DaoFactory.GetHostReservationPolicyManager();
            manager.Update(hostReservationPolicy);
        }

        public static void DeleteHostReservationPolicy(Guid hostReservationPolicyId)
        {
            var procedureManager = DaoFactory.GetHostReservationPolicyManager();
            // Only the id is needed to delete; no policy object is loaded first.
            procedureManager.Delete(hostReservationPolicyId);
        }

        public static HostReservationPolicy SelectHostReservationPolicyByID(Guid hostReservationPolicyID)
        {
            var mgr = DaoFactory.GetHostReservationPolicyManager();
            // Whatever the manager returns for an unknown id, including null, is passed back
            // unchecked.
            return mgr.Select(hostReservationPolicyID);
        }

        /// <summary>
        /// The name list is passed straight to the manager as the filter.
        /// </summary>
        public static List<HostReservationPolicy> EnumerateHostReservationPolicies(List<string> hostReservationPolicies)
        {
            var mgr = DaoFactory.GetHostReservationPolicyManager();
            return mgr.Enumerate(hostReservationPolicies);
        }
        #endregion
    }
}
