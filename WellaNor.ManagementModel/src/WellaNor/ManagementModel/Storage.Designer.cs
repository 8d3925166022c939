namespace WellaNor.ManagementModel
{
    #region Entities
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="WellaNor.ManagementModel", Name="Storage")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class Storage : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Storage object.
        /// </summary>
        /// <param name="storageID">Initial value of the StorageID property.</param>
        /// <param name="storageTypeID">Initial value of the StorageTypeID property.</param>
        public static Storage CreateStorage(global::System.Guid storageID, global::System.Byte storageTypeID)
        {
            return new Storage() {
    				StorageID = storageID,
    				StorageTypeID = storageTypeID
    			};
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid StorageID
        {
            get
            {
                return _StorageID;
            }
            set
            {
                if (_StorageID != value)
                {
                    ReportPropertyChanging("StorageID");
                    _StorageID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("StorageID");
                }
            }
        }
        private global::System.Guid _StorageID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string StorageUniqueID
        {
            get
            {
                return _StorageUniqueID;
            }
            set
            {
                ReportPropertyChanging("StorageUniqueID");
                _StorageUniqueID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("StorageUniqueID");
            }
        }
        private string _StorageUniqueID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string StorageDevice
        {
            get
            {
                return _StorageDevice;
            }
            set
            {
                ReportPropertyChanging("StorageDevice");
                _StorageDevice = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("StorageDevice");
            }
        }
        private string _StorageDevice;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> StorageTotalCapacityGB
        {
            get
            {
                return _StorageTotalCapacityGB;
            }
            set
            {
                ReportPropertyChanging("StorageTotalCapacityGB");
                _StorageTotalCapacityGB = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("StorageTotalCapacityGB");
            }
        }
        private global::System.Nullable<global::System.Int64> _StorageTotalCapacityGB;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> StorageFreeCapacityGB
        {
            get
            {
                return _StorageFreeCapacityGB;
            }
            set
            {
                ReportPropertyChanging("StorageFreeCapacityGB");
                _StorageFreeCapacityGB = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("StorageFreeCapacityGB");
            }
        }
        private global::System.Nullable<global::System.Int64> _StorageFreeCapacityGB;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte StorageTypeID
        {
            get
            {
                return _StorageTypeID;
            }
            set
            {
                ReportPropertyChanging("StorageTypeID");
                _StorageTypeID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("StorageTypeID");
            }
        }
        private global::System.Byte _StorageTypeID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string StorageName
        {
            get
            {
                return _StorageName;
            }
            set
            {
                ReportPropertyChanging("StorageName");
                _StorageName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("StorageName");
            }
        }
        private string _StorageName;
    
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
                ReportPropertyChanging("Flags");
                _Flags = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Flags");
            }
        }
        private global::System.Nullable<global::System.Int64> _Flags;
    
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
                ReportPropertyChanging("Text1");
                _Text1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Text1");
            }
        }
        private string _Text1;
    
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
                ReportPropertyChanging("Text2");
                _Text2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Text2");
            }
        }
        private string _Text2;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> IsFileLevelCloneInstalled
        {
            get
            {
                return _IsFileLevelCloneInstalled;
            }
            set
            {
                ReportPropertyChanging("IsFileLevelCloneInstalled");
                _IsFileLevelCloneInstalled = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsFileLevelCloneInstalled");
            }
        }
        private global::System.Nullable<global::System.Boolean> _IsFileLevelCloneInstalled;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> VolumeSaving
        {
            get
            {
                return _VolumeSaving;
            }
            set
            {
                ReportPropertyChanging("VolumeSaving");
                _VolumeSaving = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VolumeSaving");
            }
        }
        private global::System.Nullable<global::System.Decimal> _VolumeSaving;
        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "Storage_HostToStorage", "HostToStorage")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnore()]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::WellaNor.ManagementModel.HostToStorage> HostToStorages
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::WellaNor.ManagementModel.HostToStorage>("WellaNor.ManagementModel.Storage_HostToStorage", "HostToStorage");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::WellaNor.ManagementModel.HostToStorage>("WellaNor.ManagementModel.Storage_HostToStorage", "HostToStorage", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "ManagementEndpoint_Storage1", "ManagementEndpoint")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::WellaNor.ManagementModel.ManagementEndpoint ManagementEndpoint
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::WellaNor.ManagementModel.ManagementEndpoint>("WellaNor.ManagementModel.ManagementEndpoint_Storage1", "ManagementEndpoint").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::WellaNor.ManagementModel.ManagementEndpoint>("WellaNor.ManagementModel.ManagementEndpoint_Storage1", "ManagementEndpoint").Value = value;
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::WellaNor.ManagementModel.ManagementEndpoint> ManagementEndpointReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::WellaNor.ManagementModel.ManagementEndpoint>("WellaNor.ManagementModel.ManagementEndpoint_Storage1", "ManagementEndpoint");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::WellaNor.ManagementModel.ManagementEndpoint>("WellaNor.ManagementModel.ManagementEndpoint_Storage1", "ManagementEndpoint", value);
                }
            }
        }
        #endregion
    }

    #endregion

}
