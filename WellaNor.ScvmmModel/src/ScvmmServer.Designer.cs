namespace WellaNor.ScvmmModel {
    
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="WellaNor.ScvmmModel", Name="ScvmmServer")]
    [global::System.Serializable()]
    public partial class ScvmmServer : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new ScvmmServer object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="managementEndpointID">Initial value of the ManagementEndpointID property.</param>
        public static ScvmmServer CreateScvmmServer(int id, global::System.Guid managementEndpointID) {
            ScvmmServer scvmmServer = new ScvmmServer();
            scvmmServer.Id = id;
            scvmmServer.ManagementEndpointID = managementEndpointID;
            return scvmmServer;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int Id {
            get {
                return this._Id;
            }
            set {
                if ((this._Id != value)) {
                    this.ReportPropertyChanging("Id");
                    this._Id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Id");
                }
            }
        }
        private int _Id;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Guid ManagementEndpointID {
            get {
                return this._ManagementEndpointID;
            }
            set {
                this.ReportPropertyChanging("ManagementEndpointID");
                this._ManagementEndpointID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ManagementEndpointID");
            }
        }
        private global::System.Guid _ManagementEndpointID;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.ScvmmModel", "ScvmmServerVMTemplate", "VMTemplate")]
        public global::System.Data.Objects.DataClasses.EntityCollection<VMTemplate> VMTemplates {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<VMTemplate>("WellaNor.ScvmmModel.ScvmmServerVMTemplate", "VMTemplate");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<VMTemplate>("WellaNor.ScvmmModel.ScvmmServerVMTemplate", "VMTemplate", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.ScvmmModel", "ScvmmServerHardwareProfile", "HardwareProfile")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<HardwareProfile> HardwareProfiles {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<HardwareProfile>("WellaNor.ScvmmModel.ScvmmServerHardwareProfile", "HardwareProfile");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<HardwareProfile>("WellaNor.ScvmmModel.ScvmmServerHardwareProfile", "HardwareProfile", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.ScvmmModel", "ScvmmServerGuestOSProfile", "GuestOSProfile")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<GuestOSProfile> GuestOSProfiles {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<GuestOSProfile>("WellaNor.ScvmmModel.ScvmmServerGuestOSProfile", "GuestOSProfile");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<GuestOSProfile>("WellaNor.ScvmmModel.ScvmmServerGuestOSProfile", "GuestOSProfile", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.ScvmmModel", "ScvmmServerVirtualHardDisk", "VirtualHardDisk")]
        public global::System.Data.Objects.DataClasses.EntityCollection<VirtualHardDisk> VirtualHardDisks {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<VirtualHardDisk>("WellaNor.ScvmmModel.ScvmmServerVirtualHardDisk", "VirtualHardDisk");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<VirtualHardDisk>("WellaNor.ScvmmModel.ScvmmServerVirtualHardDisk", "VirtualHardDisk", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.ScvmmModel", "ScvmmServerISO", "ISO")]
        public global::System.Data.Objects.DataClasses.EntityCollection<ISO> ISOs {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<ISO>("WellaNor.ScvmmModel.ScvmmServerISO", "ISO");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<ISO>("WellaNor.ScvmmModel.ScvmmServerISO", "ISO", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.ScvmmModel", "ScvmmServerVirtualNetwork", "VirtualNetwork")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<Network> Networks {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<Network>("WellaNor.ScvmmModel.ScvmmServerVirtualNetwork", "VirtualNetwork");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<Network>("WellaNor.ScvmmModel.ScvmmServerVirtualNetwork", "VirtualNetwork", value);
                }
            }
        }
    }
}
