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
    [EdmEntityTypeAttribute(NamespaceName="WellaNor.UcsModel", Name="PhysicalNetwork")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class PhysicalNetwork : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new PhysicalNetwork object.
        /// </summary>
        /// <param name="physicalNetworkID">Initial value of PhysicalNetworkID.</param>
        /// <param name="macAddress">Initial value of MacAddress.</param>
        /// <param name="name">Initial value of Name.</param>
        public static PhysicalNetwork CreatePhysicalNetwork(global::System.Guid physicalNetworkID, global::System.String macAddress, global::System.String name)
        {
            PhysicalNetwork physicalNetwork = new PhysicalNetwork();
            physicalNetwork.PhysicalNetworkID = physicalNetworkID;
            physicalNetwork.MacAddress = macAddress;
            physicalNetwork.Name = name;
            return physicalNetwork;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid PhysicalNetworkID
        {
            get
            {
                return _PhysicalNetworkID;
            }
            set
            {
                if (_PhysicalNetworkID != value)
                {
                    this.OnPhysicalNetworkIDChanging(value);
                    this.ReportPropertyChanging("PhysicalNetworkID");
                    _PhysicalNetworkID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("PhysicalNetworkID");
                    this.OnPhysicalNetworkIDChanged();
                }
            }
        }
        private global::System.Guid _PhysicalNetworkID;
        partial void OnPhysicalNetworkIDChanging(global::System.Guid value);
        partial void OnPhysicalNetworkIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String MacAddress
        {
            get
            {
                return _MacAddress;
            }
            set
            {
                this.OnMacAddressChanging(value);
                this.ReportPropertyChanging("MacAddress");
                _MacAddress = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("MacAddress");
                this.OnMacAddressChanged();
            }
        }
        private global::System.String _MacAddress;
        partial void OnMacAddressChanging(global::System.String value);
        partial void OnMacAddressChanged();
    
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String IpAddress
        {
            get
            {
                return _IpAddress;
            }
            set
            {
                this.OnIpAddressChanging(value);
                this.ReportPropertyChanging("IpAddress");
                _IpAddress = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("IpAddress");
                this.OnIpAddressChanged();
            }
        }
        private global::System.String _IpAddress;
        partial void OnIpAddressChanging(global::System.String value);
        partial void OnIpAddressChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.UcsModel", "FK_PhysicalMachinePhysicalNetwork", "PhysicalMachine")]
        public PhysicalMachine PhysicalMachine
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PhysicalMachine>("WellaNor.UcsModel.FK_PhysicalMachinePhysicalNetwork", "PhysicalMachine").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PhysicalMachine>("WellaNor.UcsModel.FK_PhysicalMachinePhysicalNetwork", "PhysicalMachine").Value = value;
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
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PhysicalMachine>("WellaNor.UcsModel.FK_PhysicalMachinePhysicalNetwork", "PhysicalMachine");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PhysicalMachine>("WellaNor.UcsModel.FK_PhysicalMachinePhysicalNetwork", "PhysicalMachine", value);
                }
            }
        }

        #endregion

    }

    #endregion

    
}
