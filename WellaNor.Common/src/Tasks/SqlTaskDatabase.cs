using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Runtime.Serialization;
using System.Text;
using System.Xml;

namespace WellaNor.Common.Tasks
{
    /// <summary>
    /// Keeps the dispatcher's tasks in the Tasks table of the manager database, so that tasks
    /// and their assignments outlive a restart of the manager.
    /// </summary>
    public class SqlTaskDatabase : ITaskDatabase
    {
        /// <summary>
        /// This order must match the ordinals ReadTask reads and the OUTPUT list in RemoveTask.
        /// </summary>
        private const string Columns = "TaskID, WorkflowInstanceID, TaskType, TaskData, RequestedResources, AgentName";
        private static readonly DataContractSerializer ResourcesSerializer = new DataContractSerializer(typeof(ResourceRequest[]));
        private readonly string _connectionString;

        public SqlTaskDatabase(string connectionString)
        {
            _connectionString = connectionString;
        }

        public void AddTask(TaskInfo task)
        {
            // A NULL AgentName makes the new task pending. CreatedDate is taken by the server in
            // UTC and orders the pending list.
            Execute("INSERT INTO Tasks (" + Columns + ", CreatedDate) VALUES (@TaskID, @WorkflowInstanceID, @TaskType, @TaskData, @RequestedResources, NULL, GETUTCDATE())",
                command => command.ExecuteNonQuery(),
                new SqlParameter("@TaskID", task.TaskID),
                new SqlParameter("@WorkflowInstanceID", task.WorkflowInstanceId),
                new SqlParameter("@TaskType", task.TaskType),
                new SqlParameter("@TaskData", (object)task.Data ?? DBNull.Value),
                new SqlParameter("@RequestedResources", WriteResources(task.RequestedResources)));
        }

        public IList<TaskInfo> GetPendingTasks()
        {
            // Oldest pending task first.
            return Execute("SELECT " + Columns + " FROM Tasks WHERE AgentName IS NULL ORDER BY CreatedDate", ReadTasks);
        }

        public IList<TaskInfo> GetAssignedTasks(string agentName)
        {
            return Execute("SELECT " + Columns + " FROM Tasks WHERE AgentName = @AgentName", ReadTasks, new SqlParameter("@AgentName", agentName));
        }

        public bool AssignTask(Guid taskID, string agentName)
        {
            // The AgentName IS NULL condition lets only one caller assign a task. The result is
            // false when the task is already assigned or does not exist.
            return Execute("UPDATE Tasks SET AgentName = @AgentName WHERE TaskID = @TaskID AND AgentName IS NULL",
                command => command.ExecuteNonQuery() == 1,
                new SqlParameter("@AgentName", agentName), new SqlParameter("@TaskID", taskID));
        }

        public TaskInfo RemoveTask(Guid taskID)
        {
            // Deletes the row and returns it in a single statement; the OUTPUT columns follow the
            // order of Columns.
            IList<TaskInfo> removed = Execute("DELETE FROM Tasks OUTPUT DELETED.TaskID, DELETED.WorkflowInstanceID, DELETED.TaskType, DELETED.TaskData, DELETED.RequestedResources, DELETED.AgentName WHERE TaskID = @TaskID",
                ReadTasks, new SqlParameter("@TaskID", taskID));
            // Null when no row had this ID.
            return removed.Count == 0 ? null : removed[0];
        }

        private T Execute<T>(string sql, Func<SqlCommand, T> run, params SqlParameter[] parameters)
        {
            // A connection is opened and disposed on every call; nothing is held between calls.
            using (var connection = new SqlConnection(_connectionString))
            using (var command = new SqlCommand(sql, connection))
            {
                command.Parameters.AddRange(parameters);
                connection.Open();
                return run(command);
            }
        }

        private static IList<TaskInfo> ReadTasks(SqlCommand command)
        {
            var tasks = new List<TaskInfo>();
            using (SqlDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    tasks.Add(ReadTask(reader));
                }
            }

            return tasks;
        }

        /// <summary>
        /// Reads one row in the column order of Columns.
        /// </summary>
        private static TaskInfo ReadTask(IDataRecord record)
        {
            return new TaskInfo
            {
                TaskID = record.GetGuid(0),
                WorkflowInstanceId = record.GetGuid(1),
                TaskType = record.GetString(2),
                Data = record.IsDBNull(3) ? null : record.GetString(3),
                RequestedResources = ReadResources(record.GetString(4)),
                AgentName = record.IsDBNull(5) ? null : record.GetString(5),
            };
        }

        private static string WriteResources(ResourceRequest[] resources)
        {
            var text = new StringBuilder();
            using (XmlWriter writer = XmlWriter.Create(text))
            {
                // A null array is stored as an empty one, so reading it back yields an empty
                // array, never null.
                ResourcesSerializer.WriteObject(writer, resources ?? new ResourceRequest[0]);
            }

            return text.ToString();
        }

        private static ResourceRequest[] ReadResources(string xml)
        {
            using (XmlReader reader = XmlReader.Create(new StringReader(xml)))
            {
                return (ResourceRequest[])ResourcesSerializer.ReadObject(reader);
            }
        }
    }
}
