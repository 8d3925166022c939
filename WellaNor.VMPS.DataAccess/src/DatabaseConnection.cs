using System;
using System.Data.SqlClient;
using System.Threading;

namespace WellaNor.VMPS.DataAccess
{
    public class DatabaseConnection : IDatabaseConnection
    {
        private readonly string _connectionString;

        /// <summary>
        /// Initializes a new instance of the <see cref="DatabaseConnection"/> class.
        /// <para>connectionString is provided by the caller</para>
        /// </summary>
        /// <param name="connectionString">The connection string to use.</param>
        /// <exception cref="ApplicationException">Thrown if the connectionString value is null or an empty string.</exception>
        public DatabaseConnection(string connectionString)
        {
            // An empty string is rejected the same as null, so every instance holds a usable
            // connection string.
            if (string.IsNullOrEmpty(connectionString))
            {
                throw new ApplicationException("Invalid uninitialized connection string.");
            }
            _connectionString = connectionString;
        }

        /// <summary>
        /// Gets the connection string.
        /// </summary>
        /// <value>The connection string.</value>
        public string ConnectionString
        {
            get { return _connectionString; }
        }

        /// <summary>
        /// Gets a connection object for use in helper methods.
        /// </summary>
        /// <returns>An SQL connection object unopened but initialized with the proper connection string.
        /// This object can then be used to execute queries with helper methods and is supplied to the
        /// SQL query command object.</returns>
        public SqlConnection GetDatabaseConnection()
        {
            // Each call returns a new unopened connection, and the caller owns and disposes it.
            return new SqlConnection(_connectionString);
        }

        /// <summary>
        /// The IsConnected method can be used to determine if the database connection is valid.
        /// </summary>
        /// <returns>True if the database is connected, false otherwise.</returns>
        public bool IsConnected()
        {
            // Any exception from opening, not only SqlException, is reported as false rather than
            // thrown.
            bool result = false;
            using (SqlConnection connection = GetDatabaseConnection())
            {
                try
                {
                    // Opening outside the pool tests the server and credentials as they are now,
                    // not a pooled connection that may be stale.
                    OpenConnectionForced(connection);
                    result = true;
                }
                catch (Exception)
                {
                    result = false;
                }
            }
            return result;
        }

        /// <summary>
        /// The wait for connectivity will loop forever in an attempt to connect to an appropriately
        /// configured database.
        /// </summary>
        /// <remarks>
        /// We explicitly retry without using the connection pool.  This gives us a chance to relook at
        /// the security credentials and the server to connect to since the default connection pool
        /// will ignore those changes.
        /// </remarks>
        public void WaitForConnectivity(TimeSpan retryTimeout, DatabaseConnectionLogCallback logCallback)
        {
            using (var connection = GetDatabaseConnection())
            {
                // There is no attempt limit. The loop ends only on a successful open, and any
                // exception other than SqlException leaves the method.
                while (true)
                {
                    try
                    {
                        OpenConnectionForced(connection);
                        // An exception from this success log call is not caught and leaves the
                        // method even though the connection opened.
                        logCallback("Connected to core database.");
                        break;
                    }
                    catch (SqlException ex)
                    {
                        // ignore any logging exceptions
                        try
                        {
                            // This failure log call is wrapped so that a failing callback cannot
                            // stop the retry loop.
                            logCallback(String.Format("Failed to connect to the core database, will retry in {0}, error details: {1}", retryTimeout.ToString(), ex.Message));
                        }
                        catch { }
                    }

                    // The wait happens only after a failed attempt, because success breaks out
                    // before this line.
                    Thread.Sleep(retryTimeout);
                }
            }
        }

        /// <summary>
        /// Clear the pool before trying to open the connection to the database.
        /// </summary>
        /// <remarks>
        /// We clear the connection pool for the connection.  This assures that we will
        /// create a new connection on the next invocation and that we have valid credentials
        /// to at least contact the remote host.
        ///
        /// We will still have to loop to accounts for failures on the remote host such as
        /// the service being restarted, the database being unavailable, or credentials not
        /// being a valid member.
        /// </remarks>
        private void OpenConnectionForced(SqlConnection connection)
        {
            // The pool for this connection string is cleared first, so Open makes a new physical
            // connection instead of reusing a pooled one.
            SqlConnection.ClearPool(connection);
            connection.Open();
        }
    }
}
