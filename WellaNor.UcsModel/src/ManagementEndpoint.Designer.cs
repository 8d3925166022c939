namespace WellaNor.UcsModel
{
    /// <summary>
    /// The management endpoint (UCS controller) as the UCS model maps it: its key, its controller, its properties and credential.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="WellaNor.UcsModel", Name="ManagementEndpoint")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class ManagementEndpoint : global::System.Data.Objects.DataClasses.EntityObject
    {
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.Guid ManagementEndpointID
        {
            get
            {
                return _ManagementEndpointID;
            }
            set
            {
                if (_ManagementEndpointID != value)
                {
                    ReportPropertyChanging("ManagementEndpointID");
                    _ManagementEndpointID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ManagementEndpointID");
                }
            }
        }
        private global::System.Guid _ManagementEndpointID;

        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.UcsModel", "ManagementEndpointPhysicalController", "PhysicalController")]
        [global::System.Runtime.Serialization.DataMember()]
        public PhysicalController PhysicalController
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PhysicalController>("WellaNor.UcsModel.ManagementEndpointPhysicalController", "PhysicalController").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PhysicalController>("WellaNor.UcsModel.ManagementEndpointPhysicalController", "PhysicalController").Value = value;
            }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.UcsModel", "FK_ManagementEndpointManagementEndpointProperty", "ManagementEndpointProperty")]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.Data.Objects.DataClasses.EntityCollection<ManagementEndpointProperty> ManagementEndpointProperties
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ManagementEndpointProperty>("WellaNor.UcsModel.FK_ManagementEndpointManagementEndpointProperty", "ManagementEndpointProperty");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ManagementEndpointProperty>("WellaNor.UcsModel.FK_ManagementEndpointManagementEndpointProperty", "ManagementEndpointProperty", value);
                }
            }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.UcsModel", "FK_ManagementEndpointCredential", "ConnectionCredential")]
        [global::System.Runtime.Serialization.DataMember()]
        public ConnectionCredential Credential
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ConnectionCredential>("WellaNor.UcsModel.FK_ManagementEndpointCredential", "ConnectionCredential").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ConnectionCredential>("WellaNor.UcsModel.FK_ManagementEndpointCredential", "ConnectionCredential").Value = value;
            }
        }
    }

    /// <summary>
    /// The credential an endpoint logs on to its controller with (the UCS workflows read it with the endpoint).
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="WellaNor.UcsModel", Name="ConnectionCredential")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class ConnectionCredential : global::System.Data.Objects.DataClasses.EntityObject
    {
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.Guid CredentialID
        {
            get
            {
                return _CredentialID;
            }
            set
            {
                if (_CredentialID != value)
                {
                    ReportPropertyChanging("CredentialID");
                    _CredentialID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CredentialID");
                }
            }
        }
        private global::System.Guid _CredentialID;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.String UserName
        {
            get
            {
                return _UserName;
            }
            set
            {
                ReportPropertyChanging("UserName");
                _UserName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("UserName");
            }
        }
        private global::System.String _UserName;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.String Password
        {
            get
            {
                return _Password;
            }
            set
            {
                ReportPropertyChanging("Password");
                _Password = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Password");
            }
        }
        private global::System.String _Password;
    }
}
