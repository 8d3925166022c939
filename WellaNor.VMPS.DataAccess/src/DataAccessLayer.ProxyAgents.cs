/*
 * Lists proxy agent info under RetryTransactionException.RetryIfNecessary by running a search
 * procedure with no filter values.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using WellaNor.Common;
using WellaNor.Common.Exceptions;
using WellaNor.VMPS.Model;

namespace WellaNor.VMPS.DataAccess
{
    public partial class DataAccessLayer
    {
        #region Methods

        public static List<AgentInfo> EnumerateProxyAgentInfosWithRetry()
        {
            List<AgentInfo> agentInfos = null;
            RetryTransactionException.RetryIfNecessary(new Action(() =>
            {
                // Both search parameters are sent explicitly as DBNull.Value, which is SQL NULL,
                // rather than being left out.
                agentInfos = ConnectionFactory<AgentInfo>.ExecuteReader(DaoFactory.GetAgentInfoDao(), "usp_SearchProxyAgentInfo", new SqlParameter("@Hostname", DBNull.Value), new SqlParameter("@ProxyAgentName", DBNull.Value));

            }));
            return agentInfos;
        }
        #endregion
    }
}
