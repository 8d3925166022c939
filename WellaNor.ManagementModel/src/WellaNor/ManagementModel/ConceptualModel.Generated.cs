/*
 * Declares the object-layer entity classes ResourcePool and StateOperation, which Entity Framework
 * materializes, tracks and saves, and which DataContract serialization can send across a wire.
 * Each one starts from a static factory that fills only its non-nullable members. Every scalar
 * setter runs the same sequence: a partial "Changing" hook, ReportPropertyChanging, SetValidValue,
 * the field write, ReportPropertyChanged, then a partial "Changed" hook, so the inherited change
 * tracker sees every write. Every navigation property instead defers to the RelationshipManager,
 * keyed by relationship and role name strings that must match the conceptual model exactly.
 * Warning 1591 (missing XML comments on public members) is suppressed here and restored at the end
 * of the file.
 */
#pragma warning disable 1591

namespace WellaNor.ManagementModel
{
    #region Entities

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="WellaNor.ManagementModel", Name="ResourcePool")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class ResourcePool : global::System.Data.Objects.DataClasses.EntityObject
    { 
        #region Factory Method
    
        /// <summary>
        /// Create a new ResourcePool object.
        /// </summary>
        /// <param name="resourcePoolID">Initial value of the ResourcePoolID property.</param>
        /// <param name="resourcePoolName">Initial value of the ResourcePoolName property.</param>
        public static ResourcePool CreateResourcePool(global::System.Guid resourcePoolID, string resourcePoolName)
        {
            // Builds a detached instance and assigns through the public setters rather than the
            // fields, so the null check and change notifications run here too. A null
            // resourcePoolName fails inside the ResourcePoolName setter before the object is
            // returned.
            ResourcePool resourcePool = new ResourcePool();
            // The key setter only does work when the value differs from the field's default, so
            // the caller's value must be the intended identity before the entity is attached. The
            // key is not validated beyond that.
            resourcePool.ResourcePoolID = resourcePoolID;
            resourcePool.ResourcePoolName = resourcePoolName;
            return resourcePool;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// EntityKeyProperty=true makes this Guid the entity's identity in the context, and
        /// IsNullable=false matches the non-nullable Guid type. DataMember includes it in
        /// DataContract serialization.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Guid ResourcePoolID
        {
            get
            {
                return _ResourcePoolID;
            }
            set
            {
                // This equality guard appears only on key properties in this file. Writing back
                // the key the entity already holds skips the hooks and both notifications, so
                // re-assigning the same identity to a tracked entity stays a no-op.
                if (_ResourcePoolID != value)
                {
                    // The Changing hook runs before ReportPropertyChanging and before the field
                    // write, so a partial implementation still sees the old _ResourcePoolID and
                    // receives the new one as its argument.
                    OnResourcePoolIDChanging(value);
                    // ReportPropertyChanging has to come before the assignment so the tracker can
                    // capture the original value. ReportPropertyChanged after it then records the
                    // property as changed.
                    ReportPropertyChanging("ResourcePoolID");
                    // For a non-nullable value type, SetValidValue has nothing to reject and hands
                    // the value back unchanged.
                    _ResourcePoolID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ResourcePoolID");
                    OnResourcePoolIDChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the key. Outside the factory it should change only through the
        /// property, or the tracker will miss the change.
        /// </summary>
        private global::System.Guid _ResourcePoolID;
        /// <summary>
        /// A partial method with no body elsewhere is removed, together with its call sites, so
        /// these hooks cost nothing unless another part of the partial class implements them.
        /// </summary>
        partial void OnResourcePoolIDChanging(global::System.Guid value);
        partial void OnResourcePoolIDChanged();
        
        /// <summary>
        /// Nullable string with no equality guard, unlike the key. Assigning the value it already
        /// holds still runs both hooks and both notifications.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string ResourcePoolUniqueID
        {
            get
            {
                return _ResourcePoolUniqueID;
            }
            set
            {
                OnResourcePoolUniqueIDChanging(value);
                ReportPropertyChanging("ResourcePoolUniqueID");
                // The second argument, true, lets SetValidValue accept null, matching
                // IsNullable=true on the attribute above.
                _ResourcePoolUniqueID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ResourcePoolUniqueID");
                OnResourcePoolUniqueIDChanged();
            }
        }
        private string _ResourcePoolUniqueID;
        partial void OnResourcePoolUniqueIDChanging(string value);
        partial void OnResourcePoolUniqueIDChanged();
        
        /// <summary>
        /// IsNullable=false here is the one string rule in ResourcePool that the factory must
        /// satisfy, which is why the factory takes a name argument.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string ResourcePoolName
        {
            get
            {
                return _ResourcePoolName;
            }
            set
            {
                OnResourcePoolNameChanging(value);
                ReportPropertyChanging("ResourcePoolName");
                // Passing false makes SetValidValue reject null by throwing. The throw comes after
                // the Changing hook and ReportPropertyChanging have already run, but before the
                // field write, so _ResourcePoolName keeps its previous value and
                // ReportPropertyChanged is never raised.
                _ResourcePoolName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ResourcePoolName");
                OnResourcePoolNameChanged();
            }
        }
        private string _ResourcePoolName;
        partial void OnResourcePoolNameChanging(string value);
        partial void OnResourcePoolNameChanged();
        
        /// <summary>
        /// Optional text. Null is allowed and is stored as given, with no trimming or length check
        /// in this class.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string ResourcePoolDesc
        {
            get
            {
                return _ResourcePoolDesc;
            }
            set
            {
                OnResourcePoolDescChanging(value);
                ReportPropertyChanging("ResourcePoolDesc");
                // true permits null, so clearing the description is a valid write that is tracked
                // like any other change.
                _ResourcePoolDesc = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ResourcePoolDesc");
                OnResourcePoolDescChanged();
            }
        }
        private string _ResourcePoolDesc;
        partial void OnResourcePoolDescChanging(string value);
        partial void OnResourcePoolDescChanged();
        
        /// <summary>
        /// Nullable&lt;int&gt;: null and any int value pass through unchanged, because this class
        /// enforces no range. A negative number would be stored as is.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<int> ResourcePoolMemoryMB
        {
            get
            {
                return _ResourcePoolMemoryMB;
            }
            set
            {
                OnResourcePoolMemoryMBChanging(value);
                ReportPropertyChanging("ResourcePoolMemoryMB");
                // The Nullable overload of SetValidValue returns its argument, so null here means
                // "no value recorded" rather than zero.
                _ResourcePoolMemoryMB = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ResourcePoolMemoryMB");
                OnResourcePoolMemoryMBChanged();
            }
        }
        private global::System.Nullable<int> _ResourcePoolMemoryMB;
        partial void OnResourcePoolMemoryMBChanging(global::System.Nullable<int> value);
        partial void OnResourcePoolMemoryMBChanged();
        
        /// <summary>
        /// Same pattern as ResourcePoolMemoryMB: an optional int with no bounds checked here.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<int> ResourcePoolCPU
        {
            get
            {
                return _ResourcePoolCPU;
            }
            set
            {
                OnResourcePoolCPUChanging(value);
                ReportPropertyChanging("ResourcePoolCPU");
                _ResourcePoolCPU = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ResourcePoolCPU");
                OnResourcePoolCPUChanged();
            }
        }
        private global::System.Nullable<int> _ResourcePoolCPU;
        partial void OnResourcePoolCPUChanging(global::System.Nullable<int> value);
        partial void OnResourcePoolCPUChanged();
        
        /// <summary>
        /// Nullable&lt;long&gt; stored exactly as given. This class never interprets individual
        /// bits, so any bit meaning has to be applied by whatever code reads Flags.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<long> Flags
        {
            get
            {
                return _Flags;
            }
            set
            {
                OnFlagsChanging(value);
                ReportPropertyChanging("Flags");
                // A null Flags is distinct from 0L: null means the column holds no value, while 0
                // is a stored value with no bits set.
                _Flags = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Flags");
                OnFlagsChanged();
            }
        }
        private global::System.Nullable<long> _Flags;
        partial void OnFlagsChanging(global::System.Nullable<long> value);
        partial void OnFlagsChanged();
        
        /// <summary>
        /// Optional string. Null is accepted through the true argument below, like the other
        /// nullable strings in this class.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string Text1
        {
            get
            {
                return _Text1;
            }
            set
            {
                OnText1Changing(value);
                ReportPropertyChanging("Text1");
                _Text1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Text1");
                OnText1Changed();
            }
        }
        private string _Text1;
        partial void OnText1Changing(string value);
        partial void OnText1Changed();
        
        /// <summary>
        /// Same shape as Text1. The two are independent columns, and nothing here links their
        /// values.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string Text2
        {
            get
            {
                return _Text2;
            }
            set
            {
                OnText2Changing(value);
                ReportPropertyChanging("Text2");
                _Text2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Text2");
                OnText2Changed();
            }
        }
        private string _Text2;
        partial void OnText2Changing(string value);
        partial void OnText2Changed();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "Host_ResourcePool", "Host")]
        public global::WellaNor.ManagementModel.Host Host
        {
            // Looks up the EntityReference for the "Host" role of Host_ResourcePool and returns
            // its Value. That is null when no Host is related, or when one exists but has not been
            // loaded into the context.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::WellaNor.ManagementModel.Host>("WellaNor.ManagementModel.Host_ResourcePool", "Host").Value;
            }
            // Assigning through Value lets the RelationshipManager update both ends of the
            // relationship. Assigning null removes the relationship, unlike the HostReference
            // setter below, which ignores null.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::WellaNor.ManagementModel.Host>("WellaNor.ManagementModel.Host_ResourcePool", "Host").Value = value;
            }
        }
        /// <summary>
        /// Reference object for navigation property: WellaNor.ManagementModel.Host_ResourcePool.Host
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::WellaNor.ManagementModel.Host> HostReference
        {
            // Exposes the reference object itself, so callers can check IsLoaded or call Load
            // before reading Host. It is hidden from designers by Browsable(false) but still
            // serialized through DataMember.
            get
            {
                // The getter asks the manager on every call rather than caching, so the reference
                // always reflects the relationship state the manager currently holds.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::WellaNor.ManagementModel.Host>("WellaNor.ManagementModel.Host_ResourcePool", "Host");
            }
            set
            {
                // A null assignment is silently ignored, so this setter can never clear the
                // reference. To detach the Host, set Host to null instead.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::WellaNor.ManagementModel.Host>("WellaNor.ManagementModel.Host_ResourcePool", "Host", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "ResourcePool_HostReservation", "HostReservation")]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::WellaNor.ManagementModel.HostReservation> HostReservations
        {
            // Returns the manager's collection for the "HostReservation" role. Adding to or
            // removing from it changes relationships, not only the in-memory list.
            get
            {
                // Each call returns the collection the manager holds for this relationship. An
                // empty collection can mean either no reservations or reservations that have not
                // been loaded.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::WellaNor.ManagementModel.HostReservation>("WellaNor.ManagementModel.ResourcePool_HostReservation", "HostReservation");
            }
            set
            {
                // Null is ignored. A non-null collection is handed to InitializeRelatedCollection
                // instead of being copied into the existing one, so the setter does not merge
                // items.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::WellaNor.ManagementModel.HostReservation>("WellaNor.ManagementModel.ResourcePool_HostReservation", "HostReservation", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "ResourcePool_VirtualMachine", "VirtualMachine")]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::WellaNor.ManagementModel.VirtualMachine> VirtualMachines
        {
            // Collection side of ResourcePool_VirtualMachine. It is XmlIgnore'd so XmlSerializer
            // skips it, but DataMember plus IsReference=true lets DataContract serialization carry
            // it without looping on back-references.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::WellaNor.ManagementModel.VirtualMachine>("WellaNor.ManagementModel.ResourcePool_VirtualMachine", "VirtualMachine");
            }
            set
            {
                // The same null-skip rule as HostReservations: assigning null leaves the current
                // collection untouched.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::WellaNor.ManagementModel.VirtualMachine>("WellaNor.ManagementModel.ResourcePool_VirtualMachine", "VirtualMachine", value);
                }
            }
        }

        #endregion
    }

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="WellaNor.ManagementModel", Name="StateOperation")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class StateOperation : global::System.Data.Objects.DataClasses.EntityObject
    { 
        #region Factory Method
    
        /// <summary>
        /// Create a new StateOperation object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="isBlocking">Initial value of the IsBlocking property.</param>
        public static StateOperation CreateStateOperation(int id, bool isBlocking)
        {
            // Id and IsBlocking are the only non-nullable scalars in StateOperation, so they are
            // the factory's only parameters. Every other scalar starts as null, and every
            // navigation property starts empty or null.
            StateOperation stateOperation = new StateOperation();
            // A new instance's _Id is 0, so CreateStateOperation(0, b) skips the Id setter body
            // entirely. The object stays at Id 0 with no hooks or notifications, while any other
            // id goes through the full sequence.
            stateOperation.Id = id;
            stateOperation.IsBlocking = isBlocking;
            return stateOperation;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// An int key, guarded like ResourcePoolID. The factory is the usual place to set it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // The guard makes writing the current Id a no-op. Only a differing value reaches
                // ReportPropertyChanging.
                if (_Id != value)
                {
                    OnIdChanging(value);
                    ReportPropertyChanging("Id");
                    _Id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id");
                    OnIdChanged();
                }
            }
        }
        private int _Id;
        partial void OnIdChanging(int value);
        partial void OnIdChanged();
        
        /// <summary>
        /// An optional Guid separate from the int key Id. It has no equality guard, so re-assigning
        /// the same Guid still raises notifications.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Guid> UniqueId
        {
            get
            {
                return _UniqueId;
            }
            set
            {
                OnUniqueIdChanging(value);
                ReportPropertyChanging("UniqueId");
                // Nullable Guid passes through SetValidValue unchanged, and null is a legal stored
                // value.
                _UniqueId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UniqueId");
                OnUniqueIdChanged();
            }
        }
        private global::System.Nullable<global::System.Guid> _UniqueId;
        partial void OnUniqueIdChanging(global::System.Nullable<global::System.Guid> value);
        partial void OnUniqueIdChanged();
        
        /// <summary>
        /// Optional Guid. It is stored independently of EntityTypeName below, and nothing in this
        /// class checks that the two agree or are set together.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Guid> EntityId
        {
            get
            {
                return _EntityId;
            }
            set
            {
                OnEntityIdChanging(value);
                ReportPropertyChanging("EntityId");
                _EntityId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EntityId");
                OnEntityIdChanged();
            }
        }
        private global::System.Nullable<global::System.Guid> _EntityId;
        partial void OnEntityIdChanging(global::System.Nullable<global::System.Guid> value);
        partial void OnEntityIdChanged();
        
        /// <summary>
        /// Nullable string, with null permitted by the true argument at the write below.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string EntityTypeName
        {
            get
            {
                return _EntityTypeName;
            }
            set
            {
                OnEntityTypeNameChanging(value);
                ReportPropertyChanging("EntityTypeName");
                _EntityTypeName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EntityTypeName");
                OnEntityTypeNameChanged();
            }
        }
        private string _EntityTypeName;
        partial void OnEntityTypeNameChanging(string value);
        partial void OnEntityTypeNameChanged();
        
        /// <summary>
        /// Optional free text, stored as given with no length limit enforced in this class.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string SummaryText
        {
            get
            {
                return _SummaryText;
            }
            set
            {
                OnSummaryTextChanging(value);
                ReportPropertyChanging("SummaryText");
                _SummaryText = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SummaryText");
                OnSummaryTextChanged();
            }
        }
        private string _SummaryText;
        partial void OnSummaryTextChanging(string value);
        partial void OnSummaryTextChanged();
        
        /// <summary>
        /// Nullable&lt;DateTime&gt; stored exactly as assigned. This class does no time-zone or
        /// Kind conversion, so callers own that consistency.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.DateTime> ScheduleDatetime
        {
            get
            {
                return _ScheduleDatetime;
            }
            set
            {
                OnScheduleDatetimeChanging(value);
                ReportPropertyChanging("ScheduleDatetime");
                _ScheduleDatetime = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ScheduleDatetime");
                OnScheduleDatetimeChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _ScheduleDatetime;
        partial void OnScheduleDatetimeChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnScheduleDatetimeChanged();
        
        /// <summary>
        /// Non-nullable bool, set by the factory. Without the factory it would default to false. It
        /// has no equality guard, so assigning the same value still reports a change.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public bool IsBlocking
        {
            get
            {
                return _IsBlocking;
            }
            set
            {
                OnIsBlockingChanging(value);
                ReportPropertyChanging("IsBlocking");
                _IsBlocking = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsBlocking");
                OnIsBlockingChanged();
            }
        }
        private bool _IsBlocking;
        partial void OnIsBlockingChanging(bool value);
        partial void OnIsBlockingChanged();
        
        /// <summary>
        /// Not set by the factory, so it stays null until some caller assigns it. Nothing in this
        /// class fills it in automatically.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.DateTime> CreatedDatetime
        {
            get
            {
                return _CreatedDatetime;
            }
            set
            {
                OnCreatedDatetimeChanging(value);
                ReportPropertyChanging("CreatedDatetime");
                _CreatedDatetime = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreatedDatetime");
                OnCreatedDatetimeChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _CreatedDatetime;
        partial void OnCreatedDatetimeChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnCreatedDatetimeChanged();
        
        /// <summary>
        /// Nullable string. It keeps null until explicitly written, even after other properties
        /// change.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string CompletionText
        {
            get
            {
                return _CompletionText;
            }
            set
            {
                OnCompletionTextChanging(value);
                ReportPropertyChanging("CompletionText");
                _CompletionText = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CompletionText");
                OnCompletionTextChanged();
            }
        }
        private string _CompletionText;
        partial void OnCompletionTextChanging(string value);
        partial void OnCompletionTextChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "FK_StateOperations_StateOperationDefinitions_StateOperationDefinitionId", "StateOperationDefinition")]
        public global::WellaNor.ManagementModel.StateOperationDefinition StateOperationDefinition
        {
            // The relationship name is split into two literals joined with "+". That is a single
            // compile-time constant, so the split is harmless, but the joined text must match the
            // model name exactly or the lookup fails at run time.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::WellaNor.ManagementModel.StateOperationDefinition>("WellaNor.ManagementModel.FK_StateOperations_StateOperationDefinitions_StateOperationDefini" +
                        "tionId", "StateOperationDefinition").Value;
            }
            // Setting Value associates this operation with the given definition, or clears it when
            // given null, and the manager updates the other end as well.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::WellaNor.ManagementModel.StateOperationDefinition>("WellaNor.ManagementModel.FK_StateOperations_StateOperationDefinitions_StateOperationDefini" +
                        "tionId", "StateOperationDefinition").Value = value;
            }
        }
        /// <summary>
        /// Reference object for navigation property: WellaNor.ManagementModel.FK_StateOperations_StateOperationDefinitions_StateOperationDefinitionId.StateOperationDefinition
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::WellaNor.ManagementModel.StateOperationDefinition> StateOperationDefinitionReference
        {
            // Returns the EntityReference, giving access to Load and IsLoaded before
            // StateOperationDefinition is read.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::WellaNor.ManagementModel.StateOperationDefinition>("WellaNor.ManagementModel.FK_StateOperations_StateOperationDefinitions_StateOperationDefini" +
                        "tionId", "StateOperationDefinition");
            }
            set
            {
                // Null is ignored, so this setter cannot detach the definition. Only
                // StateOperationDefinition = null does that.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::WellaNor.ManagementModel.StateOperationDefinition>("WellaNor.ManagementModel.FK_StateOperations_StateOperationDefinitions_StateOperationDefini" +
                            "tionId", "StateOperationDefinition", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "FK_StateOperations_Users_TriggeringUserId", "User")]
        public global::WellaNor.ManagementModel.User TriggeringUser
        {
            // The role name passed is "User", not "TriggeringUser". Lookups use the model's role
            // name, so renaming this property does not require changing the string, but renaming
            // the role in the model does.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::WellaNor.ManagementModel.User>("WellaNor.ManagementModel.FK_StateOperations_Users_TriggeringUserId", "User").Value;
            }
            // Assigning null through Value removes the triggering-user link, while assigning an
            // entity sets it.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::WellaNor.ManagementModel.User>("WellaNor.ManagementModel.FK_StateOperations_Users_TriggeringUserId", "User").Value = value;
            }
        }
        /// <summary>
        /// Reference object for navigation property: WellaNor.ManagementModel.FK_StateOperations_Users_TriggeringUserId.User
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::WellaNor.ManagementModel.User> TriggeringUserReference
        {
            get
            {
                // The reference object for TriggeringUser, built from the same relationship and
                // role pair as the property, so both always address the same relationship end.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::WellaNor.ManagementModel.User>("WellaNor.ManagementModel.FK_StateOperations_Users_TriggeringUserId", "User");
            }
            set
            {
                // Same null-skip rule as the other reference setters: null leaves the existing
                // reference in place.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::WellaNor.ManagementModel.User>("WellaNor.ManagementModel.FK_StateOperations_Users_TriggeringUserId", "User", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "StateOperationVirtualMachines", "VirtualMachine")]
        public global::WellaNor.ManagementModel.VirtualMachine VirtualMachine
        {
            // Reference end of StateOperationVirtualMachines. The Value is null when no machine is
            // related or loaded.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::WellaNor.ManagementModel.VirtualMachine>("WellaNor.ManagementModel.StateOperationVirtualMachines", "VirtualMachine").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::WellaNor.ManagementModel.VirtualMachine>("WellaNor.ManagementModel.StateOperationVirtualMachines", "VirtualMachine").Value = value;
            }
        }
        /// <summary>
        /// Reference object for navigation property: WellaNor.ManagementModel.StateOperationVirtualMachines.VirtualMachine
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::WellaNor.ManagementModel.VirtualMachine> VirtualMachineReference
        {
            get
            {
                // Returns the EntityReference for the same relationship and role as VirtualMachine
                // above.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::WellaNor.ManagementModel.VirtualMachine>("WellaNor.ManagementModel.StateOperationVirtualMachines", "VirtualMachine");
            }
            set
            {
                // A null assignment is ignored, so clearing the link goes through VirtualMachine =
                // null.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::WellaNor.ManagementModel.VirtualMachine>("WellaNor.ManagementModel.StateOperationVirtualMachines", "VirtualMachine", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "FK_StateOperations_StateOperationExecutionStates_ExecutionStateId", "StateOperationExecutionState")]
        public global::WellaNor.ManagementModel.StateOperationExecutionState StateOperationExecutionState
        {
            // Like StateOperationDefinition, the relationship name is two concatenated literals
            // that must together equal the model's name. Value is null when no execution state is
            // related or loaded.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::WellaNor.ManagementModel.StateOperationExecutionState>("WellaNor.ManagementModel.FK_StateOperations_StateOperationExecutionStates_Exec" +
                        "utionStateId", "StateOperationExecutionState").Value;
            }
            // Assigning Value links or, given null, unlinks the execution state, and the manager
            // keeps both ends in step.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::WellaNor.ManagementModel.StateOperationExecutionState>("WellaNor.ManagementModel.FK_StateOperations_StateOperationExecutionStates_Exec" +
                        "utionStateId", "StateOperationExecutionState").Value = value;
            }
        }
        /// <summary>
        /// Reference object for navigation property: WellaNor.ManagementModel.FK_StateOperations_StateOperationExecutionStates_ExecutionStateId.StateOperationExecutionState
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::WellaNor.ManagementModel.StateOperationExecutionState> StateOperationExecutionStateReference
        {
            get
            {
                // The reference object for the execution state, from the same split name string as
                // the property, so both must be changed together if the name changes.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::WellaNor.ManagementModel.StateOperationExecutionState>("WellaNor.ManagementModel.FK_StateOperations_StateOperationExecutionStates_Exec" +
                        "utionStateId", "StateOperationExecutionState");
            }
            set
            {
                // Null is skipped, and a non-null reference goes to InitializeRelatedReference
                // rather than being assigned through Value.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::WellaNor.ManagementModel.StateOperationExecutionState>("WellaNor.ManagementModel.FK_StateOperations_StateOperationExecutionStates_Exec" +
                            "utionStateId", "StateOperationExecutionState", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "FK_StateOperationInstanceProperties_StateOperations_StateOperationId", "StateOperationProperty")]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::WellaNor.ManagementModel.StateOperationProperty> StateOperationProperties
        {
            // Collection end of a relationship whose name differs from both this property and the
            // role "StateOperationProperty". Only the strings passed here must match the model.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::WellaNor.ManagementModel.StateOperationProperty>("WellaNor.ManagementModel.FK_StateOperationInstanceProperties_StateOperations_StateO" +
                        "perationId", "StateOperationProperty");
            }
            // Null is ignored. Replacing the collection goes through InitializeRelatedCollection,
            // never through item-by-item copying.
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::WellaNor.ManagementModel.StateOperationProperty>("WellaNor.ManagementModel.FK_StateOperationInstanceProperties_StateOperations_StateO" +
                            "perationId", "StateOperationProperty", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "StateOperationApprovals", "ApprovalInstance")]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::WellaNor.ManagementModel.ApprovalInstance> ApprovalInstances
        {
            // Collection end of StateOperationApprovals. Each call fetches it from the manager, so
            // adds and removes change relationships the context will save.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::WellaNor.ManagementModel.ApprovalInstance>("WellaNor.ManagementModel.StateOperationApprovals", "ApprovalInstance");
            }
            set
            {
                // Null is ignored, the same as every other collection setter here, so this
                // property cannot be cleared by assigning null.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::WellaNor.ManagementModel.ApprovalInstance>("WellaNor.ManagementModel.StateOperationApprovals", "ApprovalInstance", value);
                }
            }
        }

        #endregion

    }

    #endregion
}

#pragma warning restore 1591
