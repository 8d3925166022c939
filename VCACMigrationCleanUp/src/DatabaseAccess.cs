using System;
using System.Configuration;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace VCACMigrationCleanUp
{
    /// <summary>
    /// Class that provides services for updating and querying the database under upgrade.
    /// </summary>
    static class DatabaseAccess
    {
        /// <summary>
        /// Deletes one Agent row by ID, but only if its version text begins with 5.1 or 4.5; for
        /// example, a version of "4.5.0" gives LEFT(...,3) = "4.5" and is deleted, while "5.2.0" is
        /// kept.
        /// </summary>
        private const string DeletePreviousAgentSQLStatement = "DELETE FROM [dbo].[Agent] WHERE AgentID=@AgentID AND (LEFT(AgentVersion,3) = '5.1' OR LEFT(AgentVersion,3)='4.5') ";

        /// <summary>
        /// Gets the connection string.
        /// </summary>
        /// <value>
        /// The connection string.
        /// </value>
        public static string ConnectionString
        {
            // Reads the "DB" entry from the application config on every access and throws
            // ArgumentException if it is absent; DeletePreviousAgent,
            // MigrateVCloudEndpointsFromSamarra and FindPreviousVSphereAgents use this, while the
            // other public methods take the connection string as a parameter.
            get
            {
                ConnectionStringSettings connectionString = ConfigurationManager.ConnectionStrings["DB"];
                if (connectionString == null)
                    throw new ArgumentException("Connection string DB not found in config file");
                return connectionString.ConnectionString;
            }
        }

        /// <summary>
        /// Selects agents whose version begins with 5.1 or 4.5 and whose ID belongs to a host that
        /// has a management endpoint with InterfaceType 'vSphere' and at least one
        /// DataCollectionStatus row for that host.
        /// </summary>
        private const string FindPreviousVSphereAgentSQLStatement = @"-- Return vSphere Agent from v 5.1.x or v 4.5.x installed
                                            SELECT AgentID, AgentName, AgentVersion FROM [dbo].Agent WHERE (LEFT(AgentVersion,3) = '5.1' Or LEFT(AgentVersion,3)='4.5') AND AgentId IN 
                                            (
	                                            SELECT AgentId FROM [dbo].Host h 
	                                            JOIN [dbo].ManagementEndpoints e ON h.ManagementEndpointId = e.ManagementEndpointId AND e.InterfaceType = 'vSphere'
	                                            JOIN [dbo].DataCollectionStatus c ON c.EntityID = h.hostId
                                            )";

        /// <summary>
        /// For VirtualMachineTemplate rows of MachineType 4, takes each '__clonefromid' property
        /// whose value is numeric, matches that value to a VAppTemplates Id, and replaces it with
        /// the VirtualMachineID of the VirtualMachine whose VMUniqueID equals that template's
        /// UniqueId; properties with no match on every join are left unchanged.
        /// </summary>
        private const string UpdatingVirtualMachineTemplatePropertiesForVCloudDirector = @"
                                            UPDATE [dbo].[VirtualMachineTemplateProperties]
                                            SET
                                                [PropertyValue] = vm.VirtualMachineID
                                            FROM
                                                [dbo].[VirtualMachineTemplate] vmt
	                                            INNER JOIN [dbo].[VirtualMachineTemplateProperties] vmtp ON vmt.VirtualMachineTemplateID = vmtp.EntityID
	                                            INNER JOIN [WellaNor.VCloudModel].[VAppTemplates] vappt ON vmtp.PropertyValue = vappt.Id
	                                            INNER JOIN [dbo].[VirtualMachine] vm ON vappt.UniqueId = vm.VMUniqueID
                                            WHERE
                                                vmtp.PropertyName = N'__clonefromid' 
	                                            AND vmt.MachineType = 4
                                                AND ISNUMERIC(vmtp.PropertyValue) =1 ";

        private const string SelectVCloudHostsSQLStatement = "SELECT HostName FROM [dbo].[Host] WHERE MachineType=4";

        /// <summary>
        /// Returns at most one row: the first VRMDBVersion when the column is sorted in descending
        /// order.
        /// </summary>
        private const string DbVersionSQLStatement = "SELECT TOP 1 VRMDBVersion FROM [dbo].VRM_ID ORDER BY VRMDBVersion desc";
        /// <summary>
        /// COUNT yields zero, not null, for an empty table, so the caller always gets an int.
        /// </summary>
        private const string CountDatabaseVersionsSQLStatement = "SELECT COUNT(VRMDBVersion) FROM [dbo].VRM_ID";

        /// <summary>
        /// Gets the v cloud director hosts.
        /// </summary>
        /// <param name="connectionString">The connection string.</param>
        public static List<string> GetVCloudDirectorHosts(string connectionString)
        {
            String hostName = null;
            List<string> hosts = new List<string>();
            using (SqlConnection sqlConnection = new SqlConnection(connectionString))
            {
                using (SqlCommand sqlCommand = new SqlCommand(SelectVCloudHostsSQLStatement, sqlConnection))
                {
                    sqlConnection.Open();
                    SqlDataReader reader = sqlCommand.ExecuteReader();
                    while (reader.Read())
                    {
                        // The "as" cast gives null for a NULL HostName, and that null is still
                        // added to the list.
                        hostName = reader["HostName"] as String;
                        hosts.Add(hostName);
                    }
                }
            }
            return hosts;
        }

        /// <summary>
        /// Determines whether [is database upgraded] [the specified connection string].
        /// </summary>
        /// <param name="connectionString">The connection string.</param>
        /// <returns>
        /// 	<c>true</c> if [is database upgraded] [the specified connection string]; otherwise, <c>false</c>.
        /// </returns>
        public static bool IsDatabaseUpgraded(String connectionString)
        {
            String dbVersion = GetDatabaseVersion(connectionString);
            return dbVersion.StartsWith("5.2", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Returns the number of rows existing in the VRM_ID table in the database.
        /// </summary>
        /// <param name="connectionString">The connection string.</param>
        public static int CountDatabaseVersions(String connectionString)
        {
            using (SqlConnection sqlConnection = new SqlConnection(connectionString))
            {
                using (SqlCommand sqlCommand = new SqlCommand(CountDatabaseVersionsSQLStatement, sqlConnection))
                {
                    sqlConnection.Open();
                    // The cast is valid because COUNT returns a SQL int scalar.
                    return (int)sqlCommand.ExecuteScalar();
                }
            }
        }

        /// <summary>
        /// Deletes the agent with the given id if it is from v5.1 or v4.5
        /// </summary>
        /// <param name="agentId">The agent id.</param>
        public static int DeletePreviousAgent(Guid agentId)
        {
            using (SqlConnection sqlConnection = new SqlConnection(ConnectionString))
            {
                using (SqlCommand sqlCommand = new SqlCommand(DeletePreviousAgentSQLStatement, sqlConnection))
                {
                    // The ID is bound as a typed UniqueIdentifier parameter instead of being
                    // placed in the SQL text.
                    sqlCommand.Parameters.Add("@AgentID", System.Data.SqlDbType.UniqueIdentifier);
                    sqlCommand.Parameters["@AgentID"].Value = agentId;
                    sqlConnection.Open();
                    int numRowsAffected = sqlCommand.ExecuteNonQuery();
                    return numRowsAffected;
                }
            }
        }

        /// <summary>
        /// Updates the v cloud director migration.
        /// </summary>
        public static int MigrateVCloudEndpointsFromSamarra()
        {
            using (SqlConnection sqlConnection = new SqlConnection(ConnectionString))
            {
                using (SqlCommand sqlCommand = new SqlCommand(UpdatingVirtualMachineTemplatePropertiesForVCloudDirector, sqlConnection))
                {
                        sqlConnection.Open();
                        int numRowsAffected = sqlCommand.ExecuteNonQuery();
                        return numRowsAffected;
                }
            }
        }

        /// <summary>
        /// Finds the vSphere agents from v5.1 or v4.5
        /// </summary>
        public static Dictionary<Guid, Dictionary<string, object>> FindPreviousVSphereAgents()
        {
            Dictionary<string, Object> nameVersion;
            Dictionary<Guid, Dictionary<string, Object>> idNameVersion = new Dictionary<Guid, Dictionary<string, Object>>();

            using (SqlConnection sqlConnection = new SqlConnection(ConnectionString))
            {
                using (SqlCommand sqlCommand = new SqlCommand(FindPreviousVSphereAgentSQLStatement, sqlConnection))
                {
                    sqlConnection.Open();
                    SqlDataReader reader = sqlCommand.ExecuteReader();
                    try
                    {
                        while (reader.Read())
                        {
                            object id = reader["AgentID"];
                            // Only a null reference is swapped for an empty string; any other
                            // value is kept as it is and turned into text by ToString below.
                            object name = (reader["AgentName"] == null) ? String.Empty : reader["AgentName"];
                            object version = reader["AgentVersion"];
                            nameVersion = new Dictionary<string, Object>();
                            // Each inner dictionary holds exactly one entry, with the name as the
                            // key and the raw version value.
                            nameVersion.Add(name.ToString(), version);

                            // The ID is rebuilt as a Guid from its text form; if the query returns
                            // the same AgentID twice, Add throws.
                            idNameVersion.Add(new Guid(id.ToString()), nameVersion);
                        }
                    }
                    catch (Exception)
                    {
                        // The exception is rethrown unchanged; the finally block still closes the
                        // reader before it propagates.
                        throw;
                    }
                    finally
                    {
                        reader.Close();
                    }
                }
            }
            return idNameVersion;
        }

        /// <summary>
        /// Gets the database version.
        /// </summary>
        /// <param name="connectionString">The connection string.</param>
        private static String GetDatabaseVersion(String connectionString)
        {
            String dbVersion = null;
            using (SqlConnection sqlConnection = new SqlConnection(connectionString))
            {
                using (SqlCommand sqlCommand = new SqlCommand(DbVersionSQLStatement, sqlConnection))
                {
                    sqlConnection.Open();
                    SqlDataReader reader = sqlCommand.ExecuteReader();
                    // The loop runs at most once because the query uses TOP 1.
                    while (reader.Read())
                    {
                        dbVersion = reader["VRMDBVersion"] as String;
                    }
                }
            }
            return dbVersion;
        }
    }
}
