/*
 * Loads agents and their capability names through stored procedures, saves them, and brings a
 * host's agent links in line with a supplied list. ReadInstance builds each Agent from a row and
 * then queries its capabilities separately. Insert and Update run the base save first and then
 * write the capabilities. ReconcileHostAgents matches stored and incoming agents by UniqueID,
 * removes links for agents no longer listed, saves every incoming agent and links only those not
 * already stored.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using WellaNor.Common;
using WellaNor.VMPS.Model;
using WellaNor.VMPS.Model.Criteria;


namespace WellaNor.VMPS.DataAccess
{
    /// <summary>
    /// Reads one capability name per row; GetAgentCapabilities passes it to ConnectionFactory as
    /// the reader for usp_SelectAgentCapabilities.
    /// </summary>
    internal class AgentCapabilityReader : RecordReader<string>
    {
        public override void ReadInstance(IDataRecord record, ref string user)
        {
            user = ColumnReader<string>.Read(record, "AgentCapabilityName");
        }
    }

    internal class AgentManager : AgentInfoManager<Agent>
    {
        public override void ReadInstance(IDataRecord record, ref Agent agent)
        {
            // A new Agent is made unless the instance handed in already has this row's AgentID. In
            // that case the same object is filled again, and RecordReader.ReadRecord does not add
            // it to the list a second time.
            if (agent == null || agent.ID != ColumnReader<Guid>.Read(record, "AgentID"))
            {
                agent = new Agent();
                agent.ID = ColumnReader<Guid>.Read(record, "AgentID");
            }
            agent.ManagesAll = ColumnReader<bool>.Read(record, "ManagesAll");


            base.ReadInstance(record, ref agent);


            // Runs one extra query on each call, keyed on the ID set above.
            agent.Capabilities = GetAgentCapabilities(agent.ID);
        }

        #region Agent Functionality


        public List<Agent> EnumerateByHost(Guid hostID)
        {
            return ConnectionFactory<Agent>.ExecuteReader(this, "usp_SelectHostAgents",
                new SqlParameter("@HostID", hostID));
        }


        /// <summary>
        /// Example: stored UniqueIDs A and B, incoming B and C. A's link is deleted, B and C are
        /// both saved, and only C is linked. A null or empty incoming list deletes every link of
        /// the host. A repeated UniqueID keeps its last entry in each dictionary.
        /// </summary>
        public void ReconcileHostAgents(Guid hostID, List<Agent> agents)
        {
            List<Agent> dbAgents = this.EnumerateByHost(hostID);
            Dictionary<string, Agent> existingAgents = new Dictionary<string, Agent>();
            Dictionary<string, Agent> incomingAgents = new Dictionary<string, Agent>();

            if (agents != null)
            {
                foreach (Agent agent in agents)
                {
                    incomingAgents[agent.UniqueID] = agent;
                }
            }

            if (dbAgents != null)
            {
                foreach (Agent agent in dbAgents)
                {
                    existingAgents[agent.UniqueID] = agent;
                }
            }


            // Deletions finish before any save. Both membership checks compare UniqueIDs, not
            // agent IDs.
            if (dbAgents != null)
            {
                foreach (Agent agent in dbAgents)
                {
                    if (!incomingAgents.ContainsKey(agent.UniqueID))
                    {
                        DeleteHostAgentAssociation(hostID, agent.ID);
                    }
                }
            }

            if (agents != null)
            {
                foreach (Agent agent in agents)
                {
                    // Agents that are already linked are saved too, so their capabilities are
                    // written again on every call.
                    this.Update(agent);

                    if (!existingAgents.ContainsKey(agent.UniqueID))
                    {
                        InsertHostAgentAssociation(hostID, agent.ID);
                    }
                }
            }
        }

        internal void DeleteHostAgentAssociation(Guid hostID, Guid agentID)
        {
            ConnectionFactory.ExecuteNonQuery("usp_DeleteHostAgentAssociation",
                new SqlParameter("@HostID", hostID),
                new SqlParameter("@AgentID", agentID));
        }


        internal void InsertHostAgentAssociation(Guid hostID, Guid agentID)
        {
            ConnectionFactory.ExecuteNonQuery("usp_InsertHostAgentAssociation",
                new SqlParameter("@HostID", hostID),
                new SqlParameter("@AgentID", agentID));
        }

        #endregion

        #region Insert & Update Functionality

        public override void Insert(Agent instance)
        {
            // Capabilities are written after the base save and are keyed on instance.ID.
            base.Insert(instance);
            UpdateAgentCapabilities(instance);
        }

        public override void Update(Agent instance)
        {
            base.Update(instance);
            UpdateAgentCapabilities(instance);
        }

        void UpdateAgentCapabilities(Agent instance)
        {
            // Each name becomes one usp_InsertUpdateAgentCapability call; this method issues no
            // deletes.
            if (instance == null) return;
            foreach (string cap in instance.Capabilities)
            {
                ConnectionFactory.ExecuteNonQuery("usp_InsertUpdateAgentCapability",
                    new SqlParameter("@AgentID", instance.ID),
                    new SqlParameter("@AgentCapabilityName", cap)
                );
            }

        }

        #endregion

        #region Private Methods

        List<string> GetAgentCapabilities(Guid agentID)
        {
            // An empty ID returns an empty list without touching the database.
            if (agentID == Guid.Empty)
                return new List<string>();

            return ConnectionFactory<string>.ExecuteReader(new AgentCapabilityReader(), "usp_SelectAgentCapabilities",
                new SqlParameter("@AgentID", agentID));

        }
        #endregion
    }
}
