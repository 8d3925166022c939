/*
 * Static data-access facade covering agents and their XML configuration, app appearance settings,
 * approval groups, app service component templates, audit entries, change-state requests,
 * categories and proxy-agent ping reports. Most methods forward to a DAO from DaoFactory, to a new
 * ApprovalGroupManager, or to a named stored procedure run through ConnectionFactory. The
 * "WithRetry" variants wrap the same call in RetryTransactionException.RetryIfNecessary and hand
 * the result out through a captured local. Agent configuration travels as XML: SerializeConfig
 * writes an AgentConfig element with one parameter child per name/value pair, and
 * DeserializeConfig reads that shape back. UpdateproxyAgentInfoFromPingReport saves the agent and
 * its hosts from a ping report, then calls SyncDataCollectionStatus to make the data collection
 * status rows match the agent's hosts and filter specs.
 */
namespace WellaNor.VMPS.DataAccess
{
    #region References

    using WellaNor.Common.BaseModel;
    using WellaNor.Common.Exceptions;
    using WellaNor.VMPS.Model;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.IO;
    using System.Text;
    using System.Transactions;
    using System.Xml;
    using System.Linq;

    #endregion

    public partial class DataAccessLayer
    {
        #region Methods

        /// <summary>
        /// Each method asks DaoFactory for a DAO on every call, so no DAO instance is kept between
        /// calls.
        /// </summary>
        public static void InsertAgent(Agent agent)
        {
            DaoFactory.GetAgentDao().Insert(agent);
        }

        public static void UpdateAgent(Agent agent)
        {
            DaoFactory.GetAgentDao().Update(agent);
        }

        /// <summary>
        /// The whole list goes to one Update call on the DAO; no per-item loop or retry happens
        /// here.
        /// </summary>
        public static void UpdateAgents(List<Agent> agents)
        {
            DaoFactory.GetAgentDao().Update(agents);
        }

        public static void DeleteAgent(Guid AgentID)
        {
            DaoFactory.GetAgentDao().Delete(AgentID);
        }

        /// <summary>
        /// The filter list is passed to the DAO unchanged. EnumerateAgentsWithRetry passes null
        /// instead.
        /// </summary>
        public static List<Agent> EnumerateAgents(List<string> agents)
        {
            return DaoFactory.GetAgentDao().Enumerate(agents);
        }

        public static List<Agent> EnumerateAgentsWithRetry()
        {
            // This stays null unless an attempt's Enumerate call returns and the lambda assigns
            // it.
            List<Agent> agents = null;

            RetryTransactionException.RetryIfNecessary(() =>
            {
                agents = DaoFactory.GetAgentDao().Enumerate(null);
            });

            return agents;
        }

        public static Agent LoadAgent(Guid AgentID)
        {
            return DaoFactory.GetAgentDao().Select(AgentID);
        }

        /// <summary>
        /// Reuses LoadAgent inside the retry delegate, so both methods use the same DAO Select by
        /// ID.
        /// </summary>
        public static Agent LoadAgentWithRetry(Guid AgentID)
        {
            Agent agent = null;

            RetryTransactionException.RetryIfNecessary(() =>
            {
                agent = LoadAgent(AgentID);
            });

            return agent;
        }

        public static void UpdateAgentInfoWithRetry(AgentInfo agent)
        {
            RetryTransactionException.RetryIfNecessary(() =>
            {
                DaoFactory.GetAgentInfoDao().Update(agent);
            });
        }

        public static void InsertAgentProperty(string agentName, string virtualMachineName, int isProxyAgent, int dispatched, List<NameValue> configProperties)
        {
            AgentConfig agentConfig = new AgentConfig();

            agentConfig.AgentID = agentName;
            agentConfig.Parameters = configProperties;
            agentConfig.VirtualMachineName = virtualMachineName;

            string configXML = DataAccessLayer.SerializeConfig(agentConfig, true);

            ConnectionFactory.ExecuteNonQuery("usp_InsertAgentEntry",
                new SqlParameter("@AgentName", agentName),
                new SqlParameter("@ConfigurationXML", configXML),
                new SqlParameter("@proxyAgent", isProxyAgent),
                new SqlParameter("@dispatched", dispatched),
                new SqlParameter("@VirtualMachineName", virtualMachineName)
            );
        }

