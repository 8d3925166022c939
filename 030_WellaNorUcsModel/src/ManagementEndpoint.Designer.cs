namespace WellaNor.UcsModel
{
    /// <summary>
    /// The management endpoint (UCS controller) as the UCS model maps it: its key, its controller and its properties.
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
    }
}
