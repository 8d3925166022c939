/*
 * Holds one MachineOperation entity: a Guid key plus a name, default display name, icon URI, task
 * name, menu order, URI template and display-state text, each of which the model marks
 * non-nullable. Each setter passes its value through SetValidValue and brackets the assignment
 * with ReportPropertyChanging and ReportPropertyChanged, which is how the ObjectContext learns of
 * edits. VirtualMachineTemplates links an operation to VirtualMachineTemplate entities through the
 * MachineOperationVirtualMachineTemplate association that the RelationshipManager holds.
 * CreateMachineOperation takes every required scalar in one call.
 */
#pragma warning disable 1591

namespace WellaNor.ManagementModel
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="WellaNor.ManagementModel", Name="MachineOperation")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class MachineOperation : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new MachineOperation object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        /// <param name="defaultDisplayName">Initial value of the DefaultDisplayName property.</param>
        /// <param name="iconUri">Initial value of the IconUri property.</param>
        /// <param name="taskName">Initial value of the TaskName property.</param>
        /// <param name="menuOrder">Initial value of the MenuOrder property.</param>
        /// <param name="uriTemplate">Initial value of the UriTemplate property.</param>
        /// <param name="displayStates">Initial value of the DisplayStates property.</param>
        public static MachineOperation CreateMachineOperation(global::System.Guid id, global::System.String name, global::System.String defaultDisplayName, global::System.String iconUri, global::System.String taskName, int menuOrder, global::System.String uriTemplate, global::System.String displayStates)
        {
            // The initializer assigns in the order written, so a null string fails at the first
            // non-nullable setter it reaches. Example: CreateMachineOperation(id, "Start", null,
            // ...) sets Id and Name, then throws ConstraintException at DefaultDisplayName, before
            // IconUri is set and before any object is returned.
            return new MachineOperation
                       {
                           Id = id,
                           Name = name,
                           DefaultDisplayName = defaultDisplayName,
                           IconUri = iconUri,
                           TaskName = taskName,
                           MenuOrder = menuOrder,
                           UriTemplate = uriTemplate,
                           DisplayStates = displayStates
                       };
        }

    	#region Primitive Properties

        /// <summary>
        /// Entity key storage; the context resolves identity by this Guid, so attaching a second
        /// MachineOperation with the same Id conflicts with the first.
        /// </summary>
        private global::System.Guid _Id;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // Assigning the Guid already held produces no notifications; only a different
                // value reaches the changing/changed pair, which Entity Framework refuses for key
                // members once the entity is tracked.
                if (_Id != value)
                {
                    ReportPropertyChanging("Id");
                    _Id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id");
                }
            }
        }


        private global::System.String _Name;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                ReportPropertyChanging("Name");
                // Passing false for isNullable makes SetValidValue throw ConstraintException on
                // null. ReportPropertyChanging has already run by then, while the field keeps its
                // old Name and ReportPropertyChanged is never reached.
                _Name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Name");
            }
        }


        private global::System.String _DefaultDisplayName;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DefaultDisplayName
        {
            get
            {
                return _DefaultDisplayName;
            }
            set
            {
                // No equality guard, so writing the same display name again still raises both
                // notifications to listeners and to the change tracker.
                ReportPropertyChanging("DefaultDisplayName");
                _DefaultDisplayName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("DefaultDisplayName");
            }
        }


        private global::System.String _IconUri;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String IconUri
        {
            get
            {
                return _IconUri;
            }
            set
            {
                ReportPropertyChanging("IconUri");
                // Kept as plain text; apart from the null check, nothing here parses it or checks
                // it as a URI.
                _IconUri = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("IconUri");
            }
        }


        private global::System.String _TaskName;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TaskName
        {
            get
            {
                return _TaskName;
            }
            set
            {
                ReportPropertyChanging("TaskName");
                // The value is stored exactly as given, with no trimming or case change, under the
                // same null rule as the other strings.
                _TaskName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("TaskName");
            }
        }


        private int _MenuOrder;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int MenuOrder
        {
            get
            {
                return _MenuOrder;
            }
            set
            {
                // Any int is accepted, negatives included, and nothing in this class stops two
                // operations from having the same MenuOrder.
                ReportPropertyChanging("MenuOrder");
                _MenuOrder = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MenuOrder");
            }
        }


        private global::System.String _UriTemplate;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String UriTemplate
        {
            get
            {
                return _UriTemplate;
            }
            set
            {
                ReportPropertyChanging("UriTemplate");
                // Stored unexpanded; this class substitutes and validates no placeholders in it.
                _UriTemplate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("UriTemplate");
            }
        }


        private global::System.String _DisplayStates;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DisplayStates
        {
            get
            {
                return _DisplayStates;
            }
            set
            {
                ReportPropertyChanging("DisplayStates");
                // Held as one string rather than a collection; this class does no splitting of it
                // and no matching against machine states.
                _DisplayStates = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("DisplayStates");
            }
        }
    
    	#endregion

    
    	#region Navigation Properties
    
    	/// <summary>
    	/// No Metadata Documentation available.
    	/// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "MachineOperationVirtualMachineTemplate", "VirtualMachineTemplate")]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::WellaNor.ManagementModel.VirtualMachineTemplate> VirtualMachineTemplates
        {
            get
            {
                // The relationship manager supplies the collection, so this getter gives callers
                // an object to add templates to or remove them from. On an attached entity, those
                // edits are tracked as relationship changes, and Load fetches templates that are
                // not yet present.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::WellaNor.ManagementModel.VirtualMachineTemplate>("WellaNor.ManagementModel.MachineOperationVirtualMachineTemplate", "VirtualMachineTemplate");
            }
            set
            {
                // Null is ignored and the existing collection stays in place; a non-null
                // collection, such as one produced by data-contract deserialization of this
                // DataMember, is attached through InitializeRelatedCollection.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::WellaNor.ManagementModel.VirtualMachineTemplate>("WellaNor.ManagementModel.MachineOperationVirtualMachineTemplate", "VirtualMachineTemplate", value);
                }
            }
        }

    	#endregion

    }

    #endregion

    
}