        public static void DeleteConfigProperty(string agentName)
        {
            // The delete runs inside a scope from TransactionScopeFactory.
            using (TransactionScope ts = TransactionScopeFactory.Create())
            {
                ConnectionFactory.ExecuteNonQuery("usp_DeleteConfigEntry",
                    new SqlParameter("@AgentName", agentName)
                );

                // Without Complete, disposing the scope at the end of the using block leaves the
                // delete uncommitted.
                ts.Complete();
            }
        }

        /// <summary>
        /// Reads through usp_GetConfigEntry and returns the parsed AgentConfig. GetAgentConfig
        /// below calls a different procedure and returns only the raw text.
        /// </summary>
        public static AgentConfig LoadAgentConfigProperties(string agentName)
        {
            return ConnectionFactory<AgentConfig>.ExecuteSingleRead(new AgentConfigReader(), "usp_GetConfigEntry",
                new SqlParameter("@AgentName", agentName));
        }

        public static string GetAgentConfig(string agentName)
        {
            AgentConfig agentConfigXML = ConnectionFactory<AgentConfig>.ExecuteSingleRead(new AgentConfigReader(), "usp_RetrieveConfig",
                new SqlParameter("@AgentName", agentName));
            // Returns the stored XML text as it was read, without serializing it again. If
            // ExecuteSingleRead returns null, this member access throws NullReferenceException.
            return agentConfigXML.RawXML;
        }

        /// <summary>
        /// Writes an XML declaration, then a root AgentConfig element with an id attribute and one
        /// parameter element per NameValue. The value is written as escaped text content. An empty
        /// Parameters list gives a root element with no children.
        /// </summary>
        public static string SerializeConfig(AgentConfig agentConfig, bool prettyPrint)
        {
            StringBuilder builder = new StringBuilder();
            StringWriter w = new StringWriter(builder);
            XmlTextWriter writer = new XmlTextWriter(w);

            if (prettyPrint)
            {
                writer.Formatting = Formatting.Indented;
            }

            writer.WriteStartDocument();
            writer.WriteStartElement("AgentConfig");
            writer.WriteAttributeString("id", agentConfig.AgentID);

            // Parameters is enumerated directly, so it must be non-null.
            foreach (NameValue nv in agentConfig.Parameters)
            {
                writer.WriteStartElement("parameter");
                writer.WriteAttributeString("name", nv.Name);
                writer.WriteString(nv.Value);
                writer.WriteEndElement();
            }

            // WriteEndDocument closes the still-open AgentConfig element, so the root needs no
            // explicit WriteEndElement.
            writer.WriteEndDocument();
            // Close flushes the writer into the StringBuilder. Reading the builder before this
            // could miss buffered output.
            writer.Close();
            return builder.ToString();
        }    


        /// <summary>
        /// Because the config is passed by ref, a null variable on the caller's side receives the
        /// new instance. An existing instance is modified in place, and parsed parameters are
        /// appended to its current Parameters without clearing them, so reading into the same
        /// object twice duplicates entries.
        /// </summary>
        public static void DeserializeConfig(ref AgentConfig agentConfig, string message)
        {
            if (agentConfig == null)
            {
                agentConfig = new AgentConfig();
            }

            StringReader sr = new StringReader(message);
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.IgnoreComments = true;
            // Ignoring whitespace lets indented output from SerializeConfig parse the same as
            // compact output, with no whitespace nodes between parameter elements.
            settings.IgnoreWhitespace = true;
            settings.IgnoreProcessingInstructions = true;
                
            XmlReader reader = XmlReader.Create(sr, settings);

            // Moves to the first AgentConfig element anywhere in the text. If there is none, the
            // reader ends up at end of file, GetAttribute yields null for AgentID, and the
            // parameter loop does not run.
            reader.ReadToFollowing("AgentConfig");
            agentConfig.AgentID = reader.GetAttribute("id");

            // ReadToDescendant finds only parameter elements under AgentConfig. ReadToNextSibling
            // then steps across the following parameter elements at the same depth.
            if (reader.ReadToDescendant("parameter"))
            {
                do
                {
                    NameValue nv = new NameValue();
                    nv.Name = reader.GetAttribute("name");
                    // ReadString returns the element's text and stops at its end tag, so the next
                    // ReadToNextSibling continues from there. Example: a parameter element with
                    // name="x" and text 1 becomes Name "x", Value "1".
                    nv.Value = reader.ReadString();
                    agentConfig.Parameters.Add(nv);
                }
                while (reader.ReadToNextSibling("parameter"));
            }
        }

