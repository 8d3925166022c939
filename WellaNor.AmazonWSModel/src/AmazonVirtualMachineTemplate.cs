/*
 * Defines the Entity Framework entity for the Amazon side of a blueprint. It links to a template
 * by Guid and holds a key pair selection and a flag for advanced capabilities. Each scalar setter
 * reports a change to the tracker around its write. One image and a collection of instance types
 * are reached through the entity's RelationshipManager under relationship names that must match
 * the model. DataContract with IsReference=true keeps shared references and cycles intact when a
 * graph is serialized.
 */
namespace WellaNor.AmazonWSModel
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// Represents the Amazon side of a blueprint: its image, instance types and key pair selection.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [EdmEntityType(NamespaceName = "WellaNor.AmazonWSModel", Name = "AmazonVirtualMachineTemplate")]
    public class AmazonVirtualMachineTemplate : EntityObject
    {
        /// <summary>
        /// The backing fields are changed only through the setters so that the tracker records each
        /// write.
        /// </summary>
        private int _Id;
        private global::System.Guid _VirtualMachineTemplateId;
        private string _KeyPairSelection;

        #region Primitive Properties

        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember]
        public int Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // Only the key setter skips writes of an equal value; the others report even
                // unchanged assignments.
                if (_Id != value)
                {
                    this.ReportPropertyChanging("Id");
                    this._Id = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Id");
                }
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public global::System.Guid VirtualMachineTemplateId
        {
            get
            {
                return _VirtualMachineTemplateId;
            }
            set
            {
                // Guid.Empty passes validation, so nothing here rejects an unlinked template id.
                this.ReportPropertyChanging("VirtualMachineTemplateId");
                this._VirtualMachineTemplateId = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VirtualMachineTemplateId");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public string KeyPairSelection
        {
            get
            {
                return _KeyPairSelection;
            }
            set
            {
                this.ReportPropertyChanging("KeyPairSelection");
                // Because nullability is passed as false, assigning null throws
                // ConstraintException.
                this._KeyPairSelection = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("KeyPairSelection");
            }
        }

        /// <summary>
        /// Whether users who are not group managers may choose where a machine goes (VPC, subnet, security groups).
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public bool EnableAdvandedCapabilities
        {
            get
            {
                // A new entity starts with false, the default of the bool field.
                return _EnableAdvandedCapabilities;
            }
            set
            {
                this.ReportPropertyChanging("EnableAdvandedCapabilities");
                this._EnableAdvandedCapabilities = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EnableAdvandedCapabilities");
            }
        }

        private bool _EnableAdvandedCapabilities;

        #endregion

        #region Navigation Properties

        /// <summary>
        /// XmlIgnore and SoapIgnore exclude this navigation from XML and SOAP output, while
        /// DataMember keeps it for data-contract serialization.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        [SoapIgnore]
        [EdmRelationshipNavigationProperty("WellaNor.AmazonWSModel", "CloudBlueprintImage", "Image")]
        public Image Image
        {
            get
            {
                // Returns the related Image, or null when none is related or the reference has not
                // been loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Image>("WellaNor.AmazonWSModel.CloudBlueprintImage", "Image").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Image>("WellaNor.AmazonWSModel.CloudBlueprintImage", "Image").Value = value;
            }
        }

        [DataMember]
        [XmlIgnore]
        [SoapIgnore]
        [EdmRelationshipNavigationProperty("WellaNor.AmazonWSModel", "CloudBlueprintInstanceType", "InstanceType")]
        public EntityCollection<InstanceType> InstanceTypes
        {
            get
            {
                // Returns the tracked collection for the CloudBlueprintInstanceType relationship,
                // whose name and role must match the model.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<InstanceType>("WellaNor.AmazonWSModel.CloudBlueprintInstanceType", "InstanceType");
            }
            set
            {
                // Null is ignored; a non-null collection is attached as this entity's related
                // collection, which is the case during deserialization.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<InstanceType>("WellaNor.AmazonWSModel.CloudBlueprintInstanceType", "InstanceType", value);
                }
            }
        }

        #endregion
    }
}
