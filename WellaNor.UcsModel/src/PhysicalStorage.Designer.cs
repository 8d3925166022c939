using System;
using System.ComponentModel;
using System.Data.Common;
using System.Data.EntityClient;
using System.Data.Metadata.Edm;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace WellaNor.UcsModel
{
    #region Entities
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="WellaNor.UcsModel", Name="PhysicalStorage")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class PhysicalStorage : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new PhysicalStorage object.
        /// </summary>
        /// <param name="physicalStorageID">Initial value of PhysicalStorageID.</param>
        /// <param name="capacity">Initial value of Capacity.</param>
        public static PhysicalStorage CreatePhysicalStorage(global::System.Guid physicalStorageID, global::System.Int64 capacity)
        {
            PhysicalStorage physicalStorage = new PhysicalStorage();
            physicalStorage.PhysicalStorageID = physicalStorageID;
            physicalStorage.Capacity = capacity;
            return physicalStorage;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid PhysicalStorageID
        {
            get
            {
                return _PhysicalStorageID;
            }
            set
            {
                if (_PhysicalStorageID != value)
                {
                    this.OnPhysicalStorageIDChanging(value);
                    this.ReportPropertyChanging("PhysicalStorageID");
                    _PhysicalStorageID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("PhysicalStorageID");
                    this.OnPhysicalStorageIDChanged();
                }
            }
        }
        private global::System.Guid _PhysicalStorageID;
        partial void OnPhysicalStorageIDChanging(global::System.Guid value);
        partial void OnPhysicalStorageIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 Capacity
        {
            get
            {
                return _Capacity;
            }
            set
            {
                this.OnCapacityChanging(value);
                this.ReportPropertyChanging("Capacity");
                _Capacity = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Capacity");
                this.OnCapacityChanged();
            }
        }
        private global::System.Int64 _Capacity;
        partial void OnCapacityChanging(global::System.Int64 value);
        partial void OnCapacityChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Type
        {
            get
            {
                return _Type;
            }
            set
            {
                this.OnTypeChanging(value);
                this.ReportPropertyChanging("Type");
                _Type = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Type");
                this.OnTypeChanged();
            }
        }
        private global::System.String _Type;
        partial void OnTypeChanging(global::System.String value);
        partial void OnTypeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                this.OnNameChanging(value);
                this.ReportPropertyChanging("Name");
                _Name = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Name");
                this.OnNameChanged();
            }
        }
        private global::System.String _Name;
        partial void OnNameChanging(global::System.String value);
        partial void OnNameChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.UcsModel", "PhysicalMachinePhysicalStorage", "PhysicalMachine")]
        public PhysicalMachine PhysicalMachine
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PhysicalMachine>("WellaNor.UcsModel.PhysicalMachinePhysicalStorage", "PhysicalMachine").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PhysicalMachine>("WellaNor.UcsModel.PhysicalMachinePhysicalStorage", "PhysicalMachine").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<PhysicalMachine> PhysicalMachineReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PhysicalMachine>("WellaNor.UcsModel.PhysicalMachinePhysicalStorage", "PhysicalMachine");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PhysicalMachine>("WellaNor.UcsModel.PhysicalMachinePhysicalStorage", "PhysicalMachine", value);
                }
            }
        }

        #endregion

    }

    #endregion

    
}
