using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Threading;
using System.Transactions;

using WellaNor.Common.Exceptions;
using WellaNor.VMPS.Model.Criteria;

using Microsoft.Practices.EnterpriseLibrary.Data;

namespace WellaNor.VMPS.DataAccess
{
    /// <summary>
    /// Holds the one connection shared by all data access; it must be set through
    /// InitConnectionFactory before any query.
    /// </summary>
    public static class ConnectionFactory
    {
        private static IDatabaseConnection _coreDatabaseConnection = null;
        /// <summary>
        /// The connection to the VMPS Database
        /// </summary>
        public static IDatabaseConnection CoreDatabaseConnection
        {
            get { return _coreDatabaseConnection; }
            set { _coreDatabaseConnection = value; }
        }

        /// <summary>
        /// Initialise the connection string.
        /// This should be done once per application.
        /// </summary>
        public static void InitConnectionFactory(IDatabaseConnection coreDatabaseConnection)
        {
            CoreDatabaseConnection = coreDatabaseConnection;
        }

        /// <summary>
        /// Initialise the connection string.
        /// This should be done once per application.
        /// </summary>
        public static void InitConnectionFactory(string coreDatabaseConnectionString)
        {
            _coreDatabaseConnection = new DatabaseConnection(coreDatabaseConnectionString);
        }

        // no. of attempts to execute sp in case of errors other than deadlock or timeout
        private static int MAX_RETRYCOUNT = 1;

        public static SqlConnection GetDatabaseConnection()
        {
            return CoreDatabaseConnection.GetDatabaseConnection();
        }

        /// <summary>
        /// Empty Guids and null or empty strings are sent as DBNull, so an empty name is stored as
        /// NULL rather than "".
        /// </summary>
        internal static void InsertParameters(SqlParameter[] collection, SqlCommand command)
        {
            if (collection == null)
                return;

            foreach (SqlParameter p in collection)
            {
                //Convert All Empty Guids to DBNULL 
                if ((p.Value is System.Guid) && ((System.Guid)p.Value) == Guid.Empty)
                {
                    p.Value = DBNull.Value;
                }
                else if ((p.Value is string) && string.IsNullOrEmpty((string)p.Value))
                {
                    p.Value = DBNull.Value;
                }

                command.Parameters.Add(p);
            }
        }

        /// <summary>
        /// Execute a stored procedure without call back. 
        /// </summary>
        public static void ExecuteNonQuery(string storedProcedure, params object[] parameters)
        {
            try
            {
                Database db;
                using (SqlConnection connection = GetDatabaseConnection())
                {
                    db = new Database(connection.ConnectionString);
                }
                using (System.Data.Common.DbCommand sp = db.GetStoredProcCommand(storedProcedure, parameters))
                {
                    db.ExecuteNonQuery(sp);
                }
            }
            catch (Exception ex)
            {
                // Deadlocks and timeouts are wrapped in RetryTransactionException so the caller
                // can repeat the whole transaction.
                if (RetryTransactionException.IsTimeoutOrDeadlock(ex))
                {
                    throw new RetryTransactionException(ex);
                }

                throw new ApplicationException(string.Format("Error executing {0} parameters {1} Message {2} StackTrace {3}",
                        storedProcedure, parameters, ex.Message, ex.StackTrace), ex);
            }
        }

        /// <summary>
        /// Execute a stored procedure without call back.
        /// Retry upto max count if an error other than deadlock or timeout occurs 
        /// </summary>
        public static void ExecuteNonQuery(string storedProcedure, params SqlParameter[] collection)
        {
            int retryCount = 0;
            Exception lastError = null;

            #region execute sp
            // Each failed attempt other than a deadlock or timeout waits one second before the
            // next.
            while (retryCount++ < MAX_RETRYCOUNT)
            {
                try
                {
                    using (SqlConnection connection = GetDatabaseConnection())
                    {
                        connection.Open();
                        using (SqlCommand command = new SqlCommand(storedProcedure, connection))
                        {
                            // Zero means no command timeout, so a long procedure is never cut off
                            // here.
                            command.CommandTimeout = 0; //Execute Notification Delivery can sometimes take a very long time, so no timeout is set
                            command.CommandType = System.Data.CommandType.StoredProcedure;
                            // A SqlParameter may belong to only one command, so later attempts
                            // copy name and value; direction and type are not copied.
                            if (retryCount > 1)
                            {
                                if (collection != null) 
                                {                                 
                                    List<SqlParameter> arglist = new List<SqlParameter>();
                                    foreach (SqlParameter param in collection)
                                    {
                                        arglist.Add(new SqlParameter(param.ParameterName, param.Value));                                        
                                    }
                                    InsertParameters(arglist.ToArray(), command);
                                }
                            }
                            else
                            {
                                InsertParameters(collection, command);
                            }
                            command.ExecuteNonQuery();
                        }

                        // Setting the count to the maximum ends the loop after success.
                        retryCount = MAX_RETRYCOUNT;
                        lastError = null;
                    }
                }
                // explicitly asked to rollback via retrytransaction
                catch (RetryTransactionException)
                {
                    throw;
                }
                catch (Exception ex)
                {
                    // fail on deadlock or timeout
                    if (RetryTransactionException.IsTimeoutOrDeadlock(ex))
                    {
                        throw new RetryTransactionException(ex);
                    }

                    lastError = ex;
                    Thread.Sleep(1000);
                }
            }


            // lastError is set only when every attempt failed.
            if (lastError != null)
            {
                //Throw a proper error message 
                throw new ApplicationException
                    (string.Format("Error occurred while executing stored proc {0} {1}", storedProcedure, lastError.Message), lastError);
            }
            #endregion
        }
        

