/*
 * Maps one AppServiceComponent row for the Entity Framework object-context change tracker. It
 * holds an integer key and three single-valued links: two to VirtualMachine and one to
 * AppServiceComponentTemplate. The key setter calls ReportPropertyChanging, stores the value
 * through SetValidValue, then calls ReportPropertyChanged, so the tracker sees the old value
 * before the field moves and the new one after. Each link appears twice, as the related entity and
 * as its EntityReference, and both read the same RelationshipManager slot, so a change through one
 * shows through the other. The relationship name strings must match the model exactly, or the
 * RelationshipManager calls throw at run time.
 */
namespace WellaNor.ManagementModel
{
    /// <summary>
    /// Serializable and DataContract(IsReference=true) let instances cross binary and data-contract
    /// serialization. IsReference writes a shared object once and refers back to it, so back-links
    /// such as a template's component collection do not loop.
    /// </summary>
    [global::System.Serializable]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="WellaNor.ManagementModel", Name="AppServiceComponent")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class AppServiceComponent : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new AppServiceComponent object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        public static AppServiceComponent CreateAppServiceComponent(global::System.Int32 id)
        {
            // Sets only the key, because it is the sole non-nullable scalar, and leaves every link
            // empty. The result is a new detached object, so it must be added to a context before
            // it can be saved. For example, CreateAppServiceComponent(7) runs the Id setter, which
            // sees 0 != 7, reports the change and stores 7. With an id of 0 the guard skips the
            // reports, because the field already holds 0.
            AppServiceComponent appServiceComponent = new AppServiceComponent();
            appServiceComponent.Id = id;
            return appServiceComponent;
        }

        #endregion

        #region Simple Properties
        
        /// <summary>
        /// Backing store for the key; reads through Id return it directly and never touch the
        /// change tracker.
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
                // The equality guard makes reassigning the current key a no-op with no
                // notifications. A different value on an entity already tracked by a context is
                // refused by the change tracker, because key members cannot change once tracked.
                if (_Id != value)
                {
                    this.ReportPropertyChanging("Id");
                    // For a non-nullable Int32, SetValidValue passes the value through unchanged.
                    _Id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Id");
                }
            }
        }

        #endregion

        #region Navigation Properties

        /// <summary>
        /// Reads the related VirtualMachine over the AppServiceComponentId relationship. This is a
        /// different relationship from AppServiceVirtualMachine even though both reach
        /// VirtualMachine, so the two can name different machines. XmlIgnore and SoapIgnore keep
        /// the linked graph out of XML and SOAP output, while DataMember keeps it in data-contract
        /// output.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "FK_AppServiceComponents_VirtualMachineVirtualMachines_AppServiceComponentId", "VirtualMachine")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public VirtualMachine VirtualMachine
        {
            get
            {
                // Value is null when no machine is linked, or when the link exists in the store
                // but has not been loaded; VirtualMachineReference.Load() fetches it for an
                // attached entity.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VirtualMachine>("WellaNor.ManagementModel.FK_AppServiceComponents_VirtualMachineVirtualMachines_AppServiceComponentId", "VirtualMachine").Value;
            }
            // Assigning an entity replaces any previous one, since a reference holds at most one.
            // Assigning null removes the link.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VirtualMachine>("WellaNor.ManagementModel.FK_AppServiceComponents_VirtualMachineVirtualMachines_AppServiceComponentId", "VirtualMachine").Value = value;
            }
        }

        /// <summary>
        /// Exposes the EntityReference itself for explicit loading and state checks such as Load,
        /// IsLoaded and EntityKey. Browsable(false) hides it from designer property grids.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<VirtualMachine> VirtualMachineReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VirtualMachine>("WellaNor.ManagementModel.FK_AppServiceComponents_VirtualMachineVirtualMachines_AppServiceComponentId", "VirtualMachine");
            }
            set
            {
                // A null assignment is ignored, so this setter cannot clear the link; use
                // VirtualMachine = null for that. InitializeRelatedReference wires in a reference
                // object handed over whole, as a data-contract serializer does when it rebuilds
                // the graph.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<VirtualMachine>("WellaNor.ManagementModel.FK_AppServiceComponents_VirtualMachineVirtualMachines_AppServiceComponentId", "VirtualMachine", value);
                }
            }
        }

        /// <summary>
        /// Many-to-one link to the owning template. The two halves of the split relationship name
        /// join to the same string in the attribute and in the calls. The template's
        /// AppServiceComponents collection is the other end, so setting either side updates the
        /// other through relationship fixup.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "FK_AppServiceComponentTemplates_AppServiceComponents_AppServiceCo" +
            "mponentTemplateId", "AppServiceComponentTemplate")]
        public AppServiceComponentTemplate AppServiceComponentTemplate
        {
            get
            {
                // Returns null until a template is linked or loaded.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<AppServiceComponentTemplate>("WellaNor.ManagementModel.FK_AppServiceComponentTemplates_AppServiceComponents_" +
                        "AppServiceComponentTemplateId", "AppServiceComponentTemplate").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<AppServiceComponentTemplate>("WellaNor.ManagementModel.FK_AppServiceComponentTemplates_AppServiceComponents_" +
                        "AppServiceComponentTemplateId", "AppServiceComponentTemplate").Value = value;
            }
        }

        /// <summary>
        /// Same RelationshipManager slot as AppServiceComponentTemplate, exposed as an
        /// EntityReference.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<AppServiceComponentTemplate> AppServiceComponentTemplateReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<AppServiceComponentTemplate>("WellaNor.ManagementModel.FK_AppServiceComponentTemplates_AppServiceComponents_" +
                        "AppServiceComponentTemplateId", "AppServiceComponentTemplate");
            }
            set
            {
                // As with VirtualMachineReference, a null assignment leaves the existing reference
                // object in place.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<AppServiceComponentTemplate>("WellaNor.ManagementModel.FK_AppServiceComponentTemplates_AppServiceComponents_" +
                            "AppServiceComponentTemplateId", "AppServiceComponentTemplate", value);
                }
            }
        }

        /// <summary>
        /// Second VirtualMachine link, over the AppServiceId relationship. Its role name is also
        /// VirtualMachine, so only the relationship name string tells it apart from the
        /// VirtualMachine property. Swapping the strings between the two properties would silently
        /// cross the links.
        /// </summary>
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "FK_VirtualMachine_AppServiceComponents_AppServiceId", "VirtualMachine")]
        public VirtualMachine AppServiceVirtualMachine
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VirtualMachine>("WellaNor.ManagementModel.FK_VirtualMachine_AppServiceComponents_AppServiceId", "VirtualMachine").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VirtualMachine>("WellaNor.ManagementModel.FK_VirtualMachine_AppServiceComponents_AppServiceId", "VirtualMachine").Value = value;
            }
        }

        /// <summary>
        /// EntityReference view of AppServiceVirtualMachine; Load, IsLoaded and the null-ignoring
        /// setter behave as for the other references.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<VirtualMachine> AppServiceVirtualMachineReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VirtualMachine>("WellaNor.ManagementModel.FK_VirtualMachine_AppServiceComponents_AppServiceId", "VirtualMachine");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<VirtualMachine>("WellaNor.ManagementModel.FK_VirtualMachine_AppServiceComponents_AppServiceId", "VirtualMachine", value);
                }
            }
        }

        #endregion
    }
}
