/*
 * Describes an app service template as a key plus six optional script texts, named for before and
 * after provisioning, startup and shutdown; nothing here runs them. Its component templates hang
 * off it as a collection, and it points to one VirtualMachineTemplate. Every scalar setter reports
 * changing, stores the value through SetValidValue and reports changed; only the key setter skips
 * this when the value is unchanged. Both navigation members go through the RelationshipManager, so
 * this collection and each item's AppServiceComponentTemplate.AppServiceTemplate reference reflect
 * each other.
 */
namespace WellaNor.ManagementModel
{
    /// <summary>
    /// IsReference=true matters here because AppServiceComponentTemplates and each item's
    /// AppServiceTemplate point back to this object. Without it, data-contract serialization of the
    /// graph would cycle.
    /// </summary>
    [global::System.Serializable]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="WellaNor.ManagementModel", Name="AppServiceTemplate")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class AppServiceTemplate : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new AppServiceTemplate object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        public static AppServiceTemplate CreateAppServiceTemplate(global::System.Int32 id)
        {
            // Only Id is required. For example, CreateAppServiceTemplate(5) yields Id 5, all six
            // script properties null and AppServiceComponentTemplates with zero items.
            AppServiceTemplate appServiceTemplate = new AppServiceTemplate();
            appServiceTemplate.Id = id;
            return appServiceTemplate;
        }

        #endregion

        #region Simple Properties

        /// <summary>
        /// Backing store for the key, read directly by the getter.
        /// </summary>
        private global::System.Int32 _Id;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // An equal value short-circuits with no change report. On a tracked entity, a new
                // key value is refused by the change tracker.
                if (_Id != value)
                {
                    this.ReportPropertyChanging("Id");
                    _Id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Id");
                }
            }
        }

        /// <summary>
        /// Script text stored as given. Null is allowed because SetValidValue receives true, and an
        /// empty string stays empty rather than becoming null.
        /// </summary>
        private global::System.String _PreProvisioningScript;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String PreProvisioningScript
        {
            get
            {
                return _PreProvisioningScript;
            }
            set
            {
                // There is no equality check, so assigning the same text still raises both
                // notifications and the tracker still records the property as set.
                this.ReportPropertyChanging("PreProvisioningScript");
                _PreProvisioningScript = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PreProvisioningScript");
            }
        }

        /// <summary>
        /// Follows the same storage rule as PreProvisioningScript. The two are independent, so
        /// either may be set without the other.
        /// </summary>
        private global::System.String _PostProvisioningScript;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String PostProvisioningScript
        {
            get
            {
                return _PostProvisioningScript;
            }
            set
            {
                this.ReportPropertyChanging("PostProvisioningScript");
                _PostProvisioningScript = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PostProvisioningScript");
            }
        }

        /// <summary>
        /// Nullable script text. SetValidValue checks only for null, not length, so any column size
        /// limit is applied by the store when saving.
        /// </summary>
        private global::System.String _PreStartupScript;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String PreStartupScript
        {
            get
            {
                return _PreStartupScript;
            }
            set
            {
                this.ReportPropertyChanging("PreStartupScript");
                _PreStartupScript = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PreStartupScript");
            }
        }

        /// <summary>
        /// Independent of PreStartupScript; nothing here requires the pre and post scripts of a
        /// stage to be set together.
        /// </summary>
        private global::System.String _PostStartupScript;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String PostStartupScript
        {
            get
            {
                return _PostStartupScript;
            }
            set
            {
                this.ReportPropertyChanging("PostStartupScript");
                _PostStartupScript = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PostStartupScript");
            }
        }

        /// <summary>
        /// Nullable script text, stored and reported the same way as the other five.
        /// </summary>
        private global::System.String _PreShutdownScript;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String PreShutdownScript
        {
            get
            {
                return _PreShutdownScript;
            }
            set
            {
                this.ReportPropertyChanging("PreShutdownScript");
                _PreShutdownScript = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PreShutdownScript");
            }
        }

        /// <summary>
        /// The last of the six scripts. Null and empty are both stored as given.
        /// </summary>
        private global::System.String _PostShutdownScript;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String PostShutdownScript
        {
            get
            {
                return _PostShutdownScript;
            }
            set
            {
                this.ReportPropertyChanging("PostShutdownScript");
                _PostShutdownScript = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PostShutdownScript");
            }
        }

        #endregion

        #region Navigation Properties

        /// <summary>
        /// Component templates belonging to this template. The other end is
        /// AppServiceComponentTemplate.AppServiceTemplate, and adding or removing an item here
        /// updates that reference.
        /// </summary>
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "FK_AppServiceTemplates_AppServiceComponentTemplates_AppS" +
            "erviceTemplateId", "AppServiceComponentTemplate")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<AppServiceComponentTemplate> AppServiceComponentTemplates
        {
            get
            {
                // Returns the live collection. On an attached entity, items not yet loaded are
                // absent until Load() is called on it.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<AppServiceComponentTemplate>("WellaNor.ManagementModel.FK_AppServiceTemplates_AppServiceComponentTemplates_AppS" +
                        "erviceTemplateId", "AppServiceComponentTemplate");
            }
            set
            {
                // A null assignment is ignored. InitializeRelatedCollection wires in a collection
                // handed over whole, as during deserialization.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<AppServiceComponentTemplate>("WellaNor.ManagementModel.FK_AppServiceTemplates_AppServiceComponentTemplates_AppS" +
                            "erviceTemplateId", "AppServiceComponentTemplate", value);
                }
            }
        }

        /// <summary>
        /// Single link to the VirtualMachineTemplate over the AppServiceTemplateId relationship.
        /// Reading yields null when none is linked or loaded, and assigning null removes the link.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "FK_AppServiceTemplates_VirtualMachineTemplates_AppServiceTemp" +
            "lateId", "VirtualMachineTemplate")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public VirtualMachineTemplate VirtualMachineTemplate
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VirtualMachineTemplate>("WellaNor.ManagementModel.FK_AppServiceTemplates_VirtualMachineTemplates_Ap" +
                        "pServiceTemplateId", "VirtualMachineTemplate").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VirtualMachineTemplate>("WellaNor.ManagementModel.FK_AppServiceTemplates_VirtualMachineTemplates_Ap" +
                        "pServiceTemplateId", "VirtualMachineTemplate").Value = value;
            }
        }

        /// <summary>
        /// EntityReference form of VirtualMachineTemplate, exposing Load and IsLoaded; hidden from
        /// property grids.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<VirtualMachineTemplate> VirtualMachineTemplateReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VirtualMachineTemplate>("WellaNor.ManagementModel.FK_AppServiceTemplates_VirtualMachineTemplates_Ap" +
                        "pServiceTemplateId", "VirtualMachineTemplate");
            }
            set
            {
                // Null is skipped rather than clearing the link.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<VirtualMachineTemplate>("WellaNor.ManagementModel.FK_AppServiceTemplates_VirtualMachineTemplates_Ap" +
                            "pServiceTemplateId", "VirtualMachineTemplate", value);
                }
            }
        }

        #endregion
    }
}