        public static void UpdateAppAppearance(AppAppearance appearance)
        {
            SqlParameter pLastUpdate = new SqlParameter("@LastUpdate", SqlDbType.DateTime)
                                            { Direction = ParameterDirection.Output };

            // A null Logo, or a Logo with null Content, is sent as DBNull. SqlDbType is set
            // explicitly because DBNull carries no type from which the parameter type could be
            // inferred.
            SqlParameter pLogo = new SqlParameter("@Logo", appearance.Logo != null ? (object)appearance.Logo.Content ?? DBNull.Value : DBNull.Value)
                                                { SqlDbType = SqlDbType.VarBinary };

            SqlParameter pEnabledStaticIPv4Service = new SqlParameter("@EnableStaticIPv4Service", appearance.EnabledStaticIPv4Service);

            SqlParameter pDefaultGridSize =
                    new SqlParameter("@DefaultGridPageSize",appearance.DefaultGridPageSize);

            SqlParameter pSqlParameter = new SqlParameter("@EnableFlexClone", appearance.EnableFlexCloneProvisioning);
            SqlParameter pEnableComplexApprovals = new SqlParameter("@EnableComplexApprovals", appearance.EnableComplexApprovals);
            SqlParameter pEnableVDCSkill = new SqlParameter("@EnableVirtualDataCenterSkill",appearance.EnableVirtualDataCenterSkill);
            // A null AppName is sent as an empty string rather than DBNull.
            ConnectionFactory.ExecuteNonQuery("usp_UpdateAppAppearance",
                new SqlParameter("@AppName", appearance.AppName ?? string.Empty),
                pLogo,
                pLastUpdate,
                pEnabledStaticIPv4Service,
                pDefaultGridSize,
                pSqlParameter,
                pEnableComplexApprovals, 
                pEnableVDCSkill);
            // The procedure must set @LastUpdate. A DBNull output makes this cast throw
            // InvalidCastException, and that happens after the update has already run.
            appearance.LastUpdate = (DateTime)pLastUpdate.Value;
        }

        public static AppAppearance GetAppAppearance()
        {
            return ConnectionFactory<AppAppearance>.ExecuteSingleRead(new AppAppearanceReader(), "usp_SelectAppAppearance");
        }

        /// <summary>
        /// Inserts the group row and then writes its member list through UpdateUsers, keyed by
        /// group.ID, in one TransactionScope. If either step throws, Complete is skipped and
        /// neither write is committed.
        /// </summary>
        public static void InsertGroup(ApprovalGroup group)
        {
            using (TransactionScope ts = TransactionScopeFactory.Create())
            {
                ApprovalGroupManager aprrovalGroupManager = new ApprovalGroupManager();

                aprrovalGroupManager.Insert(group);

                DataAccessLayer.UpdateUsers(group.ID, group.MemberList);

                ts.Complete();
            }
        }

        /// <summary>
        /// Same two steps as InsertGroup, but calls Update on the group first. The member list is
        /// written again from group.MemberList.
        /// </summary>
        public static void UpdateGroup(ApprovalGroup group)
        {
            using (TransactionScope ts = TransactionScopeFactory.Create())
            {
                ApprovalGroupManager aprrovalGroupManager = new ApprovalGroupManager();

                aprrovalGroupManager.Update(group);

                DataAccessLayer.UpdateUsers(group.ID, group.MemberList);

                ts.Complete();
            }
        }

        /// <summary>
        /// Runs without a TransactionScope of its own, unlike InsertGroup and UpdateGroup.
        /// </summary>
        public static void DeleteApprovalGroup(Guid groupID)
        {
            ApprovalGroupManager aprrovalGroupManager = new ApprovalGroupManager();

            aprrovalGroupManager.Delete(groupID);
        }

        public static List<ApprovalGroup> EnumerateApprovalGroups(List<string> groups)
        {
            ApprovalGroupManager aprrovalGroupManager = new ApprovalGroupManager();

            return aprrovalGroupManager.Enumerate(groups);
        }

        public static ApprovalGroup LoadApprovalGroup(Guid groupID)
        {
            ApprovalGroupManager aprrovalGroupManager = new ApprovalGroupManager();

            return aprrovalGroupManager.Select(groupID);
        }

