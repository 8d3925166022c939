/*
 * Holds per-component settings under an AppServiceTemplate: a key, an optional name, minimum and
 * optional maximum instance counts, startup and shutdown order, and an optional machine Guid. It
 * is the many side under AppServiceTemplate and the one side for AppServiceComponent, and it also
 * links to one VirtualMachineTemplate and one VirtualMachine. Every scalar setter reports a change
 * before and after storing through SetValidValue; only the key setter skips the reports when the
 * value is unchanged. Navigation members read and write the context's RelationshipManager, so both
 * ends of each relationship see the same state.
 */
namespace WellaNor.ManagementModel
{
    /// <summary>
    /// The EdmEntityType namespace and name must match the conceptual model, or the context cannot
    /// map this class to its entity set.
    /// </summary>
    [global::System.Serializable]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="WellaNor.ManagementModel", Name="AppServiceComponentTemplate")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class AppServiceComponentTemplate : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new AppServiceComponentTemplate object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="minimumInstances">Initial value of the MinimumInstances property.</param>
        /// <param name="startupOrder">Initial value of the StartupOrder property.</param>
        /// <param name="shutdownOrder">Initial value of the ShutdownOrder property.</param>
        public static AppServiceComponentTemplate CreateAppServiceComponentTemplate(global::System.Int32 id, global::System.Int32 minimumInstances, global::System.Int32 startupOrder, global::System.Int32 shutdownOrder)
        {
            // Takes exactly the non-nullable scalars, so an object made here fills every required
            // column; Name, MaximumInstances and VirtualMachineId start as null. For example,
            // CreateAppServiceComponentTemplate(3, 1, 10, 20) gives Id 3, MinimumInstances 1,
            // StartupOrder 10 and ShutdownOrder 20. Each of the four setters reports its change,
            // except that an id of 0 skips the Id reports.
            AppServiceComponentTemplate appServiceComponentTemplate = new AppServiceComponentTemplate();
            appServiceComponentTemplate.Id = id;
            appServiceComponentTemplate.MinimumInstances = minimumInstances;
            appServiceComponentTemplate.StartupOrder = startupOrder;
            appServiceComponentTemplate.ShutdownOrder = shutdownOrder;
            return appServiceComponentTemplate;
        }

        #endregion

        #region Simple Properties

        /// <summary>
        /// Backing store for the key. Once the entity is tracked, changing it through the setter is
        /// refused.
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
                // An equal key skips both reports, so restating the key never marks the entity
                // modified.
                if (_Id != value)
                {
                    this.ReportPropertyChanging("Id");
                    _Id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Id");
                }
            }
        }

        /// <summary>
        /// Optional name. IsNullable=true in the attribute matches the true passed to
        /// SetValidValue, which lets null through; with false, a null would raise a
        /// ConstraintException.
        /// </summary>
        private global::System.String _Name;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                // There is no equality check, so reassigning the same name still raises
                // PropertyChanging and PropertyChanged.
                this.ReportPropertyChanging("Name");
                _Name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Name");
            }
        }

        /// <summary>
        /// Required lower instance count. No range check is made here, so zero or negative values
        /// are stored as given.
        /// </summary>
        private global::System.Int32 _MinimumInstances;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 MinimumInstances
        {
            get
            {
                return _MinimumInstances;
            }
            set
            {
                this.ReportPropertyChanging("MinimumInstances");
                _MinimumInstances = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MinimumInstances");
            }
        }

        /// <summary>
        /// Nullable upper instance count; null stores no value. Nothing here compares it with
        /// MinimumInstances, so a maximum below the minimum is accepted.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _MaximumInstances;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> MaximumInstances
        {
            get
            {
                return _MaximumInstances;
            }
            set
            {
                this.ReportPropertyChanging("MaximumInstances");
                _MaximumInstances = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MaximumInstances");
            }
        }

        /// <summary>
        /// Required ordering value. Nothing here enforces uniqueness, so two templates may share
        /// the same StartupOrder.
        /// </summary>
        private global::System.Int32 _StartupOrder;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 StartupOrder
        {
            get
            {
                return _StartupOrder;
            }
            set
            {
                this.ReportPropertyChanging("StartupOrder");
                _StartupOrder = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("StartupOrder");
            }
        }

        /// <summary>
        /// Independent of StartupOrder; nothing here derives one from the other or checks that they
        /// agree.
        /// </summary>
        private global::System.Int32 _ShutdownOrder;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 ShutdownOrder
        {
            get
            {
                return _ShutdownOrder;
            }
            set
            {
                this.ReportPropertyChanging("ShutdownOrder");
                _ShutdownOrder = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ShutdownOrder");
            }
        }

        /// <summary>
        /// Optional Guid scalar stored beside the VirtualMachine navigation property. The two are
        /// written through different paths here: the scalar through this setter, and the link
        /// through the RelationshipManager.
        /// </summary>
        private global::System.Nullable<global::System.Guid> _VirtualMachineId;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Guid> VirtualMachineId
        {
            get
            {
                return _VirtualMachineId;
            }
            set
            {
                this.ReportPropertyChanging("VirtualMachineId");
                _VirtualMachineId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VirtualMachineId");
            }
        }

        #endregion

        #region Navigation Properties

        /// <summary>
        /// Collection end of the relationship whose single end is
        /// AppServiceComponent.AppServiceComponentTemplate. Adding a component here sets that
        /// component's template, and setting the template on a component adds it here.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "FK_AppServiceComponentTemplates_AppServiceComponents_AppServiceCo" +
            "mponentTemplateId", "AppServiceComponent")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<AppServiceComponent> AppServiceComponents
        {
            get
            {
                // Returns the live collection rather than a copy. For an attached entity it may
                // hold only items already loaded or added until Load() fetches the rest.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<AppServiceComponent>("WellaNor.ManagementModel.FK_AppServiceComponentTemplates_AppServiceComponents_" +
                        "AppServiceComponentTemplateId", "AppServiceComponent");
            }
            set
            {
                // A null assignment is ignored, so the collection is never replaced by null.
                // InitializeRelatedCollection wires in a collection handed over whole, as during
                // deserialization.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<AppServiceComponent>("WellaNor.ManagementModel.FK_AppServiceComponentTemplates_AppServiceComponents_" +
                            "AppServiceComponentTemplateId", "AppServiceComponent", value);
                }
            }
        }

        /// <summary>
        /// Owning template, the other end of AppServiceTemplate.AppServiceComponentTemplates.
        /// Assigning a template moves this object into that template's collection.
        /// </summary>
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "FK_AppServiceTemplates_AppServiceComponentTemplates_AppServiceT" +
            "emplateId", "AppServiceTemplate")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public AppServiceTemplate AppServiceTemplate
        {
            get
            {
                // Null when no template is linked or the link has not been loaded.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<AppServiceTemplate>("WellaNor.ManagementModel.FK_AppServiceTemplates_AppServiceComponentTemplates_AppS" +
                        "erviceTemplateId", "AppServiceTemplate").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<AppServiceTemplate>("WellaNor.ManagementModel.FK_AppServiceTemplates_AppServiceComponentTemplates_AppS" +
                        "erviceTemplateId", "AppServiceTemplate").Value = value;
            }
        }

        /// <summary>
        /// EntityReference form of AppServiceTemplate, used for Load, IsLoaded and EntityKey;
        /// hidden from property grids.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<AppServiceTemplate> AppServiceTemplateReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<AppServiceTemplate>("WellaNor.ManagementModel.FK_AppServiceTemplates_AppServiceComponentTemplates_AppS" +
                        "erviceTemplateId", "AppServiceTemplate");
            }
            set
            {
                // A null assignment is skipped rather than clearing the reference.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<AppServiceTemplate>("WellaNor.ManagementModel.FK_AppServiceTemplates_AppServiceComponentTemplates_AppS" +
                            "erviceTemplateId", "AppServiceTemplate", value);
                }
            }
        }

        /// <summary>
        /// Single link to a VirtualMachineTemplate over its own relationship. It is separate from
        /// the VirtualMachineTemplate link on AppServiceTemplate, so the two can name different
        /// machine templates.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "FK_VirtualMachineTemplates_AppServiceComponentTemplates_VirtualM" +
            "achineTemplateId", "VirtualMachineTemplate")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public VirtualMachineTemplate VirtualMachineTemplate
        {
            get
            {
                // Null when unlinked or not yet loaded; assigning null through the setter removes
                // the link.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VirtualMachineTemplate>("WellaNor.ManagementModel.FK_VirtualMachineTemplates_AppServiceComponentT" +
                        "emplates_VirtualMachineTemplateId", "VirtualMachineTemplate").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VirtualMachineTemplate>("WellaNor.ManagementModel.FK_VirtualMachineTemplates_AppServiceComponentT" +
                        "emplates_VirtualMachineTemplateId", "VirtualMachineTemplate").Value = value;
            }
        }

        /// <summary>
        /// Reference form of VirtualMachineTemplate; the same null-ignoring rule applies to its
        /// setter.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<VirtualMachineTemplate> VirtualMachineTemplateReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VirtualMachineTemplate>("WellaNor.ManagementModel.FK_VirtualMachineTemplates_AppServiceComponentT" +
                        "emplates_VirtualMachineTemplateId", "VirtualMachineTemplate");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<VirtualMachineTemplate>("WellaNor.ManagementModel.FK_VirtualMachineTemplates_AppServiceComponentT" +
                            "emplates_VirtualMachineTemplateId", "VirtualMachineTemplate", value);
                }
            }
        }

        /// <summary>
        /// Link to a VirtualMachine over the VirtualMachineId relationship. It is separate from
        /// both VirtualMachine links on AppServiceComponent, and assigning it here does not write
        /// VirtualMachineId in this code.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "FK_AppServiceComponentTemplates_VirtualMachines_VirtualMachineId", "VirtualMachine")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public VirtualMachine VirtualMachine
        {
            get
            {
                // Null when no machine is linked or the link has not been loaded.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VirtualMachine>("WellaNor.ManagementModel.FK_AppServiceComponentTemplates_VirtualMachines_Vi" +
                        "rtualMachineId", "VirtualMachine").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VirtualMachine>("WellaNor.ManagementModel.FK_AppServiceComponentTemplates_VirtualMachines_Vi" +
                        "rtualMachineId", "VirtualMachine").Value = value;
            }
        }

        /// <summary>
        /// EntityReference view of VirtualMachine, for explicit loading.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<VirtualMachine> VirtualMachineReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VirtualMachine>("WellaNor.ManagementModel.FK_AppServiceComponentTemplates_VirtualMachines_Vi" +
                        "rtualMachineId", "VirtualMachine");
            }
            set
            {
                // A null assignment leaves the current reference object in place.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<VirtualMachine>("WellaNor.ManagementModel.FK_AppServiceComponentTemplates_VirtualMachines_Vi" +
                            "rtualMachineId", "VirtualMachine", value);
                }
            }
        }

        #endregion
    }
}
