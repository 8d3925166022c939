namespace WellaNor.ManagementModel
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="WellaNor.ManagementModel", Name="Agent")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class Agent : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Agent object.
        /// </summary>
        /// <param name="agentID">Initial value of the AgentID property.</param>
        /// <param name="agentHostName">Initial value of the AgentHostName property.</param>
        /// <param name="agentName">Initial value of the AgentName property.</param>
        public static Agent CreateAgent(global::System.Guid agentID, string agentHostName, string agentName)
        {
            Agent agent = new Agent();
            agent.AgentID = agentID;
            agent.AgentHostName = agentHostName;
            agent.AgentName = agentName;
            return agent;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid AgentID
        {
            get
            {
                return _AgentID;
            }
            set
            {
                if (_AgentID != value)
                {
                    this.OnAgentIDChanging(value);
                    this.ReportPropertyChanging("AgentID");
                    _AgentID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("AgentID");
                    this.OnAgentIDChanged();
                }
            }
        }
        private global::System.Guid _AgentID;
        partial void OnAgentIDChanging(global::System.Guid value);
        partial void OnAgentIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AgentHostName
        {
            get
            {
                return _AgentHostName;
            }
            set
            {
                this.OnAgentHostNameChanging(value);
                this.ReportPropertyChanging("AgentHostName");
                _AgentHostName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("AgentHostName");
                this.OnAgentHostNameChanged();
            }
        }
        private string _AgentHostName;
        partial void OnAgentHostNameChanging(string value);
        partial void OnAgentHostNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AgentDescription
        {
            get
            {
                return _AgentDescription;
            }
            set
            {
                this.OnAgentDescriptionChanging(value);
                this.ReportPropertyChanging("AgentDescription");
                _AgentDescription = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("AgentDescription");
                this.OnAgentDescriptionChanged();
            }
        }
        private string _AgentDescription;
        partial void OnAgentDescriptionChanging(string value);
        partial void OnAgentDescriptionChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AgentVersion
        {
            get
            {
                return _AgentVersion;
            }
            set
            {
                this.OnAgentVersionChanging(value);
                this.ReportPropertyChanging("AgentVersion");
                _AgentVersion = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("AgentVersion");
                this.OnAgentVersionChanged();
            }
        }
        private string _AgentVersion;
        partial void OnAgentVersionChanging(string value);
        partial void OnAgentVersionChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AgentName
        {
            get
            {
                return _AgentName;
            }
            set
            {
                this.OnAgentNameChanging(value);
                this.ReportPropertyChanging("AgentName");
                _AgentName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("AgentName");
                this.OnAgentNameChanged();
            }
        }
        private string _AgentName;
        partial void OnAgentNameChanging(string value);
        partial void OnAgentNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Guid> AgentGeneratedID
        {
            get
            {
                return _AgentGeneratedID;
            }
            set
            {
                this.OnAgentGeneratedIDChanging(value);
                this.ReportPropertyChanging("AgentGeneratedID");
                _AgentGeneratedID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AgentGeneratedID");
                this.OnAgentGeneratedIDChanged();
            }
        }
        private global::System.Nullable<global::System.Guid> _AgentGeneratedID;
        partial void OnAgentGeneratedIDChanging(global::System.Nullable<global::System.Guid> value);
        partial void OnAgentGeneratedIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> AgentAlive
        {
            get
            {
                return _AgentAlive;
            }
            set
            {
                this.OnAgentAliveChanging(value);
                this.ReportPropertyChanging("AgentAlive");
                _AgentAlive = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AgentAlive");
                this.OnAgentAliveChanged();
            }
        }
        private global::System.Nullable<bool> _AgentAlive;
        partial void OnAgentAliveChanging(global::System.Nullable<bool> value);
        partial void OnAgentAliveChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> WorkItemsProcessed
        {
            get
            {
                return _WorkItemsProcessed;
            }
            set
            {
                this.OnWorkItemsProcessedChanging(value);
                this.ReportPropertyChanging("WorkItemsProcessed");
                _WorkItemsProcessed = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("WorkItemsProcessed");
                this.OnWorkItemsProcessedChanged();
            }
        }
        private global::System.Nullable<global::System.Int64> _WorkItemsProcessed;
        partial void OnWorkItemsProcessedChanging(global::System.Nullable<global::System.Int64> value);
        partial void OnWorkItemsProcessedChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> ManagesAll
        {
            get
            {
                return _ManagesAll;
            }
            set
            {
                this.OnManagesAllChanging(value);
                this.ReportPropertyChanging("ManagesAll");
                _ManagesAll = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ManagesAll");
                this.OnManagesAllChanged();
            }
        }
        private global::System.Nullable<bool> _ManagesAll;
        partial void OnManagesAllChanging(global::System.Nullable<bool> value);
        partial void OnManagesAllChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> LastAccessed
        {
            get
            {
                return _LastAccessed;
            }
            set
            {
                this.OnLastAccessedChanging(value);
                this.ReportPropertyChanging("LastAccessed");
                _LastAccessed = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LastAccessed");
                this.OnLastAccessedChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _LastAccessed;
        partial void OnLastAccessedChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnLastAccessedChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> Flags
        {
            get
            {
                return _Flags;
            }
            set
            {
                this.OnFlagsChanging(value);
                this.ReportPropertyChanging("Flags");
                _Flags = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Flags");
                this.OnFlagsChanged();
            }
        }
        private global::System.Nullable<global::System.Int64> _Flags;
        partial void OnFlagsChanging(global::System.Nullable<global::System.Int64> value);
        partial void OnFlagsChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Text1
        {
            get
            {
                return _Text1;
            }
            set
            {
                this.OnText1Changing(value);
                this.ReportPropertyChanging("Text1");
                _Text1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Text1");
                this.OnText1Changed();
            }
        }
        private string _Text1;
        partial void OnText1Changing(string value);
        partial void OnText1Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Text2
        {
            get
            {
                return _Text2;
            }
            set
            {
                this.OnText2Changing(value);
                this.ReportPropertyChanging("Text2");
                _Text2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Text2");
                this.OnText2Changed();
            }
        }
        private string _Text2;
        partial void OnText2Changing(string value);
        partial void OnText2Changed();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "Agent_Host", "Host")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        public global::System.Data.Objects.DataClasses.EntityCollection<Host> Hosts
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Host>("WellaNor.ManagementModel.Agent_Host", "Host");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Host>("WellaNor.ManagementModel.Agent_Host", "Host", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "Agent_AgentCapabilities", "AgentCapabilities")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        public global::System.Data.Objects.DataClasses.EntityCollection<AgentCapability> AgentCapabilities
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<AgentCapability>("WellaNor.ManagementModel.Agent_AgentCapabilities", "AgentCapabilities");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<AgentCapability>("WellaNor.ManagementModel.Agent_AgentCapabilities", "AgentCapabilities", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "Agent_DataCollectionStatus", "DataCollectionStatus")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        public global::System.Data.Objects.DataClasses.EntityCollection<DataCollectionStatus> DataCollectionStatuses
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<DataCollectionStatus>("WellaNor.ManagementModel.Agent_DataCollectionStatus", "DataCollectionStatus");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<DataCollectionStatus>("WellaNor.ManagementModel.Agent_DataCollectionStatus", "DataCollectionStatus", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="WellaNor.ManagementModel", Name="AgentCapability")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class AgentCapability : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new AgentCapability object.
        /// </summary>
        /// <param name="agentID">Initial value of the AgentID property.</param>
        /// <param name="agentCapabilityName">Initial value of the AgentCapabilityName property.</param>
        public static AgentCapability CreateAgentCapability(global::System.Guid agentID, string agentCapabilityName)
        {
            AgentCapability agentCapability = new AgentCapability();
            agentCapability.AgentID = agentID;
            agentCapability.AgentCapabilityName = agentCapabilityName;
            return agentCapability;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid AgentID
        {
            get
            {
                return _AgentID;
            }
            set
            {
                if (_AgentID != value)
                {
                    this.OnAgentIDChanging(value);
                    this.ReportPropertyChanging("AgentID");
                    _AgentID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("AgentID");
                    this.OnAgentIDChanged();
                }
            }
        }
        private global::System.Guid _AgentID;
        partial void OnAgentIDChanging(global::System.Guid value);
        partial void OnAgentIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AgentCapabilityName
        {
            get
            {
                return _AgentCapabilityName;
            }
            set
            {
                if (_AgentCapabilityName != value)
                {
                    this.OnAgentCapabilityNameChanging(value);
                    this.ReportPropertyChanging("AgentCapabilityName");
                    _AgentCapabilityName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("AgentCapabilityName");
                    this.OnAgentCapabilityNameChanged();
                }
            }
        }
        private string _AgentCapabilityName;
        partial void OnAgentCapabilityNameChanging(string value);
        partial void OnAgentCapabilityNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AgentCapDesc
        {
            get
            {
                return _AgentCapDesc;
            }
            set
            {
                this.OnAgentCapDescChanging(value);
                this.ReportPropertyChanging("AgentCapDesc");
                _AgentCapDesc = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("AgentCapDesc");
                this.OnAgentCapDescChanged();
            }
        }
        private string _AgentCapDesc;
        partial void OnAgentCapDescChanging(string value);
        partial void OnAgentCapDescChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "Agent_AgentCapabilities", "Agent")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        public global::WellaNor.ManagementModel.Agent Agent
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::WellaNor.ManagementModel.Agent>("WellaNor.ManagementModel.Agent_AgentCapabilities", "Agent").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::WellaNor.ManagementModel.Agent>("WellaNor.ManagementModel.Agent_AgentCapabilities", "Agent").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<global::WellaNor.ManagementModel.Agent> AgentReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::WellaNor.ManagementModel.Agent>("WellaNor.ManagementModel.Agent_AgentCapabilities", "Agent");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::WellaNor.ManagementModel.Agent>("WellaNor.ManagementModel.Agent_AgentCapabilities", "Agent", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="WellaNor.ManagementModel", Name="Alert")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class Alert : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Alert object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="alertType">Initial value of the AlertType property.</param>
        /// <param name="enableAlert">Initial value of the EnableAlert property.</param>
        /// <param name="sendingFrequency">Initial value of the SendingFrequency property.</param>
        /// <param name="sendEmailToAdmin">Initial value of the SendEmailToAdmin property.</param>
        public static Alert CreateAlert(int id, string alertType, bool enableAlert, int sendingFrequency, bool sendEmailToAdmin)
        {
            Alert alert = new Alert();
            alert.Id = id;
            alert.AlertType = alertType;
            alert.EnableAlert = enableAlert;
            alert.SendingFrequency = sendingFrequency;
            alert.SendEmailToAdmin = sendEmailToAdmin;
            return alert;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id
        {
            get
            {
                return _Id;
            }
            set
            {
                if (_Id != value)
                {
                    this.OnIdChanging(value);
                    this.ReportPropertyChanging("Id");
                    _Id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Id");
                    this.OnIdChanged();
                }
            }
        }
        private int _Id;
        partial void OnIdChanging(int value);
        partial void OnIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AlertType
        {
            get
            {
                return _AlertType;
            }
            set
            {
                this.OnAlertTypeChanging(value);
                this.ReportPropertyChanging("AlertType");
                _AlertType = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("AlertType");
                this.OnAlertTypeChanged();
            }
        }
        private string _AlertType;
        partial void OnAlertTypeChanging(string value);
        partial void OnAlertTypeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool EnableAlert
        {
            get
            {
                return _EnableAlert;
            }
            set
            {
                this.OnEnableAlertChanging(value);
                this.ReportPropertyChanging("EnableAlert");
                _EnableAlert = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EnableAlert");
                this.OnEnableAlertChanged();
            }
        }
        private bool _EnableAlert;
        partial void OnEnableAlertChanging(bool value);
        partial void OnEnableAlertChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int SendingFrequency
        {
            get
            {
                return _SendingFrequency;
            }
            set
            {
                this.OnSendingFrequencyChanging(value);
                this.ReportPropertyChanging("SendingFrequency");
                _SendingFrequency = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SendingFrequency");
                this.OnSendingFrequencyChanged();
            }
        }
        private int _SendingFrequency;
        partial void OnSendingFrequencyChanging(int value);
        partial void OnSendingFrequencyChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> NotificationLastSentDate
        {
            get
            {
                return _NotificationLastSentDate;
            }
            set
            {
                this.OnNotificationLastSentDateChanging(value);
                this.ReportPropertyChanging("NotificationLastSentDate");
                _NotificationLastSentDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NotificationLastSentDate");
                this.OnNotificationLastSentDateChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _NotificationLastSentDate;
        partial void OnNotificationLastSentDateChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnNotificationLastSentDateChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool SendEmailToAdmin
        {
            get
            {
                return _SendEmailToAdmin;
            }
            set
            {
                this.OnSendEmailToAdminChanging(value);
                this.ReportPropertyChanging("SendEmailToAdmin");
                _SendEmailToAdmin = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SendEmailToAdmin");
                this.OnSendEmailToAdminChanged();
            }
        }
        private bool _SendEmailToAdmin;
        partial void OnSendEmailToAdminChanging(bool value);
        partial void OnSendEmailToAdminChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "FK_Alerts_AlertEmailAddresses_AlertId", "AlertEmailAddress")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        public global::System.Data.Objects.DataClasses.EntityCollection<AlertEmailAddress> AlertEmailAddresses
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<AlertEmailAddress>("WellaNor.ManagementModel.FK_Alerts_AlertEmailAddresses_AlertId", "AlertEmailAddress");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<AlertEmailAddress>("WellaNor.ManagementModel.FK_Alerts_AlertEmailAddresses_AlertId", "AlertEmailAddress", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "FK_Alerts_AlertItems_AlertId", "AlertItem")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        public global::System.Data.Objects.DataClasses.EntityCollection<AlertItem> AlertItems
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<AlertItem>("WellaNor.ManagementModel.FK_Alerts_AlertItems_AlertId", "AlertItem");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<AlertItem>("WellaNor.ManagementModel.FK_Alerts_AlertItems_AlertId", "AlertItem", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "FK_Alerts_HostReservation_AlertId", "HostReservation")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        public HostReservation HostReservations
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<HostReservation>("WellaNor.ManagementModel.FK_Alerts_HostReservation_AlertId", "HostReservation").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<HostReservation>("WellaNor.ManagementModel.FK_Alerts_HostReservation_AlertId", "HostReservation").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<HostReservation> HostReservationsReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<HostReservation>("WellaNor.ManagementModel.FK_Alerts_HostReservation_AlertId", "HostReservation");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<HostReservation>("WellaNor.ManagementModel.FK_Alerts_HostReservation_AlertId", "HostReservation", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="WellaNor.ManagementModel", Name="AlertEmailAddress")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class AlertEmailAddress : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new AlertEmailAddress object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="emailAddress">Initial value of the EmailAddress property.</param>
        public static AlertEmailAddress CreateAlertEmailAddress(int id, string emailAddress)
        {
            AlertEmailAddress alertEmailAddress = new AlertEmailAddress();
            alertEmailAddress.Id = id;
            alertEmailAddress.EmailAddress = emailAddress;
            return alertEmailAddress;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id
        {
            get
            {
                return _Id;
            }
            set
            {
                if (_Id != value)
                {
                    this.OnIdChanging(value);
                    this.ReportPropertyChanging("Id");
                    _Id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Id");
                    this.OnIdChanged();
                }
            }
        }
        private int _Id;
        partial void OnIdChanging(int value);
        partial void OnIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EmailAddress
        {
            get
            {
                return _EmailAddress;
            }
            set
            {
                this.OnEmailAddressChanging(value);
                this.ReportPropertyChanging("EmailAddress");
                _EmailAddress = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("EmailAddress");
                this.OnEmailAddressChanged();
            }
        }
        private string _EmailAddress;
        partial void OnEmailAddressChanging(string value);
        partial void OnEmailAddressChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "FK_Alerts_AlertEmailAddresses_AlertId", "Alert")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        public Alert Alert
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Alert>("WellaNor.ManagementModel.FK_Alerts_AlertEmailAddresses_AlertId", "Alert").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Alert>("WellaNor.ManagementModel.FK_Alerts_AlertEmailAddresses_AlertId", "Alert").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<Alert> AlertReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Alert>("WellaNor.ManagementModel.FK_Alerts_AlertEmailAddresses_AlertId", "Alert");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Alert>("WellaNor.ManagementModel.FK_Alerts_AlertEmailAddresses_AlertId", "Alert", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="WellaNor.ManagementModel", Name="AlertItem")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class AlertItem : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new AlertItem object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="propertyName">Initial value of the PropertyName property.</param>
        /// <param name="valueLimit">Initial value of the ValueLimit property.</param>
        public static AlertItem CreateAlertItem(int id, string propertyName, int valueLimit)
        {
            AlertItem alertItem = new AlertItem();
            alertItem.Id = id;
            alertItem.PropertyName = propertyName;
            alertItem.ValueLimit = valueLimit;
            return alertItem;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id
        {
            get
            {
                return _Id;
            }
            set
            {
                if (_Id != value)
                {
                    this.OnIdChanging(value);
                    this.ReportPropertyChanging("Id");
                    _Id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Id");
                    this.OnIdChanged();
                }
            }
        }
        private int _Id;
        partial void OnIdChanging(int value);
        partial void OnIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PropertyName
        {
            get
            {
                return _PropertyName;
            }
            set
            {
                this.OnPropertyNameChanging(value);
                this.ReportPropertyChanging("PropertyName");
                _PropertyName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("PropertyName");
                this.OnPropertyNameChanged();
            }
        }
        private string _PropertyName;
        partial void OnPropertyNameChanging(string value);
        partial void OnPropertyNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ValueLimit
        {
            get
            {
                return _ValueLimit;
            }
            set
            {
                this.OnValueLimitChanging(value);
                this.ReportPropertyChanging("ValueLimit");
                _ValueLimit = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ValueLimit");
                this.OnValueLimitChanged();
            }
        }
        private int _ValueLimit;
        partial void OnValueLimitChanging(int value);
        partial void OnValueLimitChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "FK_Alerts_AlertItems_AlertId", "Alert")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        public Alert Alert
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Alert>("WellaNor.ManagementModel.FK_Alerts_AlertItems_AlertId", "Alert").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Alert>("WellaNor.ManagementModel.FK_Alerts_AlertItems_AlertId", "Alert").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<Alert> AlertReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Alert>("WellaNor.ManagementModel.FK_Alerts_AlertItems_AlertId", "Alert");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Alert>("WellaNor.ManagementModel.FK_Alerts_AlertItems_AlertId", "Alert", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="WellaNor.ManagementModel", Name="Announcement")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class Announcement : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Announcement object.
        /// </summary>
        /// <param name="name">Initial value of the Name property.</param>
        /// <param name="culture">Initial value of the Culture property.</param>
        /// <param name="message">Initial value of the Message property.</param>
        /// <param name="lastUpdate">Initial value of the LastUpdate property.</param>
        public static Announcement CreateAnnouncement(string name, string culture, string message, global::System.DateTime lastUpdate)
        {
            Announcement announcement = new Announcement();
            announcement.Name = name;
            announcement.Culture = culture;
            announcement.Message = message;
            announcement.LastUpdate = lastUpdate;
            return announcement;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                if (_Name != value)
                {
                    this.OnNameChanging(value);
                    this.ReportPropertyChanging("Name");
                    _Name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("Name");
                    this.OnNameChanged();
                }
            }
        }
        private string _Name;
        partial void OnNameChanging(string value);
        partial void OnNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Culture
        {
            get
            {
                return _Culture;
            }
            set
            {
                if (_Culture != value)
                {
                    this.OnCultureChanging(value);
                    this.ReportPropertyChanging("Culture");
                    _Culture = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("Culture");
                    this.OnCultureChanged();
                }
            }
        }
        private string _Culture;
        partial void OnCultureChanging(string value);
        partial void OnCultureChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Message
        {
            get
            {
                return _Message;
            }
            set
            {
                this.OnMessageChanging(value);
                this.ReportPropertyChanging("Message");
                _Message = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Message");
                this.OnMessageChanged();
            }
        }
        private string _Message;
        partial void OnMessageChanging(string value);
        partial void OnMessageChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime LastUpdate
        {
            get
            {
                return _LastUpdate;
            }
            set
            {
                this.OnLastUpdateChanging(value);
                this.ReportPropertyChanging("LastUpdate");
                _LastUpdate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LastUpdate");
                this.OnLastUpdateChanged();
            }
        }
        private global::System.DateTime _LastUpdate;
        partial void OnLastUpdateChanging(global::System.DateTime value);
        partial void OnLastUpdateChanged();

        #endregion

    }

    #endregion
    
}