        public static ApprovalGroup LoadApprovalGroupWithRetry(Guid groupID)
        {
            ApprovalGroup group = null;

            RetryTransactionException.RetryIfNecessary(() =>
            {
                group = LoadApprovalGroup(groupID);
            });

            return group;
        }

        /// <summary>
        /// Calls InsertGroup directly, so it has the same transactional behaviour.
        /// </summary>
        public static void CreateGroup(ApprovalGroup group)
        {
            InsertGroup(group);
        }

        /// <summary>
        /// Overload that looks a group up by name instead of by Guid, through the manager's
        /// Select(string).
        /// </summary>
        public static ApprovalGroup LoadApprovalGroup(String groupName)
        {
            ApprovalGroupManager aprrovalGroupManager = new ApprovalGroupManager();

            return aprrovalGroupManager.Select(groupName);
        }

        public static ApprovalGroup LoadApprovalGroupWithRetry(String groupName)
        {
            ApprovalGroup group = null;

            RetryTransactionException.RetryIfNecessary(() =>
            {
                group = LoadApprovalGroup(groupName);
            });

            return group;
        }

        /// <summary>
        /// Searches through the manager with a search string and a result count.
        /// </summary>
        public static List<ApprovalGroup> EnumerateApprovalGroups(string searchString, int resultCount)
        {
            ApprovalGroupManager appGroupMangr = new ApprovalGroupManager();
            return appGroupMangr.Enumerate(searchString, resultCount);

        }

        /// <summary>
        /// The manager from DaoFactory acts as the row reader that turns each result row into a
        /// template.
        /// </summary>
        public static List<AppServiceComponentTemplate> LoadAppServiceComponentTemplates(int AppServiceTemplateId)
        {
            return ConnectionFactory<AppServiceComponentTemplate>.ExecuteReader(DaoFactory.GetAppServiceComponentTemplateManager(), "usp_SelectAppServiceComponentTemplate",
                           new SqlParameter("@AppServiceTemplateId", AppServiceTemplateId));
        }

        public static List<AppServiceComponentTemplate> LoadAppServiceComponentTemplatesWithRetry(int AppServiceTemplateId)
        {
            List<AppServiceComponentTemplate> templates = null;

            RetryTransactionException.RetryIfNecessary(() =>
            {
                templates = LoadAppServiceComponentTemplates(AppServiceTemplateId);
            });

            return templates;
        }

        public static AppServiceComponentTemplate LoadAppServiceComponentTemplateByComponentMachineId(Guid VirtualMachineId)
        {

            // FirstOrDefault returns null when the procedure returns no rows, and the first
            // template when it returns several.
            return ConnectionFactory<AppServiceComponentTemplate>.ExecuteReader(DaoFactory.GetAppServiceComponentTemplateManager(), "usp_SelectAppServiceComponentTemplateByComponentMachineId",
                new SqlParameter("@VirtualMachineId", VirtualMachineId)).FirstOrDefault();
        }

        public static AppServiceComponentTemplate LoadAppServiceComponentTemplateByComponentMachineIdWithRetry(Guid VirtualMachineId)
        {
            AppServiceComponentTemplate template = null;

            RetryTransactionException.RetryIfNecessary(() =>
            {
                template = LoadAppServiceComponentTemplateByComponentMachineId(VirtualMachineId);
            });

            return template;
        }

        /// <summary>
        /// Enumerates audit entries
        /// </summary>
        public static List<Audit> EnumerateAudit()
        {
            // Runs the same read as EnumerateAuditNoRetry inside the retry wrapper. The list stays
            // null unless an attempt returns.
            List<Audit> auditEntries = null;

            RetryTransactionException.RetryIfNecessary(() =>
            {
                auditEntries = EnumerateAuditNoRetry();
            });

            return auditEntries;
        }

        public static List<Audit> EnumerateAuditNoRetry()
        {
            return ConnectionFactory<Audit>.ExecuteReader(new AuditReader(), "usp_EnumerateAudit");
        }

        public static void InsertChangeStateRequest(ChangeStateRequest changeStateRequest)
        {
            throw new NotImplementedException("Not implemented because it is not needed");
        }

        public static void UpdateChangeStateRequest(ChangeStateRequest changeStateRequest)
        {
            throw new NotImplementedException("Not implemented because it is not needed");
        }

        public static void UpdateChangeStateRequests(List<ChangeStateRequest> changeStateRequests)
        {
            throw new NotImplementedException("Not implemented because it is not needed");
        }

