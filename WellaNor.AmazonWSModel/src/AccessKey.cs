/*
 * Defines the Entity Framework entity for an access key, with scalar properties and a navigation
 * collection of regions. Every scalar setter wraps its write in ReportPropertyChanging and
 * ReportPropertyChanged so that the change tracker records the old and new values. Regions is
 * served by the entity's RelationshipManager rather than by a field. DataContract with
 * IsReference=true keeps shared objects and cycles intact when an object graph is serialized.
 */
namespace WellaNor.AmazonWSModel
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// Represents an Amazon account access key (its id and scrambled secret) and the management endpoint that uses it.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [EdmEntityType(NamespaceName = "WellaNor.AmazonWSModel", Name = "AccessKey")]
    public class AccessKey : EntityObject
    {
        /// <summary>
        /// The backing fields are written only through the setters, so writes that bypass the
        /// properties would not be tracked.
        /// </summary>
        private int _Id;
        private string _Name;
        private string _AmazonAccessKeyID;
        private string _SecretAccessKey;
        private global::System.Guid _ManagementEndpointId;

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
                // Only the key setter skips writes of an unchanged value. The other setters report
                // a change on every assignment, including the same value.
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
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                this.ReportPropertyChanging("Name");
                // Passing false for nullability makes a null name throw ConstraintException,
                // matching IsNullable = false in the attribute above.
                this._Name = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Name");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public string AmazonAccessKeyID
        {
            get
            {
                return _AmazonAccessKeyID;
            }
            set
            {
                this.ReportPropertyChanging("AmazonAccessKeyID");
                this._AmazonAccessKeyID = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("AmazonAccessKeyID");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public string SecretAccessKey
        {
            get
            {
                return _SecretAccessKey;
            }
            set
            {
                this.ReportPropertyChanging("SecretAccessKey");
                // The value is stored exactly as given, and the same non-null rule applies.
                this._SecretAccessKey = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("SecretAccessKey");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public global::System.Guid ManagementEndpointId
        {
            get
            {
                return _ManagementEndpointId;
            }
            set
            {
                this.ReportPropertyChanging("ManagementEndpointId");
                // Guid.Empty passes validation, so an unset endpoint id is not rejected here.
                this._ManagementEndpointId = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ManagementEndpointId");
            }
        }

        #endregion

        #region Navigation Properties

        /// <summary>
        /// XmlIgnore and SoapIgnore keep the navigation out of XML and SOAP serialization, while
        /// DataMember keeps it in data-contract serialization.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        [SoapIgnore]
        [EdmRelationshipNavigationProperty("WellaNor.AmazonWSModel", "RegionAccessKey", "Region")]
        public EntityCollection<Region> Regions
        {
            get
            {
                // The relationship name and role string must match the model exactly, or the
                // RelationshipManager cannot find the collection.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Region>("WellaNor.AmazonWSModel.RegionAccessKey", "Region");
            }
            set
            {
                // Assigning null is ignored; a non-null collection is attached as this entity's
                // related collection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Region>("WellaNor.AmazonWSModel.RegionAccessKey", "Region", value);
                }
            }
        }

        #endregion
    }
}
