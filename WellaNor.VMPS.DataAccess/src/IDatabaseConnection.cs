/*
 * Declares how callers check database connectivity, wait for it within a retry timeout while
 * logging through a params callback, and obtain a SqlConnection.
 */
using System;
using System.Data.SqlClient;

namespace WellaNor.VMPS.DataAccess
{
    public interface IDatabaseConnection
    {
        bool IsConnected();

        void WaitForConnectivity(TimeSpan retryTimeout, DatabaseConnectionLogCallback logCallback);

        string ConnectionString { get; }

        SqlConnection GetDatabaseConnection();
    }

    public delegate void DatabaseConnectionLogCallback(params object[] objects);
}
