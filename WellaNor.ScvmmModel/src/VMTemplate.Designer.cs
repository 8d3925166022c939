namespace WellaNor.ScvmmModel {
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="WellaNor.ScvmmModel", Name="VMTemplate")]
    [global::System.Serializable()]
    public partial class VMTemplate : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new VMTemplate object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        /// <param name="cPUCount">Initial value of the CPUCount property.</param>
        /// <param name="memoryInMB">Initial value of the MemoryInMB property.</param>
        /// <param name="operatingSystem">Initial value of the OperatingSystem property.</param>
        /// <param name="cPUType">Initial value of the CPUType property.</param>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="isCustomizable">Initial value of the IsCustomizable property.</param>
        public static VMTemplate CreateVMTemplate(int id, string name, int cPUCount, int memoryInMB, string operatingSystem, string cPUType, global::System.Guid uniqueId, bool isCustomizable) {
            VMTemplate vMTemplate = new VMTemplate();
            vMTemplate.Id = id;
            vMTemplate.Name = name;
            vMTemplate.CPUCount = cPUCount;
            vMTemplate.MemoryInMB = memoryInMB;
            vMTemplate.OperatingSystem = operatingSystem;
            vMTemplate.CPUType = cPUType;
            vMTemplate.UniqueId = uniqueId;
            vMTemplate.IsCustomizable = isCustomizable;
            return vMTemplate;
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
        public string Name {
            get {
                return this._Name;
            }
            set {
                this.ReportPropertyChanging("Name");
                this._Name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Name");
            }
        }
        private string _Name;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CPUCount {
            get {
                return this._CPUCount;
            }
            set {
                this.ReportPropertyChanging("CPUCount");
                this._CPUCount = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CPUCount");
            }
        }
        private int _CPUCount;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int MemoryInMB {
            get {
                return this._MemoryInMB;
            }
            set {
                this.ReportPropertyChanging("MemoryInMB");
                this._MemoryInMB = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MemoryInMB");
            }
        }
        private int _MemoryInMB;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string OperatingSystem {
            get {
                return this._OperatingSystem;
            }
            set {
                this.ReportPropertyChanging("OperatingSystem");
                this._OperatingSystem = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("OperatingSystem");
            }
        }
        private string _OperatingSystem;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CPUType {
            get {
                return this._CPUType;
            }
            set {
                this.ReportPropertyChanging("CPUType");
                this._CPUType = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("CPUType");
            }
        }
        private string _CPUType;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string Description {
            get {
                return this._Description;
            }
            set {
                this.ReportPropertyChanging("Description");
                this._Description = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Description");
            }
        }
        private string _Description;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Guid UniqueId {
            get {
                return this._UniqueId;
            }
            set {
                this.ReportPropertyChanging("UniqueId");
                this._UniqueId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("UniqueId");
            }
        }
        private global::System.Guid _UniqueId;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsCustomizable {
            get {
                return this._IsCustomizable;
            }
            set {
                this.ReportPropertyChanging("IsCustomizable");
                this._IsCustomizable = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsCustomizable");
            }
        }
        private bool _IsCustomizable;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.ScvmmModel", "ScvmmServerVMTemplate", "ScvmmServer")]
        public ScvmmServer ScvmmServer {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<ScvmmServer>("WellaNor.ScvmmModel.ScvmmServerVMTemplate", "ScvmmServer").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<ScvmmServer>("WellaNor.ScvmmModel.ScvmmServerVMTemplate", "ScvmmServer").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<ScvmmServer> ScvmmServerReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<ScvmmServer>("WellaNor.ScvmmModel.ScvmmServerVMTemplate", "ScvmmServer");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<ScvmmServer>("WellaNor.ScvmmModel.ScvmmServerVMTemplate", "ScvmmServer", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.ScvmmModel", "VMTemplateVirtualHardDisk", "VirtualHardDisk")]
        public global::System.Data.Objects.DataClasses.EntityCollection<VirtualHardDisk> VirtualHardDisks {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<VirtualHardDisk>("WellaNor.ScvmmModel.VMTemplateVirtualHardDisk", "VirtualHardDisk");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<VirtualHardDisk>("WellaNor.ScvmmModel.VMTemplateVirtualHardDisk", "VirtualHardDisk", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.ScvmmModel", "VMTemplateISO", "ISO")]
        public global::System.Data.Objects.DataClasses.EntityCollection<ISO> ISOs {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<ISO>("WellaNor.ScvmmModel.VMTemplateISO", "ISO");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<ISO>("WellaNor.ScvmmModel.VMTemplateISO", "ISO", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.ScvmmModel", "VMTemplateVirtualNetwork", "VirtualNetwork")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<Network> Networks {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<Network>("WellaNor.ScvmmModel.VMTemplateVirtualNetwork", "VirtualNetwork");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<Network>("WellaNor.ScvmmModel.VMTemplateVirtualNetwork", "VirtualNetwork", value);
                }
            }
        }
    }
    #endregion
    
}