        /// <summary>
        /// Delete goes to the change-state request DAO by workflow ID.
        /// </summary>
        public static void DeleteChangeStateRequest(Guid WorkflowID)
        {
            DaoFactory.GetChangeStateRequestDao().Delete(WorkflowID);
        }

        public static List<ChangeStateRequest> EnumerateChangeStateRequests(List<string> changeStateRequests)
        {
            throw new NotImplementedException("Not implemented because it is not needed");
        }

        public static List<ChangeStateRequest> EnumerateChangeStateRequestsWithRetry(int resultCount = 0)
        {
            List<ChangeStateRequest> changeStateRequests = null;

            RetryTransactionException.RetryIfNecessary(() =>
            {
                // Passes null as the filter and forwards resultCount, which defaults to 0, to the
                // DAO unchanged.
                changeStateRequests = DaoFactory.GetChangeStateRequestDao().Enumerate(null, resultCount);
            });

            return changeStateRequests;
        }

        public static ChangeStateRequest LoadChangeStateRequest(Guid WorkflowID)
        {
            throw new NotImplementedException("Not implemented because it is not needed");
        }

        public static ChangeStateRequest LoadChangeStateRequestWithRetry(Guid WorkflowID)
        {
            throw new NotImplementedException("Not implemented because it is not needed");
        }

        public static void UpdateChangeStateRequestWithRetry(ChangeStateRequest changeStateRequest)
        {
            throw new NotImplementedException("Not implemented because it is not needed");
        }

        /// <summary>
        /// Sends the three category fields to usp_InsertCategory, with no transaction scope or
        /// retry.
        /// </summary>
        public static void InsertCategory(Category category)
        {
            ConnectionFactory.ExecuteNonQuery("usp_InsertCategory",
                new SqlParameter("@CategoryID", category.CategoryID),
                new SqlParameter("@CategoryName", category.Name),
                new SqlParameter("@Description", category.Description)
            );
        }

        public static void DeleteCategory(Guid CategoryID)
        {
            using (TransactionScope ts = TransactionScopeFactory.Create())
            {
                ConnectionFactory.ExecuteNonQuery("usp_DeleteCategory",
                    new SqlParameter("@CategoryID", CategoryID)
                );

                ts.Complete();
            }
        }

        public static List<Category> EnumerateCategories(List<string> categories)
        {
            // Reads all categories, then filters in memory. A null list keeps every category.
            // Otherwise a category is kept only if its Name is in the list by exact,
            // case-sensitive string comparison, so ["Web"] keeps "Web" but not "web", and an empty
            // list returns nothing.
            return ConnectionFactory<Category>.ExecuteReader(new CategoryReader(), "usp_SelectCategories").FindAll(delegate(Category category){return (categories == null || categories.Contains(category.Name)); });
        }

        public static Category LoadCategoryWithRetry(Guid CategoryID)
        {
            Category category = null;

            RetryTransactionException.RetryIfNecessary(() =>
            {
                // Uses the same procedure as EnumerateCategories, this time with @CategoryID, and
                // takes a single result through ExecuteSingleRead.
                category = ConnectionFactory<Category>.ExecuteSingleRead(new CategoryReader(), "usp_SelectCategories",
                           new SqlParameter("@CategoryID", CategoryID));
            });

            return category;
        }

        public static AgentPingReport ParsePingReport(string message)
        {
            // No parsing happens here: the raw message is stored on a new report object.
            return new AgentPingReport() { Message = message };
        }

        public static AgentInfo LoadProxyAgentInfo(Host host)
        {
            // Looks the agent info up by host name and proxy agent name, with the AgentInfo DAO
            // acting as the row reader.
            AgentInfo info = ConnectionFactory<AgentInfo>.ExecuteSingleRead(DaoFactory.GetAgentInfoDao(), "usp_SearchProxyAgentInfo",
                new SqlParameter("@Hostname", host.Name),
                new SqlParameter("@ProxyAgentName", host.ProxyAgentName));

            return info;
        }

        public static AgentInfo LoadProxyAgentInfoWithRetry(Guid agentID)
        {
            AgentInfo agentInfo = null;

            RetryTransactionException.RetryIfNecessary(() =>
            {
                // Unlike LoadProxyAgentInfo, this looks the record up by agent ID through the
                // DAO's Select.
                agentInfo = DaoFactory.GetAgentInfoDao().Select(agentID);
            });

            return agentInfo;
        }

