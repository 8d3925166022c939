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
    [EdmEntityTypeAttribute(NamespaceName="WellaNor.UcsModel", Name="PhysicalMachineProperty")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class PhysicalMachineProperty : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new PhysicalMachineProperty object.
        /// </summary>
        /// <param name="name">Initial value of Name.</param>
        /// <param name="value">Initial value of Value.</param>
        /// <param name="physicalMachinePropertyID">Initial value of PhysicalMachinePropertyID.</param>
        public static PhysicalMachineProperty CreatePhysicalMachineProperty(global::System.String name, global::System.String value, global::System.Guid physicalMachinePropertyID)
        {
            PhysicalMachineProperty physicalMachineProperty = new PhysicalMachineProperty();
            physicalMachineProperty.Name = name;
            physicalMachineProperty.Value = value;
            physicalMachineProperty.PhysicalMachinePropertyID = physicalMachinePropertyID;
            return physicalMachineProperty;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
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
                _Name = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Name");
                this.OnNameChanged();
            }
        }
        private global::System.String _Name;
        partial void OnNameChanging(global::System.String value);
        partial void OnNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Value
        {
            get
            {
                return _Value;
            }
            set
            {
                this.OnValueChanging(value);
                this.ReportPropertyChanging("Value");
                _Value = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Value");
                this.OnValueChanged();
            }
        }
        private global::System.String _Value;
        partial void OnValueChanging(global::System.String value);
        partial void OnValueChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid PhysicalMachinePropertyID
        {
            get
            {
                return _PhysicalMachinePropertyID;
            }
            set
            {
                if (_PhysicalMachinePropertyID != value)
                {
                    this.OnPhysicalMachinePropertyIDChanging(value);
                    this.ReportPropertyChanging("PhysicalMachinePropertyID");
                    _PhysicalMachinePropertyID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("PhysicalMachinePropertyID");
                    this.OnPhysicalMachinePropertyIDChanged();
                }
            }
        }
        private global::System.Guid _PhysicalMachinePropertyID;
        partial void OnPhysicalMachinePropertyIDChanging(global::System.Guid value);
        partial void OnPhysicalMachinePropertyIDChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.UcsModel", "FK_PhysicalMachinePhysicalMachineProperties", "PhysicalMachine")]
        public PhysicalMachine PhysicalMachine
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PhysicalMachine>("WellaNor.UcsModel.FK_PhysicalMachinePhysicalMachineProperties", "PhysicalMachine").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PhysicalMachine>("WellaNor.UcsModel.FK_PhysicalMachinePhysicalMachineProperties", "PhysicalMachine").Value = value;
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
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PhysicalMachine>("WellaNor.UcsModel.FK_PhysicalMachinePhysicalMachineProperties", "PhysicalMachine");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PhysicalMachine>("WellaNor.UcsModel.FK_PhysicalMachinePhysicalMachineProperties", "PhysicalMachine", value);
                }
            }
        }

        #endregion

    }

    #endregion

    
}