        /// <summary>
        /// Execute a stored procedure with no parameters.
        /// </summary>
        public static void ExecuteNonQuery(string storedProcedure)
        {
            // The cast picks the SqlParameter overload, so the command runs with no parameters.
            ExecuteNonQuery(storedProcedure, (System.Data.SqlClient.SqlParameter[])null);
        }
    }

    /// <summary>
    /// Executes queries and converts their records into objects via a RecordReader.
    /// </summary>
    internal class ConnectionFactory<T> where T : class
    {
        // no. of attempts to execute a query in case of errors other than deadlock or timeout
        private static int MAX_RETRYCOUNT = 1;

        /// <summary>
        /// Execute a select statement filtered by the criteria builder's where clause.
        /// </summary>
        public static List<T> ExecuteReader(RecordReader<T> recordReader, string sqlStatement, SqlCriteriaBuilder criteriaBuilder)
        {
            // Parameters are copied into a new array so the builder's own list is not handed on.
            List<SqlParameter> parameters = new List<SqlParameter>();
            foreach (SqlParameter parameter in criteriaBuilder.SqlParameters)
            {
                parameters.Add(parameter);
            }

            return ExecuteReader(recordReader, sqlStatement, criteriaBuilder.SqlWhereClause, false, parameters.ToArray());
        }

        public static List<T> ExecuteReader(RecordReader<T> recordReader, string storedProcedure, bool firstRecordOnly, params SqlParameter[] collection)
        {
            return ExecuteReader(recordReader, storedProcedure, (string)null, firstRecordOnly, collection);
        }

        public static List<T> ExecuteReader(RecordReader<T> recordReader, string storedProcedure, params SqlParameter[] collection)
        {
            return ExecuteReader(recordReader, storedProcedure, (string)null, false, collection);
        }

        /// <summary>
        /// Execute a query and read its records.
        /// Retry upto max count if an error other than deadlock or timeout occurs 
        /// </summary>
        public static List<T> ExecuteReader(RecordReader<T> recordReader, string storedProcedure, string whereClause, bool firstRecordOnly, SqlParameter[] collection)
        {
            int retryCount = 0;
            Exception lastError = null;
            SqlParameter[] parameters = collection;

            while (retryCount++ < MAX_RETRYCOUNT)
            {
                try
                {
                    return ExecuteReaderNoRetry(recordReader, storedProcedure, whereClause, parameters, firstRecordOnly);
                }
                catch (RetryTransactionException)
                {
                    throw;
                }
                catch (Exception ex)
                {
                    // fail on deadlock or timeout
                    if (RetryTransactionException.IsTimeoutOrDeadlock(ex))
                    {
                        throw new RetryTransactionException(ex);
                    }

                    lastError = ex;
                    Thread.Sleep(1000);
                }

                // a parameter can only belong to one command, so copy them for the next attempt
                if (collection != null)
                {
                    List<SqlParameter> arglist = new List<SqlParameter>();
                    foreach (SqlParameter param in collection)
                    {
                        arglist.Add(new SqlParameter(param.ParameterName, param.Value));
                    }
                    parameters = arglist.ToArray();
                }
            }

            // Reached only after all attempts failed; lastError holds the final exception.
            throw new ApplicationException(string.Format("Error executing query {0} {1}", storedProcedure, whereClause), lastError);
        }

        /// <summary>
        /// Execute a stored procedure or select statement once and read its records.
        /// </summary>
        public static List<T> ExecuteReaderNoRetry(RecordReader<T> recordReader, string storedProcedure, string whereClause, SqlParameter[] collection, bool firstRecordOnly)
        {
            using (SqlConnection connection = ConnectionFactory.GetDatabaseConnection())
            {
                connection.Open();
                using (SqlCommand command = new SqlCommand(storedProcedure, connection))
                {
                    // Text without "select " runs as a stored procedure, and the where clause is
                    // then ignored.
                    if (!storedProcedure.ToLower().Contains("select "))
                    {
                        command.CommandType = System.Data.CommandType.StoredProcedure;
                    }
                    else if (!string.IsNullOrEmpty(whereClause))
                    {
                        // The where clause is appended as is, so it must start with its own
                        // leading space and keyword.
                        command.CommandText += whereClause;
                    }

                    ConnectionFactory.InsertParameters(collection, command);

                    List<T> results = new List<T>();
                    // SingleResult limits the reader to the first result set.
                    SqlDataReader reader = command.ExecuteReader(firstRecordOnly
                        ? System.Data.CommandBehavior.SingleResult
                        : System.Data.CommandBehavior.Default);

                    bool readMore = true;
                    // With firstRecordOnly at most one record is read; ReadRecord decides whether
                    // it adds a new item or fills the last one.
                    while (reader.Read() && readMore)
                    {
                        recordReader.ReadRecord(reader, results);
                        if (firstRecordOnly)
                        {
                            readMore = false;
                        }
                    }

                    reader.Close();
                    return results;
                }
            }
        }

        /// <summary>
        /// Execute a stored procedure and return its first record, or null if there is none.
        /// </summary>
        public static T ExecuteSingleRead(RecordReader<T> recordReader, string storedProcedure, params SqlParameter[] collection)
        {
            List<T> results = ExecuteReader(recordReader, storedProcedure, true, collection);
            // Returns null when the procedure gives no rows.
            if (results.Count <= 0)
            {
                return default(T);
            }

            return results[0];
        }
    }
}