        /// <summary>
        /// Loads the agent by the reported name. If none exists, it builds a new Agent from the
        /// report; otherwise it refreshes the existing one. In both cases the agent is saved
        /// through Update. Then each reported node's Host is saved, and the data collection status
        /// rows are synchronized. Each DAO call is retried on its own rather than in one
        /// transaction, so a failure part way through leaves earlier writes in place.
        /// </summary>
        public static void UpdateproxyAgentInfoFromPingReport(AgentPingReport.ProxyAgentInfo agentInfo)
        {
            Agent agent = null;

            RetryTransactionException.RetryIfNecessary(() =>
            {
                agent = DaoFactory.GetAgentDao().Select(agentInfo.agentName);
            });

            if (agent == null)
            {
                agent = new Agent();
                agent.ProxyAgentName = agentInfo.agentName;
                agent.ProxyAgentVersion = agentInfo.version;
                agent.Location = agentInfo.location;
                agent.WorkitemsProcessed = agentInfo.workitemsProcessed;
                agent.IsAlive = true;
                // HostName is built only for a new agent, as the node names joined by commas.
                // Example: nodes h1 and h2 give "h1,h2". Starting from "" keeps a leading comma
                // off the first name.
                agent.HostName = "";

                if (agentInfo.nodes != null)
                {
                    agentInfo.nodes.ForEach(delegate(WellaNor.Generic.Messaging.Model.PhysicalNode pn)
                    {
                        if (agent.HostName.Length > 0) agent.HostName += ',';
                        agent.HostName += pn.Name + "";
                    });
                }

                // add the agent's capabilities
                agent.Capabilities.Clear();
                // Capabilities were just cleared, so they are replaced rather than merged. A null
                // agentTypes leaves the agent with no capabilities.
                if (agentInfo.agentTypes != null)
                {
                    agentInfo.agentTypes.ForEach(delegate(string tp)
                    {
                        agent.Capabilities.Add(tp);
                    });
                }


                RetryTransactionException.RetryIfNecessary(() =>
                {
                    DaoFactory.GetAgentDao().Update(agent);
                });
            }
            else
            {
                // refresh the state of the agent
                agent.WorkitemsProcessed = agentInfo.workitemsProcessed;
                // For an existing agent, only the live-state fields are refreshed. Its name and
                // HostName keep their stored values.
                agent.IsAlive = true;
                agent.ProxyAgentVersion = agentInfo.version;
                agent.Location = agentInfo.location;

                // add the agent's capabilities
                agent.Capabilities.Clear();
                if (agentInfo.agentTypes != null)
                {
                    agentInfo.agentTypes.ForEach(delegate(string tp)
                    {
                        agent.Capabilities.Add(tp);
                    });
                }


                RetryTransactionException.RetryIfNecessary(() =>
                {
                   DaoFactory.GetAgentDao().Update(agent);
                });
            }

            // look through all of the physical nodes that this agent manages.  For each node, the host entity
            // is created if it does not exist yet, and its details are updated in the database.
            if (agentInfo.nodes != null)
            {
                // Each node is matched to a Host by name. A missing host is created with that
                // name, and then the identity, proxy agent link, cluster parent and cluster flag
                // are overwritten from the report.
                agentInfo.nodes.ForEach(delegate(WellaNor.Generic.Messaging.Model.PhysicalNode pn)
                    {
                        Host host = (Host)DaoFactory.GetByName(pn.Name, typeof(Host), true);
                        // The parent host's Guid is resolved from the node's ParentIdentity before
                        // the host is saved, and it becomes ClusterHostID.
                        Guid parentHostId = HostEF.GetHostByHostUniqueID(pn.ParentIdentity);

                        if (host == null)
                        {
                            // create the entry
                            host = new Host();
                            host.Name = pn.Name;
                        }

                        host.UniqueID = pn.Identity;
                        // This uses the ID of the agent saved above, so the agent's Update must
                        // run before the hosts are written.
                        host.ProxyAgentID = agent.ID;
                        host.ClusterHostID = parentHostId; ;
                        host.IsCluster = Convert.ToBoolean(pn.IsCluster);

                        // The management endpoint is changed only when the report carries one.
                        // Otherwise an existing host keeps its stored value.
                        if (pn.ManagementEndpointId != null)
                            host.ManagementEndpointID = (Guid)pn.ManagementEndpointId;

                        RetryTransactionException.RetryIfNecessary(() =>
                        {
                            DaoFactory.GetHostDao().Update(host);
                        });
                    });
            }

            // Runs even when the report lists no nodes.
            SyncDataCollectionStatus(agent);
        }

