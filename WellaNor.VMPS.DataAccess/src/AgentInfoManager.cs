/*
 * Maps agent rows to agent objects and back for the base record manager, which runs the stored
 * procedures. ReadInstance fills an agent from one result row. BindParameters, BindId and BindName
 * turn an agent or its keys into agent-specific SQL parameters. The procedure-name overrides point
 * every insert, update, delete and select at the agent procedures.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Data;
using WellaNor.VMPS.Model.Criteria;

using WellaNor.Common;
using WellaNor.Common.Utils;
using WellaNor.VMPS.Model;

namespace WellaNor.VMPS.DataAccess
{
    internal partial class AgentInfoManager<T> : RecordManager<T>
        where T : AgentInfo
    {
        /// <summary>
        /// Reuses the caller's instance only while it holds this row's agent ID; subclasses make
        /// their own instance first, as the "as T" cast gives null for them.
        /// </summary>
        public override void ReadInstance(IDataRecord record, ref T agent)
        {
            if (agent == null || agent.ID != ColumnReader<Guid>.Read(record, "AgentID"))
                agent = new AgentInfo() as T;

            agent.ID = ColumnReader<Guid>.Read(record, "AgentID");
            agent.ProxyAgentName = ColumnReader<string>.Read(record, "AgentName");
            // Name is copied from the agent name so that the base Enumerate name filter, which
            // tests Name, matches agents by AgentName.
            agent.Name = agent.ProxyAgentName;
            agent.UniqueID = ColumnReader<string>.Read(record, "AgentGeneratedID");
            agent.ProxyAgentVersion = ColumnReader<string>.Read(record, "AgentVersion");
            agent.AgentType = ColumnReader<string>.Read(record, "AgentType");
            agent.HostName = ColumnReader<string>.Read(record, "AgentHostName");
            agent.Location = ColumnReader<string>.Read(record, "AgentLocation");
            agent.WorkitemsProcessed = ColumnReader<int>.Read(record, "WorkItemsProcessed");
            agent.LastAccess = ColumnReader<DateTime?>.Read(record, "LastAccess");
            agent.IsAlive = ColumnReader<bool>.Read(record, "IsAlive");
        }

        /// <summary>
        /// LastAccess is not bound: the procedure stamps it when the agent is saved.
        /// </summary>
        protected override SqlParameter[] BindParameters(T agent)
        {
            // The ID and name go through the overrides below, so a save uses the same @AgentID and
            // @AgentName parameter names as Select and Delete.
            return new SqlParameter[] {
                BindId(agent.ID),
                BindName(agent.ProxyAgentName),
                new SqlParameter("@AgentGeneratedID", agent.UniqueID),
                new SqlParameter("@AgentVersion", agent.ProxyAgentVersion),
                new SqlParameter("@AgentType", agent.AgentType),
                new SqlParameter("@AgentHostName", agent.HostName),
                new SqlParameter("@AgentLocation", agent.Location),
                new SqlParameter("@WorkItemsProcessed", agent.WorkitemsProcessed),
                new SqlParameter("@IsAlive", agent.IsAlive),
            };
        }

        protected override SqlParameter BindId(Guid ID)
        {
            // Delete and Select(Guid) both bind through this, so the delete and select procedures
            // must accept @AgentID.
            return new SqlParameter("@AgentID", ID);
        }

        protected override SqlParameter BindName(string agentName)
        {
            // This replaces the base @Name parameter, so Select(name) and Select(name, uniqueID)
            // send @AgentName.
            return new SqlParameter("@AgentName", agentName);
        }

        /// <summary>
        /// Insert and update share one procedure, which decides between them itself.
        /// </summary>
        protected override string InsertProcName()
        {
            return "usp_InsertUpdateAgent";
        }

        protected override string UpdateProcName()
        {
            // The base Update gives an agent with an empty ID a new Guid first, so this procedure
            // receives a fresh ID in that case.
            return "usp_InsertUpdateAgent";
        }

        protected override string DeleteProcName()
        {
            return "usp_DeleteAgent";
        }

        protected override string SelectProcName()
        {
            // Every Select overload and Enumerate overload calls this one procedure with different
            // parameters.
            return "usp_SelectAgent";
        }
    }
}
