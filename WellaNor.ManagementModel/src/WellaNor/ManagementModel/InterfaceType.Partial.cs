/*
 * Defines the Entity Framework entity that describes an interface type. It is keyed by a string ID
 * and holds a byte endpoint type, a required display name, an optional description and URL, and
 * four Boolean capability flags. The static factory sets every non-nullable property, while
 * Description and Url stay null. Scalar setters run the shared change-tracking sequence of partial
 * hook, ReportPropertyChanging, SetValidValue, ReportPropertyChanged and a second hook. Three
 * collections, of ManagementEndpoint, VirtualMachineTemplate and HostExt entities, are resolved
 * through the RelationshipManager by relationship and role name, and each collection setter
 * ignores null.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace WellaNor.ManagementModel
{
    [EdmEntityTypeAttribute(NamespaceName="WellaNor.ManagementModel", Name="InterfaceType")]
    [DataContract(IsReference=true)]
    [Serializable()]
    public partial class InterfaceType : EntityObject
    {
        /// <summary>
        /// Assigns the seven required values through the setters in declaration order, string key
        /// first. A null displayName throws a ConstraintException from the DisplayName setter after
        /// the key and EndpointType have already been set on the new object.
        /// </summary>
        public static InterfaceType CreateInterfaceType(global::System.String interfaceTypeId, global::System.Byte endpointType, global::System.String displayName, global::System.Boolean integratedSecurity, global::System.Boolean hasEndpoints, global::System.Boolean hasReservations, global::System.Boolean hasBlueprints)
        {
            InterfaceType interfaceType = new InterfaceType();
            interfaceType.InterfaceTypeId = interfaceTypeId;
            interfaceType.EndpointType = endpointType;
            interfaceType.DisplayName = displayName;
            interfaceType.IntegratedSecurity = integratedSecurity;
            interfaceType.HasEndpoints = hasEndpoints;
            interfaceType.HasReservations = hasReservations;
            interfaceType.HasBlueprints = hasBlueprints;
            return interfaceType;
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String InterfaceTypeId
        {
            get
            {
                return _InterfaceTypeId;
            }
            set
            {
                // Because the key is a string, != compares contents, not references. On a new
                // instance the field is null, so assigning null matches it and returns without
                // reaching SetValidValue; only a different non-null value is validated and
                // reported.
                if (_InterfaceTypeId != value)
                {
                    OnInterfaceTypeIdChanging(value);
                    ReportPropertyChanging("InterfaceTypeId");
                    // False means non-nullable: once the field holds an ID, assigning null fails
                    // the equality test above, reaches this call and throws a ConstraintException.
                    _InterfaceTypeId = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("InterfaceTypeId");
                    OnInterfaceTypeIdChanged();
                }
            }
        }
        private global::System.String _InterfaceTypeId;
        partial void OnInterfaceTypeIdChanging(global::System.String value);
        partial void OnInterfaceTypeIdChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte EndpointType
        {
            get
            {
                return _EndpointType;
            }
            set
            {
                OnEndpointTypeChanging(value);
                ReportPropertyChanging("EndpointType");
                // EndpointType is a byte, so the type itself limits it to 0 through 255;
                // SetValidValue adds no further check, and the value is not interpreted here.
                _EndpointType = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EndpointType");
                OnEndpointTypeChanged();
            }
        }
        private global::System.Byte _EndpointType;
        partial void OnEndpointTypeChanging(global::System.Byte value);
        partial void OnEndpointTypeChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String DisplayName
        {
            get
            {
                return _DisplayName;
            }
            set
            {
                OnDisplayNameChanging(value);
                ReportPropertyChanging("DisplayName");
                // Required like the key, but without an equality guard: every assignment notifies,
                // even one that repeats the same text, and null throws.
                _DisplayName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("DisplayName");
                OnDisplayNameChanged();
            }
        }
        private global::System.String _DisplayName;
        partial void OnDisplayNameChanging(global::System.String value);
        partial void OnDisplayNameChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Description
        {
            get
            {
                return _Description;
            }
            set
            {
                OnDescriptionChanging(value);
                ReportPropertyChanging("Description");
                // Description and Url both pass true, so either one can be set back to null.
                _Description = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Description");
                OnDescriptionChanged();
            }
        }
        private global::System.String _Description;
        partial void OnDescriptionChanging(global::System.String value);
        partial void OnDescriptionChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Url
        {
            get
            {
                return _Url;
            }
            set
            {
                OnUrlChanging(value);
                ReportPropertyChanging("Url");
                // Stored as a plain string; no URL format is checked.
                _Url = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Url");
                OnUrlChanged();
            }
        }
        private global::System.String _Url;
        partial void OnUrlChanging(global::System.String value);
        partial void OnUrlChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IntegratedSecurity
        {
            get
            {
                return _IntegratedSecurity;
            }
            set
            {
                OnIntegratedSecurityChanging(value);
                ReportPropertyChanging("IntegratedSecurity");
                // IntegratedSecurity and the three Has flags below are non-nullable Booleans, so a
                // new object holds false in each until the factory or a setter assigns them.
                _IntegratedSecurity = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IntegratedSecurity");
                OnIntegratedSecurityChanged();
            }
        }
        private global::System.Boolean _IntegratedSecurity;
        partial void OnIntegratedSecurityChanging(global::System.Boolean value);
        partial void OnIntegratedSecurityChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean HasEndpoints
        {
            get
            {
                return _HasEndpoints;
            }
            set
            {
                OnHasEndpointsChanging(value);
                ReportPropertyChanging("HasEndpoints");
                // Like every non-key setter here, assigning the current value still fires both
                // hooks and both notifications, so setting HasEndpoints to true twice produces two
                // change notifications.
                _HasEndpoints = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HasEndpoints");
                OnHasEndpointsChanged();
            }
        }
        private global::System.Boolean _HasEndpoints;
        partial void OnHasEndpointsChanging(global::System.Boolean value);
        partial void OnHasEndpointsChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean HasReservations
        {
            get
            {
                return _HasReservations;
            }
            set
            {
                OnHasReservationsChanging(value);
                ReportPropertyChanging("HasReservations");
                _HasReservations = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HasReservations");
                OnHasReservationsChanged();
            }
        }
        private global::System.Boolean _HasReservations;
        partial void OnHasReservationsChanging(global::System.Boolean value);
        partial void OnHasReservationsChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean HasBlueprints
        {
            get
            {
                return _HasBlueprints;
            }
            set
            {
                OnHasBlueprintsChanging(value);
                ReportPropertyChanging("HasBlueprints");
                _HasBlueprints = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HasBlueprints");
                OnHasBlueprintsChanged();
            }
        }
        private global::System.Boolean _HasBlueprints;
        partial void OnHasBlueprintsChanging(global::System.Boolean value);
        partial void OnHasBlueprintsChanged();

        [SoapIgnore()]
        [XmlIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "FK_ManagementEndpoint_InterfaceType", "ManagementEndpoint")]
        public EntityCollection<ManagementEndpoint> ManagementEndpoints
        {
            get
            {
                // Collection end of FK_ManagementEndpoint_InterfaceType, obtained from the
                // relationship manager; this lookup works only while the relationship and role
                // strings match the model's names.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ManagementEndpoint>("WellaNor.ManagementModel.FK_ManagementEndpoint_InterfaceType", "ManagementEndpoint");
            }
            set
            {
                // Null is ignored rather than clearing the endpoints. A non-null EntityCollection
                // goes to InitializeRelatedCollection for the relationship manager to adopt.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ManagementEndpoint>("WellaNor.ManagementModel.FK_ManagementEndpoint_InterfaceType", "ManagementEndpoint", value);
                }
            }
        }

        [SoapIgnore()]
        [DataMemberAttribute()]
        [XmlIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "VirtualMachineTemplate_InterfaceType", "VirtualMachineTemplate")]
        public EntityCollection<VirtualMachineTemplate> VirtualMachineTemplates
        {
            get
            {
                // Templates linked through VirtualMachineTemplate_InterfaceType. The attributes
                // are listed in a different order from the other navigation properties but have
                // the same effect: excluded from XML and SOAP serialization, included in
                // data-contract serialization.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<VirtualMachineTemplate>("WellaNor.ManagementModel.VirtualMachineTemplate_InterfaceType", "VirtualMachineTemplate");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<VirtualMachineTemplate>("WellaNor.ManagementModel.VirtualMachineTemplate_InterfaceType", "VirtualMachineTemplate", value);
                }
            }
        }

        [XmlIgnore()]
        [DataMemberAttribute()]
        [SoapIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "HostExtInterfaceType", "HostExt")]
        public EntityCollection<HostExt> HostExt
        {
            get
            {
                // HostExt entities linked under HostExtInterfaceType, returned as a collection;
                // the setter ignores null like the two above.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<HostExt>("WellaNor.ManagementModel.HostExtInterfaceType", "HostExt");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<HostExt>("WellaNor.ManagementModel.HostExtInterfaceType", "HostExt", value);
                }
            }
        }
    }
}