        public static void SyncDataCollectionStatus(Agent agent)
        {
            //--------------------------------------------------------------------------------------
            // Create data collection status records
            //--------------------------------------------------------------------------------------            

            string agentCapability = agent.AgentType;
            // An agent with no AgentType gets no data collection status rows, and its existing
            // rows are left untouched.
            if (string.IsNullOrEmpty(agentCapability))
            {
                return;
            }

            // Existing rows for this agent are loaded once here. The routines below use this
            // snapshot and do not reload it.
            List<DataCollectionStatus> dcs = DaoFactory.GetDataCollectionStatusDao().EnumerateByAgentID(agent.ID);

            // Non-WMI capabilities get one set of rows per managed host. A WMI agent gets a single
            // set keyed by Guid.Empty.
            if (agentCapability != ResourceValues.AgentTypes.WMI)  //All other capabilities are generated per physical host managed by this proxy agent
            {
                CreateDataCollectionStatusRecordsByManagedHosts(dcs, agent, agentCapability);
            }
            else // For WMI agent
            {
                // For WMI, rows are created only when the agent has none yet. Existing rows are
                // neither added to nor removed.
                if (dcs == null || dcs.Count == 0)
                {
                    CreateDataCollectionStatusRecords(agentCapability, agent.ID, Guid.Empty);
                }
            }
        }

        /// <summary>
        /// Compares hosts and existing rows by EntityID in two passes. Example: hosts {A, B} and
        /// rows for {B, C} create rows for A and delete the row for C. A host counts as covered if
        /// any one of its rows exists, whichever filter specs those rows cover.
        /// </summary>
        private static void CreateDataCollectionStatusRecordsByManagedHosts(List<DataCollectionStatus> dcs, Agent agent, string agentCapability)
        {
            // Hosts are found by the agent's Name, while new rows are keyed by the agent's ID.
            List<HostBase> hosts = DaoFactory.GetHostBaseDao().EnumerateByAgentName(agent.Name);

            foreach (HostBase host in hosts)
            {
                bool exists = false;
                foreach (DataCollectionStatus dc in dcs)
                {
                    if (dc.EntityID == host.ID)
                    {
                        exists = true;
                        break;
                    }
                }

                if (!exists)
                {
                    // The retry covers the whole per-host creation, so a retried attempt saves the
                    // rows for every filter spec again.
                    RetryTransactionException.RetryIfNecessary(() =>
                    {
                        //Create data collection status records for new host
                        CreateDataCollectionStatusRecords(agentCapability, agent.ID, host.ID);
                    });
                }
            }

            //Delete records of hosts no longer managed
            foreach (DataCollectionStatus dc in dcs)
            {
                // The deletion pass walks the snapshot taken before creation, so rows created in
                // the first pass are never candidates for deletion.
                bool exists = false;
                foreach (HostBase host in hosts)
                {
                    if (dc.EntityID == host.ID)
                    {
                        exists = true;
                        break;
                    }
                }

                if (!exists)
                {
                    RetryTransactionException.RetryIfNecessary(() =>
                    {
                        DaoFactory.GetDataCollectionStatusDao().Delete(dc.ID);
                    });
                }
            }
        }

        /// <summary>
        /// Creates one enabled row per filter spec for the capability, all with the same agent and
        /// entity IDs. Example: three specs give three rows. Each row is saved through the DAO's
        /// Update, and no specs means nothing is written.
        /// </summary>
        private static void CreateDataCollectionStatusRecords(string agentCapability, Guid agentID, Guid entityID)
        {
            List<FilterSpec> specs = DaoFactory.GetFilterSpecDao().EnumerateByCapability(agentCapability);

            foreach (FilterSpec spec in specs)
            {
                DataCollectionStatus status = new DataCollectionStatus()
                {
                    AgentID = agentID,
                    FilterSpecID = spec.ID,
                    EntityID = entityID,
                    IsDisabled = false
                };
                DaoFactory.GetDataCollectionStatusDao().Update(status);
            }
        }

        #endregion Methods
    }
}
