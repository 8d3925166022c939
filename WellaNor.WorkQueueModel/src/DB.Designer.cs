using System;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace WellaNor.WorkQueueModel {
    
    
    #region Contexts
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public partial class WorkQueueModelEntities : ObjectContext {
        #region Constructors
    
        /// <summary>
        /// Initializes a new WorkQueueModelEntities object using the connection string found in the 'WorkQueueModelEntities' section of the application configuration file.
        /// </summary>
        public WorkQueueModelEntities() : base("name=WorkQueueModelEntities", "WorkQueueModelEntities") {
            this.ContextOptions.LazyLoadingEnabled = true;
            OnContextCreated();
        }
    
        /// <summary>
        /// Initialize a new WorkQueueModelEntities object.
        /// </summary>
        public WorkQueueModelEntities(string connectionString) : base(connectionString, "WorkQueueModelEntities") {
            this.ContextOptions.LazyLoadingEnabled = true;
            OnContextCreated();
        }
    
        /// <summary>
        /// Initialize a new WorkQueueModelEntities object.
        /// </summary>
        public WorkQueueModelEntities(EntityConnection connection) : base(connection, "WorkQueueModelEntities") {
            this.ContextOptions.LazyLoadingEnabled = true;
            OnContextCreated();
        }

        partial void OnContextCreated();

        #endregion

        #region ObjectSet Properties

        private ObjectSet<BulkImportDetail> _BulkImportDetails;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<BulkImportDetail> BulkImportDetails
        {
            get
            {
                if ((_BulkImportDetails == null))
                {
                    _BulkImportDetails = base.CreateObjectSet<BulkImportDetail>("BulkImportDetails");
                }
                return _BulkImportDetails;
            }
        }

        private ObjectSet<WorkQueueElementProperty> _WorkQueueElementProperties;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<WorkQueueElementProperty> WorkQueueElementProperties
        {
            get
            {
                if ((_WorkQueueElementProperties == null))
                {
                    _WorkQueueElementProperties = base.CreateObjectSet<WorkQueueElementProperty>("WorkQueueElementProperties");
                }
                return _WorkQueueElementProperties;
            }
        }

        private ObjectSet<WorkQueueElement> _WorkQueueElements;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<WorkQueueElement> WorkQueueElements
        {
            get
            {
                if ((_WorkQueueElements == null))
                {
                    _WorkQueueElements = base.CreateObjectSet<WorkQueueElement>("WorkQueueElements");
                }
                return _WorkQueueElements;
            }
        }
    
        private ObjectSet<WorkQueueProperty> _WorkQueueProperties;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<WorkQueueProperty> WorkQueueProperties
        {
            get
            {
                if ((_WorkQueueProperties == null))
                {
                    _WorkQueueProperties = base.CreateObjectSet<WorkQueueProperty>("WorkQueueProperties");
                }
                return _WorkQueueProperties;
            }
        }

        private ObjectSet<WorkQueue> _WorkQueues;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<WorkQueue> WorkQueues
        {
            get
            {
                if ((_WorkQueues == null))
                {
                    _WorkQueues = base.CreateObjectSet<WorkQueue>("WorkQueues");
                }
                return _WorkQueues;
            }
        }

        private ObjectSet<WorkQueueType> _WorkQueueTypes;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<WorkQueueType> WorkQueueTypes
        {
            get
            {
                if ((_WorkQueueTypes == null))
                {
                    _WorkQueueTypes = base.CreateObjectSet<WorkQueueType>("WorkQueueTypes");
                }
                return _WorkQueueTypes;
            }
        }

        #endregion

        #region AddTo Methods

        /// <summary>
        /// Deprecated Method for adding a new object to the BulkImportDetails EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToBulkImportDetails(BulkImportDetail bulkImportDetail) {
            base.AddObject("BulkImportDetails", bulkImportDetail);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the WorkQueueElementProperties EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToWorkQueueElementProperties(WorkQueueElementProperty workQueueElementProperty) {
            base.AddObject("WorkQueueElementProperties", workQueueElementProperty);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the WorkQueueElements EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToWorkQueueElements(WorkQueueElement workQueueElement) {
            base.AddObject("WorkQueueElements", workQueueElement);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the WorkQueueProperties EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToWorkQueueProperties(WorkQueueProperty workQueueProperty) {
            base.AddObject("WorkQueueProperties", workQueueProperty);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the WorkQueues EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToWorkQueues(WorkQueue workQueue) {
            base.AddObject("WorkQueues", workQueue);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the WorkQueueTypes EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToWorkQueueTypes(WorkQueueType workQueueType) {
            base.AddObject("WorkQueueTypes", workQueueType);
        }

        #endregion
    
    }

    #endregion
    
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="WellaNor.WorkQueueModel", Name="BulkImportDetail")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class BulkImportDetail : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new BulkImportDetail object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="workQueueId">Initial value of the WorkQueueId property.</param>
        /// <param name="machine">Initial value of the Machine property.</param>
        /// <param name="machineType">Initial value of the MachineType property.</param>
        public static BulkImportDetail CreateBulkImportDetail(global::System.Int32 id, global::System.Int32 workQueueId, global::System.String machine, global::System.Byte machineType)
        {
            BulkImportDetail bulkImportDetail = new BulkImportDetail();
            bulkImportDetail.Id = id;
            bulkImportDetail.WorkQueueId = workQueueId;
            bulkImportDetail.Machine = machine;
            bulkImportDetail.MachineType = machineType;
            return bulkImportDetail;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Id
        {
            get
            {
                return _Id;
            }
            set
            {
                if (_Id != value)
                {
                    OnIdChanging(value);
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value, "Id");
                    ReportPropertyChanged("Id");
                    OnIdChanged();
                }
            }
        }
        private global::System.Int32 _Id;
        partial void OnIdChanging(global::System.Int32 value);
        partial void OnIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 WorkQueueId
        {
            get
            {
                return _WorkQueueId;
            }
            set
            {
                if (_WorkQueueId != value)
                {
                    OnWorkQueueIdChanging(value);
                    ReportPropertyChanging("WorkQueueId");
                    _WorkQueueId = StructuralObject.SetValidValue(value, "WorkQueueId");
                    ReportPropertyChanged("WorkQueueId");
                    OnWorkQueueIdChanged();
                }
            }
        }
        private global::System.Int32 _WorkQueueId;
        partial void OnWorkQueueIdChanging(global::System.Int32 value);
        partial void OnWorkQueueIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Machine
        {
            get
            {
                return _Machine;
            }
            set
            {
                if (_Machine != value)
                {
                    OnMachineChanging(value);
                    ReportPropertyChanging("Machine");
                    _Machine = StructuralObject.SetValidValue(value, false, "Machine");
                    ReportPropertyChanged("Machine");
                    OnMachineChanged();
                }
            }
        }
        private global::System.String _Machine;
        partial void OnMachineChanging(global::System.String value);
        partial void OnMachineChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte MachineType
        {
            get
            {
                return _MachineType;
            }
            set
            {
                if (_MachineType != value)
                {
                    OnMachineTypeChanging(value);
                    ReportPropertyChanging("MachineType");
                    _MachineType = StructuralObject.SetValidValue(value, "MachineType");
                    ReportPropertyChanged("MachineType");
                    OnMachineTypeChanged();
                }
            }
        }
        private global::System.Byte _MachineType;
        partial void OnMachineTypeChanging(global::System.Byte value);
        partial void OnMachineTypeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Reservation
        {
            get
            {
                return _Reservation;
            }
            set
            {
                OnReservationChanging(value);
                ReportPropertyChanging("Reservation");
                _Reservation = StructuralObject.SetValidValue(value, true, "Reservation");
                ReportPropertyChanged("Reservation");
                OnReservationChanged();
            }
        }
        private global::System.String _Reservation;
        partial void OnReservationChanging(global::System.String value);
        partial void OnReservationChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Storage
        {
            get
            {
                return _Storage;
            }
            set
            {
                OnStorageChanging(value);
                ReportPropertyChanging("Storage");
                _Storage = StructuralObject.SetValidValue(value, true, "Storage");
                ReportPropertyChanged("Storage");
                OnStorageChanged();
            }
        }
        private global::System.String _Storage;
        partial void OnStorageChanging(global::System.String value);
        partial void OnStorageChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Blueprint
        {
            get
            {
                return _Blueprint;
            }
            set
            {
                OnBlueprintChanging(value);
                ReportPropertyChanging("Blueprint");
                _Blueprint = StructuralObject.SetValidValue(value, true, "Blueprint");
                ReportPropertyChanged("Blueprint");
                OnBlueprintChanged();
            }
        }
        private global::System.String _Blueprint;
        partial void OnBlueprintChanging(global::System.String value);
        partial void OnBlueprintChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Owner
        {
            get
            {
                return _Owner;
            }
            set
            {
                OnOwnerChanging(value);
                ReportPropertyChanging("Owner");
                _Owner = StructuralObject.SetValidValue(value, true, "Owner");
                ReportPropertyChanged("Owner");
                OnOwnerChanged();
            }
        }
        private global::System.String _Owner;
        partial void OnOwnerChanging(global::System.String value);
        partial void OnOwnerChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Status
        {
            get
            {
                return _Status;
            }
            set
            {
                OnStatusChanging(value);
                ReportPropertyChanging("Status");
                _Status = StructuralObject.SetValidValue(value, true, "Status");
                ReportPropertyChanged("Status");
                OnStatusChanged();
            }
        }
        private global::System.String _Status;
        partial void OnStatusChanging(global::System.String value);
        partial void OnStatusChanged();

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="WellaNor.WorkQueueModel", Name="WorkQueue")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class WorkQueue : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new WorkQueue object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        /// <param name="entityType">Initial value of the EntityType property.</param>
        /// <param name="priority">Initial value of the Priority property.</param>
        /// <param name="workQueueTypeId">Initial value of the WorkQueueTypeId property.</param>
        /// <param name="totalNumber">Initial value of the TotalNumber property.</param>
        /// <param name="remainingNumber">Initial value of the RemainingNumber property.</param>
        /// <param name="timeStamp">Initial value of the TimeStamp property.</param>
        public static WorkQueue CreateWorkQueue(global::System.Int32 id, global::System.String name, global::System.String entityType, global::System.Int32 priority, global::System.Int32 workQueueTypeId, global::System.Int32 totalNumber, global::System.Int32 remainingNumber, global::System.DateTime timeStamp)
        {
            WorkQueue workQueue = new WorkQueue();
            workQueue.Id = id;
            workQueue.Name = name;
            workQueue.EntityType = entityType;
            workQueue.Priority = priority;
            workQueue.WorkQueueTypeId = workQueueTypeId;
            workQueue.TotalNumber = totalNumber;
            workQueue.RemainingNumber = remainingNumber;
            workQueue.TimeStamp = timeStamp;
            return workQueue;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Id
        {
            get
            {
                return _Id;
            }
            set
            {
                if (_Id != value)
                {
                    OnIdChanging(value);
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value, "Id");
                    ReportPropertyChanged("Id");
                    OnIdChanged();
                }
            }
        }
        private global::System.Int32 _Id;
        partial void OnIdChanging(global::System.Int32 value);
        partial void OnIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                OnNameChanging(value);
                ReportPropertyChanging("Name");
                _Name = StructuralObject.SetValidValue(value, false, "Name");
                ReportPropertyChanged("Name");
                OnNameChanged();
            }
        }
        private global::System.String _Name;
        partial void OnNameChanging(global::System.String value);
        partial void OnNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                OnDescriptionChanging(value);
                ReportPropertyChanging("Description");
                _Description = StructuralObject.SetValidValue(value, true, "Description");
                ReportPropertyChanged("Description");
                OnDescriptionChanged();
            }
        }
        private global::System.String _Description;
        partial void OnDescriptionChanging(global::System.String value);
        partial void OnDescriptionChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String EntityType
        {
            get
            {
                return _EntityType;
            }
            set
            {
                OnEntityTypeChanging(value);
                ReportPropertyChanging("EntityType");
                _EntityType = StructuralObject.SetValidValue(value, false, "EntityType");
                ReportPropertyChanged("EntityType");
                OnEntityTypeChanged();
            }
        }
        private global::System.String _EntityType;
        partial void OnEntityTypeChanging(global::System.String value);
        partial void OnEntityTypeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Priority
        {
            get
            {
                return _Priority;
            }
            set
            {
                OnPriorityChanging(value);
                ReportPropertyChanging("Priority");
                _Priority = StructuralObject.SetValidValue(value, "Priority");
                ReportPropertyChanged("Priority");
                OnPriorityChanged();
            }
        }
        private global::System.Int32 _Priority;
        partial void OnPriorityChanging(global::System.Int32 value);
        partial void OnPriorityChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Subtype
        {
            get
            {
                return _Subtype;
            }
            set
            {
                OnSubtypeChanging(value);
                ReportPropertyChanging("Subtype");
                _Subtype = StructuralObject.SetValidValue(value, true, "Subtype");
                ReportPropertyChanged("Subtype");
                OnSubtypeChanged();
            }
        }
        private global::System.String _Subtype;
        partial void OnSubtypeChanging(global::System.String value);
        partial void OnSubtypeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 WorkQueueTypeId
        {
            get
            {
                return _WorkQueueTypeId;
            }
            set
            {
                OnWorkQueueTypeIdChanging(value);
                ReportPropertyChanging("WorkQueueTypeId");
                _WorkQueueTypeId = StructuralObject.SetValidValue(value, "WorkQueueTypeId");
                ReportPropertyChanged("WorkQueueTypeId");
                OnWorkQueueTypeIdChanged();
            }
        }
        private global::System.Int32 _WorkQueueTypeId;
        partial void OnWorkQueueTypeIdChanging(global::System.Int32 value);
        partial void OnWorkQueueTypeIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Status
        {
            get
            {
                return _Status;
            }
            set
            {
                OnStatusChanging(value);
                ReportPropertyChanging("Status");
                _Status = StructuralObject.SetValidValue(value, true, "Status");
                ReportPropertyChanged("Status");
                OnStatusChanged();
            }
        }
        private global::System.String _Status;
        partial void OnStatusChanging(global::System.String value);
        partial void OnStatusChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 TotalNumber
        {
            get
            {
                return _TotalNumber;
            }
            set
            {
                OnTotalNumberChanging(value);
                ReportPropertyChanging("TotalNumber");
                _TotalNumber = StructuralObject.SetValidValue(value, "TotalNumber");
                ReportPropertyChanged("TotalNumber");
                OnTotalNumberChanged();
            }
        }
        private global::System.Int32 _TotalNumber;
        partial void OnTotalNumberChanging(global::System.Int32 value);
        partial void OnTotalNumberChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 RemainingNumber
        {
            get
            {
                return _RemainingNumber;
            }
            set
            {
                OnRemainingNumberChanging(value);
                ReportPropertyChanging("RemainingNumber");
                _RemainingNumber = StructuralObject.SetValidValue(value, "RemainingNumber");
                ReportPropertyChanged("RemainingNumber");
                OnRemainingNumberChanged();
            }
        }
        private global::System.Int32 _RemainingNumber;
        partial void OnRemainingNumberChanging(global::System.Int32 value);
        partial void OnRemainingNumberChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime TimeStamp
        {
            get
            {
                return _TimeStamp;
            }
            set
            {
                OnTimeStampChanging(value);
                ReportPropertyChanging("TimeStamp");
                _TimeStamp = StructuralObject.SetValidValue(value, "TimeStamp");
                ReportPropertyChanged("TimeStamp");
                OnTimeStampChanged();
            }
        }
        private global::System.DateTime _TimeStamp;
        partial void OnTimeStampChanging(global::System.DateTime value);
        partial void OnTimeStampChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.WorkQueueModel", "FK_WorkQueueWorkQueueElement", "WorkQueueElement")]
        public EntityCollection<WorkQueueElement> WorkQueueElements
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<WorkQueueElement>("WellaNor.WorkQueueModel.FK_WorkQueueWorkQueueElement", "WorkQueueElement");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<WorkQueueElement>("WellaNor.WorkQueueModel.FK_WorkQueueWorkQueueElement", "WorkQueueElement", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.WorkQueueModel", "FK_WorkQueueWorkQueueProperty", "WorkQueueProperty")]
        public EntityCollection<WorkQueueProperty> WorkQueueProperties
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<WorkQueueProperty>("WellaNor.WorkQueueModel.FK_WorkQueueWorkQueueProperty", "WorkQueueProperty");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<WorkQueueProperty>("WellaNor.WorkQueueModel.FK_WorkQueueWorkQueueProperty", "WorkQueueProperty", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.WorkQueueModel", "FK_WorkQueueTypeWorkQueue", "WorkQueueType")]
        public WorkQueueType WorkQueueType
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<WorkQueueType>("WellaNor.WorkQueueModel.FK_WorkQueueTypeWorkQueue", "WorkQueueType").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<WorkQueueType>("WellaNor.WorkQueueModel.FK_WorkQueueTypeWorkQueue", "WorkQueueType").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<WorkQueueType> WorkQueueTypeReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<WorkQueueType>("WellaNor.WorkQueueModel.FK_WorkQueueTypeWorkQueue", "WorkQueueType");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<WorkQueueType>("WellaNor.WorkQueueModel.FK_WorkQueueTypeWorkQueue", "WorkQueueType", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="WellaNor.WorkQueueModel", Name="WorkQueueElement")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class WorkQueueElement : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new WorkQueueElement object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="entityId">Initial value of the EntityId property.</param>
        /// <param name="priority">Initial value of the Priority property.</param>
        /// <param name="workQueueId">Initial value of the WorkQueueId property.</param>
        /// <param name="timeStamp">Initial value of the TimeStamp property.</param>
        public static WorkQueueElement CreateWorkQueueElement(global::System.Int32 id, global::System.String entityId, global::System.Int32 priority, global::System.Int32 workQueueId, global::System.DateTime timeStamp)
        {
            WorkQueueElement workQueueElement = new WorkQueueElement();
            workQueueElement.Id = id;
            workQueueElement.EntityId = entityId;
            workQueueElement.Priority = priority;
            workQueueElement.WorkQueueId = workQueueId;
            workQueueElement.TimeStamp = timeStamp;
            return workQueueElement;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Id
        {
            get
            {
                return _Id;
            }
            set
            {
                if (_Id != value)
                {
                    OnIdChanging(value);
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value, "Id");
                    ReportPropertyChanged("Id");
                    OnIdChanged();
                }
            }
        }
        private global::System.Int32 _Id;
        partial void OnIdChanging(global::System.Int32 value);
        partial void OnIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String EntityId
        {
            get
            {
                return _EntityId;
            }
            set
            {
                OnEntityIdChanging(value);
                ReportPropertyChanging("EntityId");
                _EntityId = StructuralObject.SetValidValue(value, false, "EntityId");
                ReportPropertyChanged("EntityId");
                OnEntityIdChanged();
            }
        }
        private global::System.String _EntityId;
        partial void OnEntityIdChanging(global::System.String value);
        partial void OnEntityIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Status
        {
            get
            {
                return _Status;
            }
            set
            {
                OnStatusChanging(value);
                ReportPropertyChanging("Status");
                _Status = StructuralObject.SetValidValue(value, true, "Status");
                ReportPropertyChanged("Status");
                OnStatusChanged();
            }
        }
        private global::System.String _Status;
        partial void OnStatusChanging(global::System.String value);
        partial void OnStatusChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Priority
        {
            get
            {
                return _Priority;
            }
            set
            {
                OnPriorityChanging(value);
                ReportPropertyChanging("Priority");
                _Priority = StructuralObject.SetValidValue(value, "Priority");
                ReportPropertyChanged("Priority");
                OnPriorityChanged();
            }
        }
        private global::System.Int32 _Priority;
        partial void OnPriorityChanging(global::System.Int32 value);
        partial void OnPriorityChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 WorkQueueId
        {
            get
            {
                return _WorkQueueId;
            }
            set
            {
                OnWorkQueueIdChanging(value);
                ReportPropertyChanging("WorkQueueId");
                _WorkQueueId = StructuralObject.SetValidValue(value, "WorkQueueId");
                ReportPropertyChanged("WorkQueueId");
                OnWorkQueueIdChanged();
            }
        }
        private global::System.Int32 _WorkQueueId;
        partial void OnWorkQueueIdChanging(global::System.Int32 value);
        partial void OnWorkQueueIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime TimeStamp
        {
            get
            {
                return _TimeStamp;
            }
            set
            {
                OnTimeStampChanging(value);
                ReportPropertyChanging("TimeStamp");
                _TimeStamp = StructuralObject.SetValidValue(value, "TimeStamp");
                ReportPropertyChanged("TimeStamp");
                OnTimeStampChanged();
            }
        }
        private global::System.DateTime _TimeStamp;
        partial void OnTimeStampChanging(global::System.DateTime value);
        partial void OnTimeStampChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.WorkQueueModel", "FK_WorkQueueElementWorkQueueElementProperty", "WorkQueueElementProperty")]
        public EntityCollection<WorkQueueElementProperty> WorkQueueElementProperties
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<WorkQueueElementProperty>("WellaNor.WorkQueueModel.FK_WorkQueueElementWorkQueueElementProperty", "WorkQueueElementProperty");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<WorkQueueElementProperty>("WellaNor.WorkQueueModel.FK_WorkQueueElementWorkQueueElementProperty", "WorkQueueElementProperty", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.WorkQueueModel", "FK_WorkQueueWorkQueueElement", "WorkQueue")]
        public WorkQueue WorkQueue
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<WorkQueue>("WellaNor.WorkQueueModel.FK_WorkQueueWorkQueueElement", "WorkQueue").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<WorkQueue>("WellaNor.WorkQueueModel.FK_WorkQueueWorkQueueElement", "WorkQueue").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<WorkQueue> WorkQueueReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<WorkQueue>("WellaNor.WorkQueueModel.FK_WorkQueueWorkQueueElement", "WorkQueue");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<WorkQueue>("WellaNor.WorkQueueModel.FK_WorkQueueWorkQueueElement", "WorkQueue", value);
                }
            }
        }

        #endregion

    }

    #endregion
    
}
