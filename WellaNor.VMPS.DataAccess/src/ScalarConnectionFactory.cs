using System;
using System.Data.SqlClient;
using System.Xml;
using System.Text;

using WellaNor.Common.Exceptions;

namespace WellaNor.VMPS.DataAccess
{
    /// <summary>
    /// ConnectionFactory provides a uniform way of executing database queries 
    /// and reading their results.
    /// 
    /// For MSSQL Server 2005 & 2008 a timeout of type SqlException "Execution 
    /// Timeout Expired" is not easily detected because the error thrown appears 
    /// to be a SqlException "A transport-level error has occurred when receiving 
    /// results from the server".
    /// </summary>
    internal class ScalarConnectionFactory<T>
    {
        /// <summary>
        /// A null or DBNull result gives default(T); any other value must already be of type T, or
        /// the cast throws.
        /// </summary>
        public static T ExecuteScalar(string storedProcedure, params SqlParameter[] collection)
        {
            object result;
            using (SqlConnection connection = ConnectionFactory.GetDatabaseConnection())
            {
                connection.Open();
                using (SqlCommand command = new SqlCommand(storedProcedure, connection))
                {
                    command.CommandType = System.Data.CommandType.StoredProcedure;
                    ConnectionFactory.InsertParameters(collection, command);

                    try
                    {
                        result = command.ExecuteScalar();
                        if ((result == DBNull.Value) || (result == null))
                        {
                            return default(T);
                        }

                        return (T) result;
                    }
                    catch (Exception ex)
                    {
                        // Only deadlocks and timeouts are wrapped; other errors are thrown again
                        // unchanged.
                        if (RetryTransactionException.IsTimeoutOrDeadlock(ex))
                        {
                            throw new RetryTransactionException(ex);
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Joins every top-level XML fragment into one string; T must be string, or the cast
        /// throws.
        /// </summary>
        public static T ExecuteXmlReader(string storedProcedure, params SqlParameter[] collection)
        {
            XmlReader result;
            using (SqlConnection connection = ConnectionFactory.GetDatabaseConnection())
            {
                connection.Open();
                using (SqlCommand command = new SqlCommand(storedProcedure, connection))
                {
                    command.CommandType = System.Data.CommandType.StoredProcedure;
                    ConnectionFactory.InsertParameters(collection, command);

                    // sql 2005 will throw another exception "Execution of the query
                    // has exceeded the timeout..." while retrieving xml result
                    try
                    {
                        result = command.ExecuteXmlReader();
                        // Moves to the first node so that ReadOuterXml has something to read.
                        result.Read();

                        StringBuilder builder = new StringBuilder();
                        // ReadOuterXml moves past each fragment, so the loop ends at the end of
                        // the stream.
                        while (result.ReadState != System.Xml.ReadState.EndOfFile)
                        {
                            builder.Append(result.ReadOuterXml());
                        }

                        // The joined string is never null, so a result with no rows gives an empty
                        // string, not default(T).
                        object joinedXml = builder.ToString();
                        if ((joinedXml == DBNull.Value) || (joinedXml == null))
                        {
                            return default(T);
                        }

                        return (T)joinedXml;
                    }
                    catch (Exception ex)
                    {
                        if (RetryTransactionException.IsTimeoutOrDeadlock(ex))
                        {
                            throw new RetryTransactionException(ex);
                        }

                        throw;
                    }
                }
            }
        }
    }
}
