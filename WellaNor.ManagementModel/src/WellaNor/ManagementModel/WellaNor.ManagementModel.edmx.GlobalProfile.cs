/*
 * Defines an Entity Framework entity for a named global profile with an optional description,
 * keyed by a Guid. Scalar setters wrap their writes in change reports for the EntityObject base.
 * ProfileName is the only required column besides the key, and the factory takes it along with the
 * key. Two collections reached through the RelationshipManager link a profile to
 * VirtualMachineTemplate entities in TemplateToGlobalProfiles and to GlobalProfileProperty
 * entities in FK_GlobalProfileProperties_GlobalProfile.
 */
using global::System;
using global::System.ComponentModel;
using global::System.ComponentModel.Design;
using global::System.Data.Objects.DataClasses;
using global::System.Reflection;
using global::System.Runtime.Serialization;
using global::System.Xml.Serialization;

namespace WellaNor.ManagementModel
{
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="WellaNor.ManagementModel", Name="GlobalProfile")]
    [Serializable()]
    [DataContract(IsReference=true)]
    public class GlobalProfile : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new GlobalProfile object.
        /// </summary>
        /// <param name="globalProfileID">Initial value of the GlobalProfileID property.</param>
        /// <param name="profileName">Initial value of the ProfileName property.</param>
        public static GlobalProfile CreateGlobalProfile(global::System.Guid globalProfileID, global::System.String profileName)
        {
            // The entity starts detached and untracked until a context adds or attaches it.
            GlobalProfile globalProfile = new GlobalProfile();
            globalProfile.GlobalProfileID = globalProfileID;
            // ProfileName is not nullable, so a null profileName makes SetValidValue throw here
            // and no entity is returned.
            globalProfile.ProfileName = profileName;
            return globalProfile;
        }
        #endregion
        #region Primitive Properties
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid GlobalProfileID
        {
            get
            {
                return _GlobalProfileID;
            }
            set
            {
                // Reassigning the current key raises nothing; only a different value goes through
                // Changing, the store, then Changed.
                if (_GlobalProfileID != value)
                {
                    this.ReportPropertyChanging("GlobalProfileID");
                    _GlobalProfileID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("GlobalProfileID");
                }
            }
        }
        private global::System.Guid _GlobalProfileID;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ProfileName
        {
            get
            {
                return _ProfileName;
            }
            set
            {
                this.ReportPropertyChanging("ProfileName");
                // Passing false makes SetValidValue reject null with an exception, so the field
                // cannot become null through this property. Unlike the key, every assignment is
                // reported, even one that repeats the current name.
                _ProfileName = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("ProfileName");
            }
        }
        private global::System.String _ProfileName;
    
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
                // Description, by contrast, passes true, so null is stored without error.
                this.ReportPropertyChanging("Description");
                _Description = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Description");
            }
        }
        private global::System.String _Description;

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// Collection end of TemplateToGlobalProfiles holding VirtualMachineTemplate entities; only
        /// the data contract serializer carries it, because XML and SOAP serializers are told to
        /// skip it.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "TemplateToGlobalProfiles", "VirtualMachineTemplate")]
        public EntityCollection<VirtualMachineTemplate> VirtualMachineTemplates
        {
            get
            {
                // The manager creates this collection on first access, so callers add or remove
                // templates on it rather than replacing the property.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<VirtualMachineTemplate>("WellaNor.ManagementModel.TemplateToGlobalProfiles", "VirtualMachineTemplate");
            }
            set
            {
                // Null is ignored; a non-null collection is taken over through
                // InitializeRelatedCollection, as happens during deserialization.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<VirtualMachineTemplate>("WellaNor.ManagementModel.TemplateToGlobalProfiles", "VirtualMachineTemplate", value);
                }
            }
        }
    
        /// <summary>
        /// Behaves like VirtualMachineTemplates, but under the
        /// FK_GlobalProfileProperties_GlobalProfile association and the GlobalProfileProperty role;
        /// both strings must match the model, or the lookup fails at run time.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "FK_GlobalProfileProperties_GlobalProfile", "GlobalProfileProperty")]
        public EntityCollection<GlobalProfileProperty> GlobalProfileProperties
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<GlobalProfileProperty>("WellaNor.ManagementModel.FK_GlobalProfileProperties_GlobalProfile", "GlobalProfileProperty");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<GlobalProfileProperty>("WellaNor.ManagementModel.FK_GlobalProfileProperties_GlobalProfile", "GlobalProfileProperty", value);
                }
            }
        }

        #endregion
    }
}
