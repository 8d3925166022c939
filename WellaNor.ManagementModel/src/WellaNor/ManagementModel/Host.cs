namespace WellaNor.ManagementModel
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="WellaNor.ManagementModel", Name="Host")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Host : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Host object.
        /// </summary>
        /// <param name="hostID">Initial value of the HostID property.</param>
        /// <param name="hostName">Initial value of the HostName property.</param>
        /// <param name="machineType">Initial value of the MachineType property.</param>
        public static Host CreateHost(global::System.Guid hostID, global::System.String hostName, global::System.Byte machineType)
        {
            Host host = new Host();
            host.HostID = hostID;
            host.HostName = hostName;
            host.MachineType = machineType;
            return host;
        }

        #endregion
        #region Simple Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid HostID
        {
            get
            {
                return _HostID;
            }
            set
            {
                if (_HostID != value)
                {
                    this.ReportPropertyChanging("HostID");
                    _HostID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("HostID");
                }
            }
        }
        private global::System.Guid _HostID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> PhysicalLocationID
        {
            get
            {
                return _PhysicalLocationID;
            }
            set
            {
                this.ReportPropertyChanging("PhysicalLocationID");
                _PhysicalLocationID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PhysicalLocationID");
            }
        }
        private Nullable<global::System.Guid> _PhysicalLocationID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String HostName
        {
            get
            {
                return _HostName;
            }
            set
            {
                this.ReportPropertyChanging("HostName");
                _HostName = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("HostName");
            }
        }
        private global::System.String _HostName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String HostComments
        {
            get
            {
                return _HostComments;
            }
            set
            {
                this.ReportPropertyChanging("HostComments");
                _HostComments = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("HostComments");
            }
        }
        private global::System.String _HostComments;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String HostOSType
        {
            get
            {
                return _HostOSType;
            }
            set
            {
                this.ReportPropertyChanging("HostOSType");
                _HostOSType = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("HostOSType");
            }
        }
        private global::System.String _HostOSType;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String HostManufacturer
        {
            get
            {
                return _HostManufacturer;
            }
            set
            {
                this.ReportPropertyChanging("HostManufacturer");
                _HostManufacturer = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("HostManufacturer");
            }
        }
        private global::System.String _HostManufacturer;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String HostModel
        {
            get
            {
                return _HostModel;
            }
            set
            {
                this.ReportPropertyChanging("HostModel");
                _HostModel = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("HostModel");
            }
        }
        private global::System.String _HostModel;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String HostUniqueID
        {
            get
            {
                return _HostUniqueID;
            }
            set
            {
                this.ReportPropertyChanging("HostUniqueID");
                _HostUniqueID = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("HostUniqueID");
            }
        }
        private global::System.String _HostUniqueID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> IsCluster
        {
            get
            {
                return _IsCluster;
            }
            set
            {
                this.ReportPropertyChanging("IsCluster");
                _IsCluster = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsCluster");
            }
        }
        private Nullable<global::System.Boolean> _IsCluster;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> HostProcessors
        {
            get
            {
                return _HostProcessors;
            }
            set
            {
                this.ReportPropertyChanging("HostProcessors");
                _HostProcessors = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("HostProcessors");
            }
        }
        private Nullable<global::System.Int32> _HostProcessors;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> HostProcessorSpeed
        {
            get
            {
                return _HostProcessorSpeed;
            }
            set
            {
                this.ReportPropertyChanging("HostProcessorSpeed");
                _HostProcessorSpeed = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("HostProcessorSpeed");
            }
        }
        private Nullable<global::System.Int32> _HostProcessorSpeed;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String HostProcessorType
        {
            get
            {
                return _HostProcessorType;
            }
            set
            {
                this.ReportPropertyChanging("HostProcessorType");
                _HostProcessorType = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("HostProcessorType");
            }
        }
        private global::System.String _HostProcessorType;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> RecCreationTime
        {
            get
            {
                return _RecCreationTime;
            }
            set
            {
                this.ReportPropertyChanging("RecCreationTime");
                _RecCreationTime = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("RecCreationTime");
            }
        }
        private Nullable<global::System.DateTime> _RecCreationTime;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> RecDeleteTime
        {
            get
            {
                return _RecDeleteTime;
            }
            set
            {
                this.ReportPropertyChanging("RecDeleteTime");
                _RecDeleteTime = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("RecDeleteTime");
            }
        }
        private Nullable<global::System.DateTime> _RecDeleteTime;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> RecUpdateTime
        {
            get
            {
                return _RecUpdateTime;
            }
            set
            {
                this.ReportPropertyChanging("RecUpdateTime");
                _RecUpdateTime = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("RecUpdateTime");
            }
        }
        private Nullable<global::System.DateTime> _RecUpdateTime;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> Flags
        {
            get
            {
                return _Flags;
            }
            set
            {
                this.ReportPropertyChanging("Flags");
                _Flags = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Flags");
            }
        }
        private Nullable<global::System.Int64> _Flags;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Text1
        {
            get
            {
                return _Text1;
            }
            set
            {
                this.ReportPropertyChanging("Text1");
                _Text1 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Text1");
            }
        }
        private global::System.String _Text1;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Text2
        {
            get
            {
                return _Text2;
            }
            set
            {
                this.ReportPropertyChanging("Text2");
                _Text2 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Text2");
            }
        }
        private global::System.String _Text2;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> HostStateID
        {
            get
            {
                return _HostStateID;
            }
            set
            {
                this.ReportPropertyChanging("HostStateID");
                _HostStateID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("HostStateID");
            }
        }
        private Nullable<global::System.Byte> _HostStateID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> HostTotalMemoryMB
        {
            get
            {
                return _HostTotalMemoryMB;
            }
            set
            {
                this.ReportPropertyChanging("HostTotalMemoryMB");
                _HostTotalMemoryMB = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("HostTotalMemoryMB");
            }
        }
        private Nullable<global::System.Int64> _HostTotalMemoryMB;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> HostTotalStorageGB
        {
            get
            {
                return _HostTotalStorageGB;
            }
            set
            {
                this.ReportPropertyChanging("HostTotalStorageGB");
                _HostTotalStorageGB = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("HostTotalStorageGB");
            }
        }
        private Nullable<global::System.Int64> _HostTotalStorageGB;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> HostUsedMemoryMB
        {
            get
            {
                return _HostUsedMemoryMB;
            }
            set
            {
                this.ReportPropertyChanging("HostUsedMemoryMB");
                _HostUsedMemoryMB = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("HostUsedMemoryMB");
            }
        }
        private Nullable<global::System.Int64> _HostUsedMemoryMB;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> HostUsedStorageGB
        {
            get
            {
                return _HostUsedStorageGB;
            }
            set
            {
                this.ReportPropertyChanging("HostUsedStorageGB");
                _HostUsedStorageGB = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("HostUsedStorageGB");
            }
        }
        private Nullable<global::System.Int64> _HostUsedStorageGB;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> IsVRMManaged
        {
            get
            {
                return _IsVRMManaged;
            }
            set
            {
                this.ReportPropertyChanging("IsVRMManaged");
                _IsVRMManaged = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsVRMManaged");
            }
        }
        private Nullable<global::System.Boolean> _IsVRMManaged;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String HostDNSName
        {
            get
            {
                return _HostDNSName;
            }
            set
            {
                this.ReportPropertyChanging("HostDNSName");
                _HostDNSName = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("HostDNSName");
            }
        }
        private global::System.String _HostDNSName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte MachineType
        {
            get
            {
                return _MachineType;
            }
            set
            {
                this.ReportPropertyChanging("MachineType");
                _MachineType = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MachineType");
            }
        }
        private global::System.Byte _MachineType;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String HostUuid
        {
            get
            {
                return _HostUuid;
            }
            set
            {
                this.ReportPropertyChanging("HostUuid");
                _HostUuid = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("HostUuid");
            }
        }
        private global::System.String _HostUuid;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> AllocationType
        {
            get
            {
                return _AllocationType;
            }
            set
            {
                this.ReportPropertyChanging("AllocationType");
                _AllocationType = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AllocationType");
            }
        }
        private Nullable<global::System.Byte> _AllocationType;

        #endregion

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
#if !SILVERLIGHT
        [XmlIgnore]
