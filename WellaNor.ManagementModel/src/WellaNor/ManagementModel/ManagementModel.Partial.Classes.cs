/*
 * Adds members to two entity partial classes. ResourceRangeAttribute gets a lazily built mask
 * string of asterisks whose length comes from application settings. AttributeDefinition gets a
 * navigation collection of ResourceResourceRange entities, which the Entity Framework relationship
 * manager resolves through a named foreign-key association.
 */
using WellaNor.Common.Entity;
using System;
using System.Configuration;
using System.Data.Objects.DataClasses;
using System.Xml.Serialization;

namespace WellaNor.ManagementModel
{
    public partial class ResourceRangeAttribute
    {
        private string customPropertyMaskValue = null;

        public string CustomPropertyMaskValue
        {
            get
            {
                // The mask is built on the first read and cached after that. Assigning null
                // through the setter makes the next read rebuild it from the current setting.
                if (this.customPropertyMaskValue == null)
                {
                    // The length comes from the CustomPropertyValueMaskLength setting and is 10
                    // when the setting is absent; for example "4" gives "****". Text that is not a
                    // number makes Convert.ToInt32 throw, and a negative length makes the string
                    // constructor throw.
                    this.customPropertyMaskValue = new string('*', ConfigurationManager.AppSettings["CustomPropertyValueMaskLength"] == null ? 10 : Convert.ToInt32(ConfigurationManager.AppSettings["CustomPropertyValueMaskLength"]));
                }
                return this.customPropertyMaskValue;
            }
            set
            {
                this.customPropertyMaskValue = value;
            }
        }
    }

    public partial class AttributeDefinition
    {
        [XmlIgnore]
        [SoapIgnore]
        [EdmRelationshipNavigationProperty("WellaNor.ManagementModel", "FK_ResourceResourceRanges_AttributeDefinitions_AttributeDefinitionId", "ResourceResourceRange")]
        public EntityCollection<ResourceResourceRange> ResourceResourceRanges
        {
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ResourceResourceRange>("WellaNor.ManagementModel.FK_ResourceResourceRanges_AttributeDefinitions_AttributeDefinitionId", "ResourceResourceRange"); }
            set
            {
                // A null assignment is ignored, so the collection already held by the relationship
                // manager stays in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ResourceResourceRange>("WellaNor.ManagementModel.FK_ResourceResourceRanges_AttributeDefinitions_AttributeDefinitionId", "ResourceResourceRange", value);
                }
            }
        }
    }
}