#endif
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "Host_Host", "Host1")]
        [DataMemberAttribute()]
        #if !SILVERLIGHT
        [SoapIgnore]
        #endif
        public EntityCollection<Host> ClusterChildHosts
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Host>("WellaNor.ManagementModel.Host_Host", "Host1");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Host>("WellaNor.ManagementModel.Host_Host", "Host1", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
#if !SILVERLIGHT
        [XmlIgnore]
#endif
        [DataMemberAttribute()]
        #if !SILVERLIGHT
        [SoapIgnore]
        #endif
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "Host_Host", "Host")]
        public Host ClusterHost
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Host>("WellaNor.ManagementModel.Host_Host", "Host").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Host>("WellaNor.ManagementModel.Host_Host", "Host").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Host> ClusterHostReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Host>("WellaNor.ManagementModel.Host_Host", "Host");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Host>("WellaNor.ManagementModel.Host_Host", "Host", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
#if !SILVERLIGHT
        [XmlIgnore]
#endif
        #if !SILVERLIGHT
        [SoapIgnore]
        #endif
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "FK_CostProfile_Host", "CostProfile")]
        [DataMemberAttribute()]
        public CostProfile CostProfile
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<WellaNor.ManagementModel.CostProfile>("WellaNor.ManagementModel.FK_CostProfile_Host", "CostProfile").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<WellaNor.ManagementModel.CostProfile>("WellaNor.ManagementModel.FK_CostProfile_Host", "CostProfile").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<WellaNor.ManagementModel.CostProfile> CostProfileReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<WellaNor.ManagementModel.CostProfile>("WellaNor.ManagementModel.FK_CostProfile_Host", "CostProfile");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<WellaNor.ManagementModel.CostProfile>("WellaNor.ManagementModel.FK_CostProfile_Host", "CostProfile", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
#if !SILVERLIGHT
        [XmlIgnore]
#endif
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "Host_HostReservation", "HostReservation")]
        [DataMemberAttribute()]
        #if !SILVERLIGHT
        [SoapIgnore]
        #endif
        public EntityCollection<HostReservation> HostReservations
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<HostReservation>("WellaNor.ManagementModel.Host_HostReservation", "HostReservation");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<HostReservation>("WellaNor.ManagementModel.Host_HostReservation", "HostReservation", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
#if !SILVERLIGHT
        [XmlIgnore]
#endif
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "Host_ResourcePool", "ResourcePool")]
        [DataMemberAttribute()]
        #if !SILVERLIGHT
        [SoapIgnore]
        #endif
        public EntityCollection<ResourcePool> ResourcePools
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ResourcePool>("WellaNor.ManagementModel.Host_ResourcePool", "ResourcePool");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ResourcePool>("WellaNor.ManagementModel.Host_ResourcePool", "ResourcePool", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
#if !SILVERLIGHT
        [XmlIgnore]
#endif
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "Host_VirtualMachine", "VirtualMachine")]
        [DataMemberAttribute()]
        #if !SILVERLIGHT
        [SoapIgnore]
        #endif
        public EntityCollection<VirtualMachine> VirtualMachines
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<VirtualMachine>("WellaNor.ManagementModel.Host_VirtualMachine", "VirtualMachine");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<VirtualMachine>("WellaNor.ManagementModel.Host_VirtualMachine", "VirtualMachine", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
#if !SILVERLIGHT
        [XmlIgnore]
#endif
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "Host_Request", "Request")]
        [DataMemberAttribute()]
        #if !SILVERLIGHT
        [SoapIgnore]
        #endif
        public EntityCollection<Request> Requests
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Request>("WellaNor.ManagementModel.Host_Request", "Request");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Request>("WellaNor.ManagementModel.Host_Request", "Request", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
#if !SILVERLIGHT
        [XmlIgnore]
#endif
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "Agent_Host", "Agent")]
        [DataMemberAttribute()]
        #if !SILVERLIGHT
        [SoapIgnore]
        #endif
        public Agent Agent
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Agent>("WellaNor.ManagementModel.Agent_Host", "Agent").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Agent>("WellaNor.ManagementModel.Agent_Host", "Agent").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Agent> AgentReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Agent>("WellaNor.ManagementModel.Agent_Host", "Agent");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Agent>("WellaNor.ManagementModel.Agent_Host", "Agent", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
#if !SILVERLIGHT
        [XmlIgnore]
#endif
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "Host_HostToStorage", "HostToStorage")]
        [DataMemberAttribute()]
        #if !SILVERLIGHT
        [SoapIgnore]
        #endif
        public EntityCollection<HostToStorage> HostToStorages
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<HostToStorage>("WellaNor.ManagementModel.Host_HostToStorage", "HostToStorage");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<HostToStorage>("WellaNor.ManagementModel.Host_HostToStorage", "HostToStorage", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
#if !SILVERLIGHT
        [XmlIgnore]
#endif
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "Host_HostNic", "HostNic")]
        [DataMemberAttribute()]
        #if !SILVERLIGHT
        [SoapIgnore]
        #endif
        public EntityCollection<HostNic> HostNics
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<HostNic>("WellaNor.ManagementModel.Host_HostNic", "HostNic");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<HostNic>("WellaNor.ManagementModel.Host_HostNic", "HostNic", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
#if !SILVERLIGHT
        [XmlIgnore]
#endif
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "AdminGroupToHost", "EnterpriseAdminGroups")]
        [DataMemberAttribute()]
        #if !SILVERLIGHT
        [SoapIgnore]
        #endif
        public EntityCollection<WellaNor.ManagementModel.EnterpriseAdminGroup> EnterpriseAdminGroups
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<WellaNor.ManagementModel.EnterpriseAdminGroup>("WellaNor.ManagementModel.AdminGroupToHost", "EnterpriseAdminGroups");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<WellaNor.ManagementModel.EnterpriseAdminGroup>("WellaNor.ManagementModel.AdminGroupToHost", "EnterpriseAdminGroups", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
#if !SILVERLIGHT
        [XmlIgnore]
#endif
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "FK_HostProperties_Host", "HostProperty")]
        [DataMemberAttribute()]
        #if !SILVERLIGHT
        [SoapIgnore]
        #endif
        public EntityCollection<HostProperty> HostProperties
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<HostProperty>("WellaNor.ManagementModel.FK_HostProperties_Host", "HostProperty");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<HostProperty>("WellaNor.ManagementModel.FK_HostProperties_Host", "HostProperty", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
#if !SILVERLIGHT
        [XmlIgnore]
#endif
        [DataMemberAttribute()]
        #if !SILVERLIGHT
        [SoapIgnore]
        #endif
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "FK_ManagementEndpoint_Host", "ManagementEndpoint")]
        public ManagementEndpoint ManagementEndpoint
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ManagementEndpoint>("WellaNor.ManagementModel.FK_ManagementEndpoint_Host", "ManagementEndpoint").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ManagementEndpoint>("WellaNor.ManagementModel.FK_ManagementEndpoint_Host", "ManagementEndpoint").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ManagementEndpoint> ManagementEndpointReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ManagementEndpoint>("WellaNor.ManagementModel.FK_ManagementEndpoint_Host", "ManagementEndpoint");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ManagementEndpoint>("WellaNor.ManagementModel.FK_ManagementEndpoint_Host", "ManagementEndpoint", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
#if !SILVERLIGHT
        [XmlIgnore]
#endif
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "Host_HostDiscovery", "HostDiscovery")]
        [DataMemberAttribute()]
        #if !SILVERLIGHT
        [SoapIgnore]
        #endif
        public HostDiscovery HostDiscovery
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<HostDiscovery>("WellaNor.ManagementModel.Host_HostDiscovery", "HostDiscovery").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<HostDiscovery>("WellaNor.ManagementModel.Host_HostDiscovery", "HostDiscovery").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<HostDiscovery> HostDiscoveryReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<HostDiscovery>("WellaNor.ManagementModel.Host_HostDiscovery", "HostDiscovery");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<HostDiscovery>("WellaNor.ManagementModel.Host_HostDiscovery", "HostDiscovery", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
#if !SILVERLIGHT
        [XmlIgnore]
#endif
        [DataMemberAttribute()]
        #if !SILVERLIGHT
        [SoapIgnore]
        #endif
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "HostHostExt", "HostExt")]
        public HostExt HostExt
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<HostExt>("WellaNor.ManagementModel.HostHostExt", "HostExt").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<HostExt>("WellaNor.ManagementModel.HostHostExt", "HostExt").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<HostExt> HostExtReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<HostExt>("WellaNor.ManagementModel.HostHostExt", "HostExt");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<HostExt>("WellaNor.ManagementModel.HostHostExt", "HostExt", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
#if !SILVERLIGHT
        [XmlIgnore]
#endif
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "FK_HostToIso_ToHost", "HostToIso")]
        [DataMemberAttribute()]
        #if !SILVERLIGHT
        [SoapIgnore]
        #endif
        public EntityCollection<HostToIso> HostToIsoes
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<HostToIso>("WellaNor.ManagementModel.FK_HostToIso_ToHost", "HostToIso");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<HostToIso>("WellaNor.ManagementModel.FK_HostToIso_ToHost", "HostToIso", value);
                }
            }
        }
    }
}
